/*
 * xUnit tests that drive the esprilerex form the way a user would. Each test sets the language
 * setting, builds and shows the form, finds controls by name, types names and a prize count, and
 * clicks buttons. It then reads the result box line by line. Message boxes are caught by a timer
 * that polls the open forms while the box is modal and closes it, so no test blocks. The shared
 * settings object carries the language between tests and across a reload.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Prilerex;
using Xunit;

// The forms share the user settings, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class EsprilerexTests
{
    // Opens the form as Program.Main does, in the language the settings hold.
    static esprilerex of_abre(string as_idioma)
    {
        // Written before the constructor runs, so anything the form reads from the setting while
        // it is built or shown already holds the requested language.
        Prilerex.Properties.Settings.Default.gs_language = as_idioma;
        esprilerex lf_form = new esprilerex();
        // Showing the form is what lets the later Visible checks on child controls come out true,
        // because a child reports Visible only while its parent is shown.
        lf_form.Show();
        return lf_form;
    }

    static T of_control<T>(Form af_form, string as_nombre) where T : Control
    {
        // With searchAllChildren true, nested containers are searched too. A wrong name makes [0]
        // throw, and a control of another type makes the cast throw, so a renamed control fails
        // the test at once.
        return (T)af_form.Controls.Find(as_nombre, true)[0];
    }

    // Raises a protected event method (OnClick, OnKeyPress, OnLinkClicked) as the user's click or key would.
    static void of_dispara(Control ac_control, string as_metodo, EventArgs ae_args)
    {
        // NonPublic | Instance is needed because the On... methods are protected; the lookup also
        // finds them on the control's base classes.
        ac_control.GetType().GetMethod(as_metodo, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(ac_control, new object[] { ae_args });
    }

    // Runs the action and returns the text of the message box it shows, closing the box; null if none showed.
    static string of_mensaje(Action aa_accion)
    {
        string ls_texto = null;
        // A Windows Forms timer ticks on the UI thread. MessageBox.Show runs its own message loop,
        // so the Tick handler still runs while the modal box blocks the action below.
        Timer lt_timer = new Timer { Interval = 50 };
        lt_timer.Tick += (s, e) =>
        {
            foreach (Form lf_abierto in Application.OpenForms)
            {
                if (lf_abierto.GetType().Name == "MessageBoxForm")
                {
                    ls_texto = (string)lf_abierto.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(lf_abierto);
                    // Stopping first keeps a later tick from reading the box a second time.
                    lt_timer.Stop();
                    lf_abierto.Close();
                    // Returning right after Close leaves the OpenForms loop, which the close has
                    // just changed.
                    return;
                }
            }
        };
        lt_timer.Start();
        // If a box shows, this call returns only after the tick has closed it. If none shows, it
        // returns at once and the text stays null.
        aa_accion();
        lt_timer.Stop();
        return ls_texto;
    }

    static string[] of_sortea(esprilerex af_form, string as_nombres, int ai_premios)
    {
        of_control<RichTextBox>(af_form, "rtBNombres").Text = as_nombres;
        of_control<NumericUpDown>(af_form, "tbPremios").Text = ai_premios.ToString();
        of_control<Button>(af_form, "b_sortear").PerformClick();
        // Splitting on both endings gives one entry per line. StringSplitOptions.None keeps empty
        // entries, so a stray trailing line break would show up in the Length checks.
        return of_control<RichTextBox>(af_form, "rtBresultado").Text.Split(new[] { "\r\n", "\n" }, StringSplitOptions.None);
    }

    [Fact]
    public void Start_opens_in_the_saved_language()
    {
        using (esprilerex lf_form = of_abre("en"))
        {
            // The window title stays in Spanish whatever language is chosen.
            Assert.Equal("Prilerex - La Máquina de Sortear", lf_form.Text);
            Assert.Equal("Raffle!", of_control<Button>(lf_form, "b_sortear").Text);
            Assert.Equal("Fill the contestants in the raffle", of_control<Label>(lf_form, "label3").Text);
        }
    }

    [Fact]
    public void Draw_by_place_gives_each_prize_a_different_name()
    {
        using (esprilerex lf_form = of_abre("es"))
        {
            string[] la_lineas = of_sortea(lf_form, "Ana\nLuis\nEva\nPia", 3);

            Assert.Equal(3, la_lineas.Length);
            for (int i = 0; i < 3; i++)
                Assert.StartsWith("Puesto " + (i + 1) + ": ", la_lineas[i]);
            // "Puesto 1: " is 10 characters, so cutting 10 off "Puesto 2: Eva" leaves "Eva". This
            // holds only while the place number has one digit, as with 3 prizes.
            string[] la_ganadores = la_lineas.Select(l => l.Substring("Puesto 1: ".Length)).ToArray();
            // Three distinct names from three lines means no name won twice.
            Assert.Equal(3, la_ganadores.Distinct().Count());
            Assert.Subset(new[] { "Ana", "Luis", "Eva", "Pia" }.ToHashSet(), la_ganadores.ToHashSet());
            Assert.True(of_control<RichTextBox>(lf_form, "rtBresultado").Visible);
            Assert.False(of_control<Button>(lf_form, "b_sortear").Enabled);
        }
    }

    [Fact]
    public void Names_ending_with_a_line_break_are_each_drawn_once()
    {
        using (esprilerex lf_form = of_abre("es"))
        {
            // The draw is random, so it is repeated 30 times to check that the trailing break
            // never adds an empty or repeated winner. Nuevo resets the form between rounds, and
            // of_sortea fills it again.
            for (int i = 0; i < 30; i++)
            {
                string[] la_lineas = of_sortea(lf_form, "Ana\nLuis\nEva\n", 3);
                Assert.Equal(new[] { "Ana", "Eva", "Luis" }, la_lineas.Select(l => l.Substring("Puesto 1: ".Length)).OrderBy(n => n));
                of_control<Button>(lf_form, "b_nuevo").PerformClick();
            }
        }
    }

    [Fact]
    public void Pairs_join_two_names_a_line()
    {
        using (esprilerex lf_form = of_abre("es"))
        {
            of_control<CheckBox>(lf_form, "cb_emparejar").Checked = true;
            string[] la_lineas = of_sortea(lf_form, "Ana\nLuis\nEva\nPia", 4);

            // Four names paired two to a line, as "X - Y", give 2 lines.
            Assert.Equal(2, la_lineas.Length);
            string[] la_nombres = la_lineas.SelectMany(l => l.Split(new[] { " - " }, StringSplitOptions.None)).ToArray();
            Assert.Equal(new[] { "Ana", "Eva", "Luis", "Pia" }, la_nombres.OrderBy(n => n));
        }
    }

    [Fact]
    public void Groups_split_the_names_under_headers()
    {
        using (esprilerex lf_form = of_abre("es"))
        {
            of_control<CheckBox>(lf_form, "cb_Grupos").Checked = true;
            string[] la_lineas = of_sortea(lf_form, "A\nB\nC\nD\nE\nF", 6);

            // Six names under two headers make 6 + 2 = 8 lines. The second header at index 4 puts
            // three names in each group.
            Assert.Equal(8, la_lineas.Length);
            Assert.Equal("Grupo 1:", la_lineas[0]);
            Assert.Equal("Grupo 2:", la_lineas[4]);
            Assert.Equal("ABCDEF", string.Concat(la_lineas.Where(l => !l.StartsWith("Grupo")).OrderBy(n => n)));

            // Names that don't divide evenly: the first group takes the one left over.
            of_control<Button>(lf_form, "b_nuevo").PerformClick();
            la_lineas = of_sortea(lf_form, "A\nB\nC\nD\nE\nF\nG", 7);

            // Seven names give 9 lines. The second header at index 5 leaves four names in the
            // first group (indices 1 to 4) and three in the second.
            Assert.Equal(9, la_lineas.Length);
            Assert.Equal("Grupo 1:", la_lineas[0]);
            Assert.Equal("Grupo 2:", la_lineas[5]);
            Assert.Equal(2, la_lineas.Count(l => l.StartsWith("Grupo")));
        }
    }

    [Fact]
    public void Input_checks_stop_the_draw_with_a_message()
    {
        using (esprilerex lf_form = of_abre("es"))
        {
            RichTextBox lr_resultado = of_control<RichTextBox>(lf_form, "rtBresultado");

            of_sortea(lf_form, "Ana\nLuis", 2);
            // After Nuevo the prize count is empty, so the next click, with names but no count,
            // must stop on the missing count.
            of_control<Button>(lf_form, "b_nuevo").PerformClick();
            Assert.Equal("Debe rellenar el número de premios", of_mensaje(() =>
            {
                of_control<RichTextBox>(lf_form, "rtBNombres").Text = "Ana\nLuis";
                of_control<Button>(lf_form, "b_sortear").PerformClick();
            }));
            // " ana" is caught as a repeat of "Ana", so the check ignores case and surrounding
            // spaces, and the message quotes the first spelling.
            Assert.Equal("Atención, hay dos nombres iguales (Ana) entre los participantes.", of_mensaje(() => of_sortea(lf_form, "Ana\nLuis\n ana", 2)));
            // The trailing break does not count as a second participant.
            Assert.Equal("Debe haber por lo menos dos participantes", of_mensaje(() => of_sortea(lf_form, "Ana\n", 1)));
            Assert.Equal("No puede haber más premios que participantes", of_mensaje(() => of_sortea(lf_form, "Ana\nLuis", 3)));
            // None of the stopped draws wrote a result, and the button stays enabled for another
            // try.
            Assert.Equal("", lr_resultado.Text);
            Assert.True(of_control<Button>(lf_form, "b_sortear").Enabled);
        }
    }

    [Fact]
    public void Prize_count_follows_the_typed_lines()
    {
        using (esprilerex lf_form = of_abre("es"))
        {
            RichTextBox lr_nombres = of_control<RichTextBox>(lf_form, "rtBNombres");
            lr_nombres.Text = "Ana\nLuis\nEva";
            // Enter ('\r') makes the form set the prize count to the number of typed lines, here
            // 3.
            of_dispara(lr_nombres, "OnKeyPress", new KeyPressEventArgs('\r'));

            Assert.Equal("3", of_control<NumericUpDown>(lf_form, "tbPremios").Text);
        }
    }

    [Fact]
    public void Borrar_nombres_empties_the_names()
    {
        using (esprilerex lf_form = of_abre("es"))
        {
            of_control<RichTextBox>(lf_form, "rtBNombres").Text = "Ana\nLuis";
            of_control<Button>(lf_form, "b_borrar").PerformClick();

            Assert.Equal("", of_control<RichTextBox>(lf_form, "rtBNombres").Text);
        }
    }

    [Fact]
    public void Nuevo_sorteo_resets_the_form()
    {
        using (esprilerex lf_form = of_abre("es"))
        {
            of_sortea(lf_form, "Ana\nLuis", 2);
            of_control<Button>(lf_form, "b_nuevo").PerformClick();

            Assert.False(of_control<RichTextBox>(lf_form, "rtBresultado").Visible);
            Assert.Equal("", of_control<RichTextBox>(lf_form, "rtBresultado").Text);
            Assert.Equal("", of_control<RichTextBox>(lf_form, "rtBNombres").Text);
            Assert.Equal("", of_control<NumericUpDown>(lf_form, "tbPremios").Text);
            Assert.True(of_control<Button>(lf_form, "b_sortear").Enabled);
        }
    }

    [Fact]
    public void Copiar_resultado_puts_the_result_on_the_clipboard()
    {
        using (esprilerex lf_form = of_abre("es"))
        {
            of_sortea(lf_form, "Ana\nLuis", 2);
            of_control<Button>(lf_form, "b_copiar").PerformClick();

            Assert.Equal(of_control<RichTextBox>(lf_form, "rtBresultado").Text, Clipboard.GetText());
        }
    }

    [Fact]
    public void Language_links_translate_and_save_the_choice()
    {
        using (esprilerex lf_form = of_abre("pt"))
        {
            // Saving now stores "pt", so the reload at the end can only read "en" if the link
            // click saved it.
            Prilerex.Properties.Settings.Default.Save();
            of_dispara(of_control<LinkLabel>(lf_form, "linkes"), "OnClick", EventArgs.Empty);
            Assert.Equal("¡Sortear!", of_control<Button>(lf_form, "b_sortear").Text);

            of_dispara(of_control<LinkLabel>(lf_form, "linken"), "OnClick", EventArgs.Empty);
            Assert.Equal("Raffle!", of_control<Button>(lf_form, "b_sortear").Text);
            // Messages switch language along with the captions.
            Assert.Equal("There must be at least two participants", of_mensaje(() => of_sortea(lf_form, "Ana", 1)));
            Assert.StartsWith("Position 1: ", of_sortea(lf_form, "Ana\nLuis", 2)[0]);
        }
        // The next start reads the language back from the saved settings.
        Prilerex.Properties.Settings.Default.Reload();
        // The form is built directly, not through of_abre, so the reloaded language is not
        // overwritten.
        using (esprilerex lf_form = new esprilerex())
        {
            lf_form.Show();
            Assert.Equal("Raffle!", of_control<Button>(lf_form, "b_sortear").Text);
        }
    }

    [Fact]
    public void Options_pairs_and_groups_exclude_each_other()
    {
        using (esprilerex lf_form = of_abre("es"))
        {
            CheckBox lc_emparejar = of_control<CheckBox>(lf_form, "cb_emparejar");
            CheckBox lc_grupos = of_control<CheckBox>(lf_form, "cb_Grupos");
            NumericUpDown ln_grupos = of_control<NumericUpDown>(lf_form, "numerogrupos");

            lc_emparejar.Checked = true;
            // Checking groups clears pairs and enables the group count.
            lc_grupos.Checked = true;
            Assert.False(lc_emparejar.Checked);
            Assert.True(ln_grupos.Enabled);

            // Checking pairs clears groups and disables the group count again, so at most one of
            // the two options is ever on.
            lc_emparejar.Checked = true;
            Assert.False(lc_grupos.Checked);
            Assert.False(ln_grupos.Enabled);
        }
    }

    [Fact]
    public void Web_link_reports_a_failure_in_the_chosen_language()
    {
        using (esprilerex lf_form = of_abre("pt"))
        {
            LinkLabel ll_enlace = of_control<LinkLabel>(lf_form, "link_prilerex");
            // Clicking the first link of the label must end in a failure message written in the
            // language chosen at start.
            Assert.Equal("Não foi possível abrir o link.", of_mensaje(() => of_dispara(ll_enlace, "OnLinkClicked", new LinkLabelLinkClickedEventArgs(ll_enlace.Links[0]))));
        }
    }
}
