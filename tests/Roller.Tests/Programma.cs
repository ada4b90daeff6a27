using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Roller.ralvitra_forms;

namespace Roller.Tests
{
    /// <summary>
    /// The main window, made once as Program.Main makes it (its project, reference data and texts
    /// are statics of formMain), and the ways a test reaches the program's controls and handlers.
    /// </summary>
    public static class Programma
    {
        static formMain _finestra;
        static readonly Timer _sorveglianza = new Timer();
        static readonly System.Collections.Generic.List<Form> _viste = new System.Collections.Generic.List<Form>();

        public static formMain Finestra
        {
            get
            {
                if (_finestra == null)
                {
                    _finestra = new formMain();
                    _finestra.Show();
                    _sorveglianza.Interval = 10;
                    _sorveglianza.Tick += delegate
                    {
                        foreach (Form f in Application.OpenForms)
                        {
                            if (f != _finestra && !_viste.Contains(f))
                            {
                                _viste.Add(f);
                            }
                        }
                    };
                    _sorveglianza.Start();
                }
                return _finestra;
            }
        }

        /// <summary>
        /// Disposes the dialogs and message boxes seen open that are closed now. Mono leaves a closed
        /// message box among its owner's OwnedForms (formMain adds, associates and deletes only while it
        /// owns no form), and a dialog left to the finalizer lays its owner out from the finalizer
        /// thread, which can bring the run down.
        /// </summary>
        public static void Libera()
        {
            for (int i = _viste.Count - 1; i >= 0; i--)
            {
                if (!_viste[i].Visible)
                {
                    if (_viste[i].Owner != null)
                    {
                        _viste[i].Owner.RemoveOwnedForm(_viste[i]);
                    }
                    _viste[i].Dispose();
                    _viste.RemoveAt(i);
                }
            }
        }

        /// <summary>Closes and disposes the main window, unsaved changes dropped</summary>
        public static void Chiudi()
        {
            if (_finestra != null)
            {
                _sorveglianza.Stop();
                Libera();
                _finestra.progettoDaSalvare = false;
                _finestra.Close();
                _finestra.Dispose();
                _finestra = null;
            }
        }

        /// <summary>A new empty project, through Progetto → Nuovo, saved as a temporary file</summary>
        public static void NuovoProgetto()
        {
            formMain f = Finestra;
            Libera();
            f.progettoDaSalvare = false;
            f.ChiudiProgettoAttuale();
            // shaped as the folder that formNuovoProgetto offers, Application.StartupPath + @"\Projects"
            string cartella = Path.Combine(Path.GetTempPath(), "roller-test-" + Guid.NewGuid().ToString("N")) + @"\Projects";
            Directory.CreateDirectory(cartella);
            using (Modale m = new Modale().Poi<formNuovoProgetto>(p =>
            {
                Campo<TextBox>(p, "cartellaTextBox").Text = cartella;
                Campo<TextBox>(p, "aziendaTextBox").Text = "Installatore";
                Campo<Button>(p, "okButton").PerformClick();
            }))
            {
                f.NuovoModificaProgetto(false);
            }
        }

        /// <summary>Clicks a button of a dialog</summary>
        public static void Clicca(Form f, string pulsante)
        {
            Campo<Button>(f, pulsante).PerformClick();
        }

        /// <summary>What the progress dialog showed when its operation ended</summary>
        public static string Esito;

        /// <summary>Closes the progress dialog once its operation has ended (its button then reads "Chiudi")</summary>
        public static bool Completata(formProgressivo p)
        {
            System.Threading.Thread operazione = Campo<System.Threading.Thread>(p, "_thr");
            if (operazione == null || operazione.IsAlive) return false;
            Esito = Campo<Label>(p, "operazioneLabel").Text;
            Button chiudi = Campo<Button>(p, "annullaButton");
            if (chiudi.Text == formMain.rm.GetString("0210"))
            {
                chiudi.PerformClick();
            }
            else
            {
                // un'eccezione nel thread lo ferma prima del 100%: il test non resta in attesa
                p.DialogResult = DialogResult.Cancel;
            }
            return true;
        }

        /// <summary>Runs a click once the answer that makes it has returned, so the dialog it opens is answered by the next step</summary>
        public static void Dopo(Form f, string pulsante)
        {
            f.BeginInvoke(new Action(() => Clicca(f, pulsante)));
        }

        /// <summary>Selects one row of a grid, as a click on it does</summary>
        public static void Seleziona(DataGridView griglia, int riga)
        {
            griglia.ClearSelection();
            griglia.CurrentCell = griglia.Rows[riga].Cells[1];
            griglia.Rows[riga].Selected = true;
        }

        static readonly string[] CampiIndirizzo = { "statoComboBox", "provinciaComboBox", "comuneComboBox", "capComboBox" };

        /// <summary>Picks Stato, Provincia, Comune and CAP of an address dialog one after the other, as clicks on their lists do</summary>
        public static void ScegliIndirizzo(Form f, params string[] voci)
        {
            for (int i = 0; i < voci.Length; i++)
            {
                ComboBox casella = Campo<ComboBox>(f, CampiIndirizzo[i]);
                casella.SelectedIndex = casella.FindStringExact(voci[i]);
            }
        }

        /// <summary>What the Stato, Provincia, Comune and CAP boxes of an address dialog show</summary>
        public static string[] Indirizzo(Form f)
        {
            return Array.ConvertAll(CampiIndirizzo, nome => Campo<ComboBox>(f, nome).Text);
        }

        /// <summary>A private field of the program's object (a control, a flag)</summary>
        public static T Campo<T>(object oggetto, string nome)
        {
            return (T)oggetto.GetType().GetField(nome, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).GetValue(oggetto);
        }

        /// <summary>Calls a private method (a handler) of the program's object</summary>
        public static object Chiama(object oggetto, string nome, params object[] argomenti)
        {
            try
            {
                return oggetto.GetType().GetMethod(nome, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).Invoke(oggetto, argomenti);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }
    }
}

namespace Roller.Tests
{
    /// <summary>
    /// Every test class runs in this one collection, so that the main window is closed and
    /// disposed once all have run (left to the finalizers, its controls break the domain's unload)
    /// </summary>
    [Xunit.CollectionDefinition("Programma")]
    public class ProgrammaCollection : Xunit.ICollectionFixture<ChiusuraProgramma>
    {
    }

    public sealed class ChiusuraProgramma : IDisposable
    {
        public void Dispose()
        {
            Programma.Chiudi();
        }
    }
}
