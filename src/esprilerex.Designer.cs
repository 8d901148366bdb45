using System.Windows.Forms;

namespace Prilerex{
	public partial class esprilerex : System.Windows.Forms.Form{
	
	
	protected override void Dispose(bool disposing){
		if (disposing && (components != null)) {
			components.Dispose();
		}
		base.Dispose(disposing);
	}
        private System.Windows.Forms.Button b_sortear;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RichTextBox rtBresultado;
        private System.Windows.Forms.Label lb_resultado;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.RichTextBox rtBNombres;
        private System.Windows.Forms.GroupBox groupBox1;
        private Button b_borrar;
        private Label label5;
        private System.ComponentModel.IContainer components = null;
        private GroupBox groupBox2;
        private Button b_nuevo;
        private LinkLabel link_prilerex;
        private Button b_copiar;
        private CheckBox cb_emparejar;
        private CheckBox cb_Grupos;
        private GroupBox groupBox3;
        private Label label2;
        private NumericUpDown numerogrupos;
        private NumericUpDown tbPremios;
        private LinkLabel linkes;
        private LinkLabel linkpt;
        private LinkLabel linken;

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(esprilerex));
            this.b_sortear = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.rtBresultado = new System.Windows.Forms.RichTextBox();
            this.lb_resultado = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.rtBNombres = new System.Windows.Forms.RichTextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tbPremios = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.numerogrupos = new System.Windows.Forms.NumericUpDown();
            this.cb_Grupos = new System.Windows.Forms.CheckBox();
            this.cb_emparejar = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.b_borrar = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.b_copiar = new System.Windows.Forms.Button();
            this.b_nuevo = new System.Windows.Forms.Button();
            this.link_prilerex = new System.Windows.Forms.LinkLabel();
            this.linkes = new System.Windows.Forms.LinkLabel();
            this.linkpt = new System.Windows.Forms.LinkLabel();
            this.linken = new System.Windows.Forms.LinkLabel();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbPremios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numerogrupos)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // b_sortear
            // 
            this.b_sortear.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.b_sortear.Location = new System.Drawing.Point(26, 407);
            this.b_sortear.Name = "b_sortear";
            this.b_sortear.Size = new System.Drawing.Size(75, 23);
            this.b_sortear.TabIndex = 3;
            this.b_sortear.Text = "¡Sortear!";
            this.b_sortear.UseVisualStyleBackColor = true;
            this.b_sortear.Click += new System.EventHandler(this.b_sortear_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(28, 264);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(104, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Número de premios: ";
            // 
            // rtBresultado
            // 
            this.rtBresultado.Location = new System.Drawing.Point(320, 86);
            this.rtBresultado.Name = "rtBresultado";
            this.rtBresultado.ReadOnly = true;
            this.rtBresultado.Size = new System.Drawing.Size(203, 165);
            this.rtBresultado.TabIndex = 5;
            this.rtBresultado.Text = "";
            this.rtBresultado.Visible = false;
            this.rtBresultado.TextChanged += new System.EventHandler(this.rtBresultado_TextChanged);
            // 
            // lb_resultado
            // 
            this.lb_resultado.AutoSize = true;
            this.lb_resultado.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_resultado.Location = new System.Drawing.Point(329, 44);
            this.lb_resultado.Name = "lb_resultado";
            this.lb_resultado.Size = new System.Drawing.Size(153, 18);
            this.lb_resultado.TabIndex = 6;
            this.lb_resultado.Text = "Resultados del sorteo";
            this.lb_resultado.Visible = false;
            this.lb_resultado.Click += new System.EventHandler(this.lb_resultado_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(24, 44);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(247, 18);
            this.label3.TabIndex = 7;
            this.label3.Text = "Escribe los participantes del sorteo: ";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(25, 67);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(212, 13);
            this.label4.TabIndex = 8;
            this.label4.Text = "Debe tener como mínimo dos participantes.";
            // 
            // rtBNombres
            // 
            this.rtBNombres.Location = new System.Drawing.Point(27, 86);
            this.rtBNombres.Name = "rtBNombres";
            this.rtBNombres.Size = new System.Drawing.Size(218, 165);
            this.rtBNombres.TabIndex = 1;
            this.rtBNombres.Text = "";
            this.rtBNombres.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.rtBNombres_KeyPress);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tbPremios);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.numerogrupos);
            this.groupBox1.Controls.Add(this.cb_Grupos);
            this.groupBox1.Controls.Add(this.cb_emparejar);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.b_borrar);
            this.groupBox1.Controls.Add(this.groupBox3);
            this.groupBox1.Location = new System.Drawing.Point(12, 28);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(272, 423);
            this.groupBox1.TabIndex = 10;
            this.groupBox1.TabStop = false;
            // 
            // tbPremios
            // 
            this.tbPremios.Location = new System.Drawing.Point(121, 235);
            this.tbPremios.Maximum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.tbPremios.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.tbPremios.Name = "tbPremios";
            this.tbPremios.Size = new System.Drawing.Size(58, 20);
            this.tbPremios.TabIndex = 19;
            this.tbPremios.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(153, 342);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(39, 13);
            this.label2.TabIndex = 17;
            this.label2.Text = "grupos";
            // 
            // numerogrupos
            // 
            this.numerogrupos.Enabled = false;
            this.numerogrupos.Location = new System.Drawing.Point(106, 340);
            this.numerogrupos.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.numerogrupos.Name = "numerogrupos";
            this.numerogrupos.Size = new System.Drawing.Size(42, 20);
            this.numerogrupos.TabIndex = 16;
            this.numerogrupos.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numerogrupos.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.numerogrupos.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            // 
            // cb_Grupos
            // 
            this.cb_Grupos.AutoSize = true;
            this.cb_Grupos.Location = new System.Drawing.Point(20, 342);
            this.cb_Grupos.Name = "cb_Grupos";
            this.cb_Grupos.Size = new System.Drawing.Size(89, 17);
            this.cb_Grupos.TabIndex = 13;
            this.cb_Grupos.Text = "Organizar en ";
            this.cb_Grupos.UseVisualStyleBackColor = true;
            this.cb_Grupos.CheckedChanged += new System.EventHandler(this.cb_Grupos_CheckedChanged);
            // 
            // cb_emparejar
            // 
            this.cb_emparejar.AutoSize = true;
            this.cb_emparejar.Location = new System.Drawing.Point(20, 319);
            this.cb_emparejar.Name = "cb_emparejar";
            this.cb_emparejar.Size = new System.Drawing.Size(73, 17);
            this.cb_emparejar.TabIndex = 12;
            this.cb_emparejar.Text = "Emparejar";
            this.cb_emparejar.UseVisualStyleBackColor = true;
            this.cb_emparejar.CheckedChanged += new System.EventHandler(this.cb_emparejar_CheckedChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(17, 265);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(229, 13);
            this.label5.TabIndex = 11;
            this.label5.Text = "Introduzca cada nombre en una línea diferente";
            // 
            // b_borrar
            // 
            this.b_borrar.Location = new System.Drawing.Point(106, 379);
            this.b_borrar.Name = "b_borrar";
            this.b_borrar.Size = new System.Drawing.Size(89, 23);
            this.b_borrar.TabIndex = 4;
            this.b_borrar.Text = "Borrar nombres";
            this.b_borrar.UseVisualStyleBackColor = true;
            this.b_borrar.Click += new System.EventHandler(this.b_borrar_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Location = new System.Drawing.Point(16, 291);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(182, 77);
            this.groupBox3.TabIndex = 18;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Opciones";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.b_copiar);
            this.groupBox2.Controls.Add(this.b_nuevo);
            this.groupBox2.Location = new System.Drawing.Point(304, 28);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(248, 423);
            this.groupBox2.TabIndex = 11;
            this.groupBox2.TabStop = false;
            this.groupBox2.Visible = false;
            // 
            // b_copiar
            // 
            this.b_copiar.Location = new System.Drawing.Point(117, 236);
            this.b_copiar.Name = "b_copiar";
            this.b_copiar.Size = new System.Drawing.Size(103, 23);
            this.b_copiar.TabIndex = 7;
            this.b_copiar.Text = "Copiar resultado";
            this.b_copiar.UseVisualStyleBackColor = true;
            this.b_copiar.Click += new System.EventHandler(this.b_copiar_Click);
            // 
            // b_nuevo
            // 
            this.b_nuevo.Location = new System.Drawing.Point(16, 236);
            this.b_nuevo.Name = "b_nuevo";
            this.b_nuevo.Size = new System.Drawing.Size(95, 23);
            this.b_nuevo.TabIndex = 6;
            this.b_nuevo.Text = "Nuevo sorteo";
            this.b_nuevo.UseVisualStyleBackColor = true;
            this.b_nuevo.Visible = false;
            this.b_nuevo.Click += new System.EventHandler(this.b_nuevo_Click);
            // 
            // link_prilerex
            // 
            this.link_prilerex.AutoSize = true;
            this.link_prilerex.Location = new System.Drawing.Point(130, 462);
            this.link_prilerex.Name = "link_prilerex";
            this.link_prilerex.Size = new System.Drawing.Size(218, 13);
            this.link_prilerex.TabIndex = 12;
            this.link_prilerex.TabStop = true;
            this.link_prilerex.Text = "Publica y realiza sorteos online.  rifas-online.example";
            this.link_prilerex.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.link_prilerex_LinkClicked);
            // 
            // linkes
            // 
            this.linkes.AutoSize = true;
            this.linkes.Location = new System.Drawing.Point(12, 9);
            this.linkes.Name = "linkes";
            this.linkes.Size = new System.Drawing.Size(45, 13);
            this.linkes.TabIndex = 13;
            this.linkes.TabStop = true;
            this.linkes.Text = "Español";
            this.linkes.Click += new System.EventHandler(this.linkes_Click);
            // 
            // linkpt
            // 
            this.linkpt.AutoSize = true;
            this.linkpt.Location = new System.Drawing.Point(120, 9);
            this.linkpt.Name = "linkpt";
            this.linkpt.Size = new System.Drawing.Size(55, 13);
            this.linkpt.TabIndex = 14;
            this.linkpt.TabStop = true;
            this.linkpt.Text = "Português";
            this.linkpt.Click += new System.EventHandler(this.linkpt_Click);
            // 
            // linken
            // 
            this.linken.AutoSize = true;
            this.linken.Location = new System.Drawing.Point(68, 9);
            this.linken.Name = "linken";
            this.linken.Size = new System.Drawing.Size(41, 13);
            this.linken.TabIndex = 15;
            this.linken.TabStop = true;
            this.linken.Text = "English";
            this.linken.Click += new System.EventHandler(this.linken_Click);
            // 
            // esprilerex
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(565, 487);
            this.Controls.Add(this.linken);
            this.Controls.Add(this.linkpt);
            this.Controls.Add(this.linkes);
            this.Controls.Add(this.link_prilerex);
            this.Controls.Add(this.rtBNombres);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lb_resultado);
            this.Controls.Add(this.rtBresultado);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.b_sortear);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "esprilerex";
            this.Text = "Prilerex - La Máquina de Sortear";
            this.Load += new System.EventHandler(this.esprilerex_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbPremios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numerogrupos)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        
    }
}
