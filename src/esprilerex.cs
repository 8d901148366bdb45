/*
 * Runs a name draw in a single WinForms form: the typed lines are checked for repeats, then some
 * of them are drawn at random without replacement and listed as ranked places, pairs or groups. A
 * click on the draw button drives the flow: it parses the prize count, rejects repeated names,
 * draws and formats, then switches the form to result mode. The new-draw button switches back and
 * clears the inputs. Captions and messages follow a saved language setting (es, en or pt) that the
 * three language links change, and the two option checkboxes keep each other exclusive.
 */
using System;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace Prilerex
{
    public partial class esprilerex : Form
    {
        /// <summary>
        /// InitializeComponent builds the controls and wires their handlers. Captions start in
        /// Spanish until the Load handler applies the saved language.
        /// </summary>
        public esprilerex()
        {
            InitializeComponent();
        }
     
        /// <summary>
        /// Caption used by every message box the form shows, except the link error message.
        /// </summary>
        private String ls_titulo = "Prilerex";

        /// <summary>
        /// Returns true when no two entries match after trimming and lowercasing, comparing each
        /// pair once because j starts after i. On the first match it shows the name as typed,
        /// focuses the names box and returns false, so b_sortear_Click skips the draw. Blank or
        /// space-only lines all trim to the same empty text, so two of them are reported as a
        /// repeated name.
        /// </summary>
        private bool of_nombrerepetido(String[] as_nombres){
      
            int ll_longitudlista = as_nombres.Length;
            String ls_texto_error = "";

            for (int i = 0; i < ll_longitudlista; i++)
            {
                for (int j = i + 1; j < ll_longitudlista; j++)
                {
                    if (as_nombres[i].Trim().ToLower() == as_nombres[j].Trim().ToLower())
                    {   
                            
                            ls_texto_error = traduce("Atención, hay dos nombres iguales") + " (" + as_nombres[i] + ") " + traduce("entre los participantes") + ".";
                            MessageBox.Show(ls_texto_error, ls_titulo);
                            rtBNombres.Focus();
                            return false;
                    }
                }


            }


            return true;

        }


        //procedimiento encargado de mostrar el tipo de presentación (sorteo y resultados, o nuevo sorteo)
        private void of_tipoPresentacion(int ai_modo){
            // Mode 1 shows the result panel and disables the draw button, which stays disabled
            // until mode 2 re-enables it. Any value other than 1 or 2 changes nothing.
            if (ai_modo == 1)
            {
                lb_resultado.Visible = true;
                rtBresultado.Visible = true;
                groupBox2.Visible = true;
                b_nuevo.Visible = true;
                b_copiar.Visible = true;
                b_sortear.Enabled = false;
            }
            if (ai_modo == 2)
            {
                lb_resultado.Visible = false;
                rtBresultado.Visible = false;
                groupBox2.Visible = false;
                b_nuevo.Visible = false;
                b_copiar.Visible = false;
                b_sortear.Enabled = true;
                // Clearing the prize count text means a draw clicked before any count is typed, or
                // before a key is pressed in the names box, hits the parse error in
                // b_sortear_Click.
                rtBNombres.Text = "";
                tbPremios.Text = "";
                rtBresultado.Text = "";
  
            }
        }


        //Parámetros de entrada: Nombres de los participantes, número de premios
        private void of_sorteaNombres(String[] as_nombres, int ai_premios)
        {
            // Drawn names in draw order. Position i is place i+1, and the pairing and grouping
            // layouts below work from this position.
            String[] la_sorteados;
            int li_posicionNombre;
            Int32 li_longitudLista;
            decimal ld_integradorNumeroGrupos;
            int li_integradorGrupos = 0;  // muestra por cada iteración "Grupo 1" "Grupo 2" ...

            Random generarNumero = new Random();

            // Only exactly empty entries are skipped, so a line of spaces counts as a participant.
            // The draw below also blanks each chosen entry, so an empty string marks a name
            // already taken.
            li_longitudLista = 0;
            foreach (String s_nombre in as_nombres)
                if (s_nombre != "")
                    li_longitudLista++;

            // Read once as a decimal, so the grouping test below is done in decimal arithmetic.
            ld_integradorNumeroGrupos = numerogrupos.Value;

            // These checks run before the draw array is sized, so a negative prize count gets the
            // message instead of an exception.
            if (ai_premios < 1)
            {
                MessageBox.Show(traduce("Debe haber por lo menos un premio"), ls_titulo);
                tbPremios.Focus();
                return; 
            }

            if (li_longitudLista < 2)
            {
                MessageBox.Show(traduce("Debe haber por lo menos dos participantes"), ls_titulo);
                rtBNombres.Focus();
                return;
            }

            // When prizes equal participants, every name is drawn and the result is a full random
            // ordering.
            if (ai_premios > li_longitudLista)
            {
                MessageBox.Show(traduce("No puede haber más premios que participantes"), ls_titulo);
                tbPremios.Focus();
                return;
            }

            la_sorteados = new String[ai_premios];

            for (int i = 0; i < ai_premios; i++)
            {
                int indicadorDeNombre;

                // Next(n) returns 0 to n-1. After i draws, n-i names remain, so this is the rank
                // of the chosen name among the entries that are still non-empty.
                indicadorDeNombre = generarNumero.Next(li_longitudLista - i);
                li_posicionNombre = 0; //posición del nombre en el array inicial

                // The walk counts non-empty entries and takes the one whose count minus one equals
                // the rank. Example: ["Ana","","Luis","Eva"] with rank 2: Ana makes 1, the blank
                // keeps 1, Luis makes 2, and Eva makes 3; 3-1=2, so Eva is drawn.
                for (int calculadorDeNombre = 0; calculadorDeNombre <= li_longitudLista; calculadorDeNombre++)
                {
                    if (as_nombres[calculadorDeNombre] != "")
                        li_posicionNombre++;

                    if (li_posicionNombre - 1 == indicadorDeNombre)
                    {
                        la_sorteados[i] = as_nombres[calculadorDeNombre];
                        // Blanking the taken entry removes it from later walks, so no name is
                        // drawn twice. This changes the array passed in by b_sortear_Click.
                        as_nombres[calculadorDeNombre] = "";
                        break;
                    }
                }
            }

            rtBresultado.Text = "";

            // Reused here as the zero-based output position.
            li_posicionNombre = 0;
            foreach (String s_nombreAMostrar in la_sorteados)
            {
                // Plain ranking produces lines like "Puesto 1: Ana", with a line break only
                // between entries. When both options are checked, pairing takes precedence because
                // it is tested first.
                if (cb_emparejar.Checked == false && cb_Grupos.Checked == false)
                {
                    rtBresultado.Text = rtBresultado.Text + traduce("Puesto") + " " + Convert.ToString(li_posicionNombre + 1) + ": " + s_nombreAMostrar.Trim();
                    if (li_posicionNombre < ai_premios - 1)
                    {
                        rtBresultado.Text += "\r\n";
                    }
                }
                else
                {
                    if (cb_emparejar.Checked)
                    {
                        // Even positions open a pair and odd positions close it with " - " and a
                        // line break. With an odd prize count the last name stands alone. Example:
                        // five drawn give "A - B", "C - D", "E".
                        if (li_posicionNombre % 2 == 0)
                        {
                            rtBresultado.Text += s_nombreAMostrar.Trim();
                        }
                        else
                        {
                            rtBresultado.Text += " - " + s_nombreAMostrar.Trim();
                            if (li_posicionNombre < ai_premios - 1)
                            {
                                rtBresultado.Text += "\r\n";
                            }
                        }
                    }
                    else if (cb_Grupos.Checked)
                    {
                        // A header starts where position times groups, modulo the names, falls
                        // below the group count, so group sizes differ by at most one, the larger
                        // first. Example: 6 names and 2 groups gives headers before positions 0
                        // and 3; 7 names and 2 groups, before 0 and 4.
                        if ((li_posicionNombre * ld_integradorNumeroGrupos) % li_longitudLista < ld_integradorNumeroGrupos)
                        { //Hacemos un indicador de grupos para que vaya jugando con el número de integrantes de los conjuntos.
                            // Groups are numbered from 1. The modulo uses the participant count,
                            // not the prize count, so headers are spaced for the whole list.
                            // Example: 6 names, 2 groups and 4 prizes put headers before positions
                            // 0 and 3, which gives groups of 3 and 1.
                            li_integradorGrupos++;
                            rtBresultado.Text = rtBresultado.Text + traduce("Grupo") + " " + Convert.ToString(li_integradorGrupos) + ":\r\n";

                        }
                        rtBresultado.Text += s_nombreAMostrar.Trim();
                        if (li_posicionNombre < ai_premios - 1)
                        {
                            rtBresultado.Text += "\r\n";
                        }
                    }
                }

                li_posicionNombre++;

            }
            // Only a completed draw reaches this call. Each early return above leaves the form in
            // input mode.
            of_tipoPresentacion(1);
        }

        private void rtBNombres_ModifiedChanged(object sender, EventArgs e)
        {
     
        }


        private void rtBNombres_KeyPress(object sender, KeyPressEventArgs e)
        {  //se actualiza el contenido de los premios.
            // Counts every line in the names box, blank ones included, and writes that count as
            // the prize count. By default every line gets a place, and the user can lower the
            // count afterwards.
            tbPremios.Text = Convert.ToString(rtBNombres.Lines.Length);
        }

        private void rtBresultado_TextChanged(object sender, EventArgs e)
        {

        }

        private void rtBNombres_TextChanged(object sender, EventArgs e)
        {
       
        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void b_borrar_Click(object sender, EventArgs e)
        {
            // Clears only the names. The prize count and any shown result stay as they are.
            rtBNombres.Text = "";
        }

        private void lb_resultado_Click(object sender, EventArgs e)
        {

        }

        private void b_nuevo_Click(object sender, EventArgs e)
        {
            // Returns to input mode, which also clears the names, the count and the result.
            of_tipoPresentacion(2);
        }

        private void link_prilerex_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                link_prilerex.LinkVisited = true;
                // Opens the address with the system's default handler. Any failure is caught and a
                // translated message is shown without the form caption.
                System.Diagnostics.Process.Start("http://www.rifas-online.example");
            }
            catch (Exception)
            {
                System.Windows.Forms.MessageBox.Show(traduce("No se pudo abrir el enlace."));
            }

        }

        private void b_copiar_Click(object sender, EventArgs e)
        {
            // Copies the result exactly as formatted: places, pairs or groups.
            Clipboard.SetText(rtBresultado.Text);
        }

        private void b_sortear_Click(object sender, EventArgs e)
        {
            Int32 li_premios;
            // Each line of the names box is one participant, blank lines included. Blank lines are
            // dropped later by the draw.
            String[] la_nombres = rtBNombres.Lines;

                
            try
            {
                // Convert.ToInt32 throws on empty or non-numeric text. The catch handles every
                // case and returns before the names are checked.
                li_premios = Convert.ToInt32(tbPremios.Text);


            }
            catch
            {
                MessageBox.Show(traduce("Debe rellenar el número de premios"), ls_titulo);
                tbPremios.Focus();
                return;
            }

            // Repeated names are checked before the draw, and the draw runs only when none are
            // found.
            if (of_nombrerepetido(la_nombres))
                of_sorteaNombres(la_nombres, li_premios);
        }

        private void esprilerex_Load(object sender, EventArgs e)
        {
       
            // Applies the saved language at startup. For "es" this rewrites the same Spanish
            // captions the designer set.
            traduceLabels();
        }

        private void cb_Grupos_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking pairing raises its CheckedChanged handler, which does nothing when
            // unchecked, so the group count stays enabled.
            if (cb_Grupos.Checked)
            {
                cb_emparejar.Checked = false;
                numerogrupos.Enabled = true;
            }
            else {
                numerogrupos.Enabled = false;
            }
        }

        private void cb_emparejar_CheckedChanged(object sender, EventArgs e)
        {
            if (cb_emparejar.Checked)
            {
                // Unchecking groups raises cb_Grupos_CheckedChanged, which also disables the group
                // count.
                cb_Grupos.Checked = false;
                numerogrupos.Enabled = false;
            }
        }


        private void linken_Click(object sender, EventArgs e)
        {
            // Save persists the user-scoped setting so the choice survives a restart.
            // traduceLabels updates the captions at once, but a result already shown keeps the
            // language it was built in.
            Properties.Settings.Default.gs_language = "en";
            Properties.Settings.Default.Save();
            traduceLabels();
        }

        private void linkpt_Click(object sender, EventArgs e)
        {
            Properties.Settings.Default.gs_language = "pt";
            Properties.Settings.Default.Save();
            traduceLabels();
        }

        private void linkes_Click(object sender, EventArgs e)
        {
            // "es" is also the setting's default value, so this restores the startup language.
            Properties.Settings.Default.gs_language = "es";
            Properties.Settings.Default.Save();
            traduceLabels();

        }

        //Pasar strings a otros idiomas
        private string traduce(string as_texto)
        {
            
            // Keys are the exact Spanish texts that callers pass. A caller string with no matching
            // case, or a language other than es, en or pt, falls through and comes back unchanged.
            switch(as_texto){
                case "Debe rellenar el número de premios":
                    if (Properties.Settings.Default.gs_language == "es")
                        return as_texto;
                    if (Properties.Settings.Default.gs_language == "en")
                        return "You have to fill the number of prizes";
                    if (Properties.Settings.Default.gs_language == "pt")
                        return "Você deve completar o número de prémios";
                    break;
                case "No se pudo abrir el enlace.":
                    if (Properties.Settings.Default.gs_language == "es")
                        return as_texto;
                    if (Properties.Settings.Default.gs_language == "en")
                        return "Unable to open the link.";
                    if (Properties.Settings.Default.gs_language == "pt")
                        return "Não foi possível abrir o link.";
                    break;
                case "Atención, hay dos nombres iguales":
                    if (Properties.Settings.Default.gs_language == "es")
                        return as_texto;
                    if (Properties.Settings.Default.gs_language == "en")
                        return "Pay atention, there are two identical names";
                    if (Properties.Settings.Default.gs_language == "pt")
                        return "Atenção, há dois nomes iguais";
                    break;
                // "Puesto" and "Grupo" prefix result lines, so they are translated at draw time,
                // in whichever language is active then.
                case "Puesto":
                    if (Properties.Settings.Default.gs_language == "es")
                        return as_texto;
                    if (Properties.Settings.Default.gs_language == "en")
                        return "Position";
                    if (Properties.Settings.Default.gs_language == "pt")
                        return "Lugar";
                    break;

                case "Grupo":
                    if (Properties.Settings.Default.gs_language == "es")
                        return as_texto;
                    if (Properties.Settings.Default.gs_language == "en")
                        return "Group";
                    if (Properties.Settings.Default.gs_language == "pt")
                        return "Grupo";
                    break;
                case "Debe haber por lo menos dos participantes":
                    if (Properties.Settings.Default.gs_language == "es")
                        return as_texto;
                    if (Properties.Settings.Default.gs_language == "en")
                        return "There must be at least two participants";
                    if (Properties.Settings.Default.gs_language == "pt")
                        return "Deve haver pelo menos dois participantes";
                    break;
                case "No puede haber más premios que participantes":
                    if (Properties.Settings.Default.gs_language == "es")
                        return as_texto;
                    if (Properties.Settings.Default.gs_language == "en")
                        return "There cannot be more prizes than participants";
                    if (Properties.Settings.Default.gs_language == "pt")
                        return "Não pode haver mais prêmios do que participantes";
                    break;
                case "entre los participantes":
                    if (Properties.Settings.Default.gs_language == "es")
                        return as_texto;
                    if (Properties.Settings.Default.gs_language == "en")
                        return "among participants";
                    if (Properties.Settings.Default.gs_language == "pt")
                        return "entre os participantes";
                    
                    break;
                


            }
            return as_texto;
            
        }
        //Traducir todos los labels a otros idiomas
        private void traduceLabels()
        {
     
            // Each block sets the same fourteen captions. A language value outside en, pt and es
            // leaves all captions as they were, and the three language links keep their own texts.
            if (Properties.Settings.Default.gs_language == "en")
            {
                label3.Text = "Fill the contestants in the raffle";
                label4.Text = "Must have at least two participants.";
                label1.Text = "Number of prizes:";
                label5.Text = "Enter each name on a separate line";
                groupBox3.Text = "Options";
                cb_emparejar.Text = "Pairings";
                cb_Grupos.Text = "Arrange in";
                label2.Text = "groups";
                b_sortear.Text = "Raffle!";
                b_borrar.Text = "Delete names";
                link_prilerex.Text = "Publish and make raffles online. rifas-online.example";
                lb_resultado.Text = "Results of the raffle";
                b_nuevo.Text = "New Raffle";
                b_copiar.Text = "Copy Results";

            }
            if (Properties.Settings.Default.gs_language == "pt")
            {
                label3.Text = "Escreva participantes desenhar:";
                label4.Text = "Deve ter pelo menos dois participantes.";
                label1.Text = "Número de prêmios:";
                label5.Text = "Digite cada nome em uma linha separada";
                groupBox3.Text = "Opções";
                cb_emparejar.Text = "Igualar";
                cb_Grupos.Text = "Organizar em";
                label2.Text = "grupos";
                b_sortear.Text = "Classificar!";
                b_borrar.Text = "Eliminar nomes";
                link_prilerex.Text = "Publicar e fazer sorteios online. rifas-online.example";
                lb_resultado.Text = "Resultados do sorteio";
                b_nuevo.Text = "Nova Sorteios";
                b_copiar.Text = "Média Copiar";
            }
            if (Properties.Settings.Default.gs_language == "es")
            {

                label3.Text = "Escribe los participantes del sorteo:";
                label4.Text = "Debe tener como mínimo dos participantes.";
                label1.Text = "Número de premios:";
                label5.Text = "Introduzca cada nombre en una línea diferente";
                groupBox3.Text = "Opciones";
                cb_emparejar.Text = "Emparejar";
                cb_Grupos.Text = "Organizar en";
                label2.Text = "grupos";
                b_sortear.Text = "¡Sortear!";
                b_borrar.Text = "Borrar nombres";
                link_prilerex.Text = "Publica y realiza sorteos online.  rifas-online.example";
                lb_resultado.Text = "Resultados del sorteo";
                b_nuevo.Text = "Nuevo sorteo";
                b_copiar.Text = "Copiar resultado";

            }
        }
    }
}
