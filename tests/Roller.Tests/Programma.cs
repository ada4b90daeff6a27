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

        public static formMain Finestra
        {
            get
            {
                if (_finestra == null)
                {
                    _finestra = new formMain();
                    _finestra.Show();
                }
                return _finestra;
            }
        }

        /// <summary>Closes and disposes the main window, unsaved changes dropped</summary>
        public static void Chiudi()
        {
            if (_finestra != null)
            {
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
            f.progettoDaSalvare = false;
            f.ChiudiProgettoAttuale();
            string cartella = Path.Combine(Path.GetTempPath(), "roller-test-" + Guid.NewGuid().ToString("N"));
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
