/*
 * Drives the shared main window through a project's life: a new project, adding plants, customers
 * and devices, saving, reopening from the file or its backup, save as, closing and exiting with
 * unsaved changes, and editing the company data. Each test starts with Programma.NuovoProgetto,
 * which closes whatever project formMain holds and creates a fresh one in its own temporary
 * folder, so no test depends on another's data. The dialogs the program opens modally are answered
 * by Modale steps that fill fields and press buttons. The tests then check formMain's static
 * dataset formMain.ds and the tree and grid controls. Dispose runs Programma.Libera so that closed
 * dialogs are disposed before the next test in the collection.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using Roller.ralvitra_forms;
using Xunit;

namespace Roller.Tests
{
    /// <summary>Open, save, save as, close and exit a project; its backup; the company data</summary>
    [Collection("Programma")]
    public class ProgettoTests : IDisposable
    {
        /// <summary>
        /// Runs after each test and disposes the dialogs and message boxes seen open that are now
        /// closed, so none of them stays among formMain's owned forms.
        /// </summary>
        public void Dispose()
        {
            Programma.Libera();
        }

        /// <summary>A plant through Inserisci → Impianto (formNuovoImpianto)</summary>
        internal static void AggiungiImpianto(string nome)
        {
            // The Poi step names the plant and presses OK. The dialog is opened only by the call
            // inside the using block, so the step is registered before the dialog shows.
            using (Modale m = new Modale().Poi<formNuovoImpianto>(p =>
            {
                Programma.Campo<TextBox>(p, "nomeImpTextBox").Text = nome;
                Programma.Campo<Button>(p, "okButton").PerformClick();
            }))
            {
                Programma.Finestra.NuovoModificaImpianto(false, "0");
                // Fails if the registered dialog step was never used, that is, if
                // formNuovoImpianto did not appear.
                Assert.Equal(0, m.RisposteMancanti);
            }
        }

        /// <summary>Devices of a category in the first plant: its tree node, Aggiungi nuovo, formNuovo</summary>
        internal static void AggiungiDispositivi(string categoria, int quanti, string nome)
        {
            formMain f = Programma.Finestra;
            // Libera is needed here: by its own notes, formMain adds only while it owns no form,
            // and an earlier dialog such as the plant one can still be listed as owned.
            Programma.Libera();
            // nuovo_Click acts on the selected node, so the category node under the first plant is
            // selected before the call. Node keys are "categoria:" plus the code, for example
            // "categoria:0020".
            f.elencoTreeView.SelectedNode = f.elencoTreeView.Nodes["impianti"].Nodes[0].Nodes["categoria:" + categoria];
            using (Modale m = new Modale().Poi<formNuovo>(n =>
            {
                Programma.Campo<NumericUpDown>(n, "quantNumericUpDown").Value = quanti;
                Programma.Campo<MaskedTextBox>(n, "nomeTextBox").Text = nome;
                Programma.Campo<Button>(n, "okButton").PerformClick();
            }))
            {
                // The handler is private, so it is invoked by reflection. Chiama rethrows the
                // inner exception, so a failure inside the handler surfaces as itself.
                Programma.Chiama(f, "nuovo_Click", f, EventArgs.Empty);
                Assert.Equal(0, m.RisposteMancanti);
            }
        }

        /// <summary>
        /// Turns backslashes into forward slashes, so C:\a\Projects\p.roller becomes
        /// C:/a/Projects/p.roller. Path.GetDirectoryName and GetFileName can then split it where
        /// backslash is no separator; NuovoProgetto builds the folder with a literal \Projects
        /// suffix.
        /// </summary>
        static string Nome(string file)
        {
            return file.Replace('\\', '/');
        }

        /// <summary>Closes the project with nothing to save, then opens a file as Progetto → Apri does once the file is chosen</summary>
        static void RiApri(string file)
        {
            // This Modale has no Messaggio step, so any message box shown while closing or opening
            // counts as unexpected and fails the assertion below.
            using (Modale m = new Modale())
            {
                Programma.Finestra.ChiudiProgettoAttuale();
                // ApriProgettoDirect opens the file named by the static _nomeProgetto, so the name
                // is set just before the call, as Progetto → Apri does once a file is chosen.
                formMain._nomeProgetto = file;
                Programma.Finestra.ApriProgettoDirect();
                Assert.Equal(0, m.MessaggiInattesi);
            }
        }

        /// <summary>
        /// Saves a project with one plant, one customer and two devices, reopens it, and checks the
        /// tables, the per-device tables, the tree and the plant grid. It then checks that new rows
        /// carry on the Id sequence.
        /// </summary>
        [Fact]
        public void SavedProjectOpensAgainWithItsTablesAndShowsThePlant()
        {
            Programma.NuovoProgetto();
            formMain f = Programma.Finestra;
            AggiungiImpianto("Condominio");
            using (Modale m = new Modale().Poi<formNuovoCliente>(c =>
            {
                Programma.Campo<TextBox>(c, "nomeTextBox").Text = "Mario";
                Programma.Campo<Button>(c, "okButton").PerformClick();
            }))
            {
                f.NuovoModificaContatto(false, "clienti", "0");
            }
            AggiungiDispositivi("0020", 1, "CANCELLO");
            AggiungiDispositivi("0274", 1, "INGRESSO");
            // Read before saving and reopening, because RiApri needs the name the project was
            // created under.
            string file = formMain._nomeProgetto;

            Programma.Chiama(f, "salvaToolStripButton_Click", f, EventArgs.Empty);
            // The save must clear progettoDaSalvare; RiApri then closes without a question, which
            // would otherwise count as unexpected.
            Assert.False(f.progettoDaSalvare);
            RiApri(file);

            Assert.True(f.progettoAperto);
            Assert.Equal("Condominio", formMain.ds.dtImpianti[0].Nome);
            // A new project already holds an Administrator customer at index 0, so Mario comes
            // second.
            Assert.Equal(new[] { "Administrator", "Mario" }, new[] { formMain.ds.dtClienti[0].Nome, formMain.ds.dtClienti[1].Nome });
            Assert.Equal("CANCELLO", formMain.ds.dtRx[0].Nome);
            // Per-device tables are named by the device's Id. The first receiver has Id 1, giving
            // dtEERx_1, and the keypad's dtFlagUtentiTastiera_1 already holds one user row.
            Assert.NotNull(formMain.ds.Tables["dtEERx_1"]);
            Assert.Equal(1, formMain.ds.Tables["dtFlagUtentiTastiera_1"].Rows.Count);

            TreeNode impianti = f.elencoTreeView.Nodes["impianti"];
            Assert.Equal("Condominio", impianti.Nodes[0].Text);
            // Selecting the plants node shows the plant grid. The name is in Cells[1], and the
            // grid holds only the one plant.
            f.elencoTreeView.SelectedNode = impianti;
            Assert.True(f.impiantiDataGridView.Visible);
            Assert.Equal(1, f.impiantiDataGridView.Rows.Count);
            Assert.Equal("Condominio", f.impiantiDataGridView.Rows[0].Cells[1].Value);

            // the ids go on from where they were
            Assert.True(formMain.ds.Tables["dtFlagUtentiTastiera_1"].Columns["Id"].AutoIncrement);
            // After reopening, the Id columns must still auto-increment from the loaded rows. The
            // second plant and the second receiver both get Id 2, and the new receiver gets its
            // own dtEERx_2.
            AggiungiImpianto("Secondo");
            AggiungiDispositivi("0020", 1, "GARAGE");
            Assert.Equal(2, formMain.ds.dtImpianti[1].Id);
            Assert.Equal(2, formMain.ds.dtRx[1].Id);
            Assert.NotNull(formMain.ds.Tables["dtEERx_2"]);
        }

        /// <summary>
        /// Calls the backup timer's handler directly instead of waiting for its interval, then
        /// opens the backup in place of the project.
        /// </summary>
        [Fact]
        public void BackupOpens()
        {
            Programma.NuovoProgetto();
            formMain f = Programma.Finestra;
            AggiungiImpianto("Condominio");
            // The backup sits beside the project file with a bkp_ prefix, for example
            // Projects/p.roller gives Projects/bkp_p.roller.
            string backup = Path.Combine(Path.GetDirectoryName(Nome(formMain._nomeProgetto)), "bkp_" + Path.GetFileName(Nome(formMain._nomeProgetto)));

            Programma.Chiama(f, "bkpTimer_Tick", f, EventArgs.Empty);
            // The added plant is still unsaved. Clearing the flag lets RiApri close the project
            // without a save question.
            f.progettoDaSalvare = false;
            RiApri(backup);

            Assert.True(f.progettoAperto);
            Assert.Equal("Condominio", formMain.ds.dtImpianti[0].Nome);
            Assert.Equal("Condominio", f.elencoTreeView.Nodes["impianti"].Nodes[0].Text);
        }

        [Fact]
        public void FileOfAnotherTypeIsRefusedAndTheProjectStays()
        {
            Programma.NuovoProgetto();
            formMain f = Programma.Finestra;
            AggiungiImpianto("Condominio");
            // Keeps the loaded dataset instance, to prove afterwards that the refused file did not
            // replace it.
            Roller.dati.dsProgetto aperto = formMain.ds;
            // a file encrypted as a project but holding another serialized object
            string altro = Path.Combine(Path.GetTempPath(), "roller-test-" + Guid.NewGuid().ToString("N") + ".roller");
            // The file is written through the same cipher and formatter the test gives a project
            // file. The refusal must therefore come from its content, a List<string>, and not from
            // a stream that cannot be read.
            using (DESCryptoServiceProvider des = new DESCryptoServiceProvider())
            {
                des.Key = des.IV = Encoding.ASCII.GetBytes("startpro");
                using (FileStream fs = new FileStream(altro, FileMode.Create))
                using (CryptoStream cs = new CryptoStream(fs, des.CreateEncryptor(), CryptoStreamMode.Write))
                {
                    new BinaryFormatter().Serialize(cs, new List<string> { "non un progetto" });
                }
            }

            // The refusal must show exactly one message, answered OK, and no other.
            using (Modale m = new Modale().Messaggio(DialogResult.OK))
            {
                formMain._nomeProgetto = altro;
                f.ApriProgettoDirect();
                Assert.Equal(DialogResult.OK, Assert.Single(m.MessaggiRisposti));
                Assert.Equal(0, m.MessaggiInattesi);
            }
            // Assert.Same, not Equal: the very same dataset object must still be loaded, with the
            // project open and its tree unchanged.
            Assert.Same(aperto, formMain.ds);
            Assert.True(f.progettoAperto);
            Assert.Equal("Condominio", f.elencoTreeView.Nodes["impianti"].Nodes[0].Text);
        }

        [Fact]
        public void SaveAsWritesTheProjectUnderTheNewNameAndOpensIt()
        {
            Programma.NuovoProgetto();
            formMain f = Programma.Finestra;
            AggiungiImpianto("Condominio");
            // Copia.roller is placed in the project's own folder. The title label is expected to
            // show it without its extension.
            string nuovo = Path.Combine(Path.GetDirectoryName(Nome(formMain._nomeProgetto)), "Copia.roller");

            using (Modale m = new Modale())
            using (Timer t = RispondiFileDialog(Programma.Campo<SaveFileDialog>(f, "saveFileDialog1"), nuovo))
            {
                // The handler shows the save dialog modally and blocks. The timer started just
                // before types the name and presses the dialog's button from within that modal
                // loop. t.Enabled being false afterwards proves the timer found the dialog and
                // stopped.
                Programma.Chiama(f, "salvaConStripButton_Click", f, EventArgs.Empty);
                Assert.False(t.Enabled);
                Assert.Equal(0, m.MessaggiInattesi);
            }

            // Compared through Nome, because the program may hold the name with backslashes.
            Assert.Equal(nuovo, Nome(formMain._nomeProgetto));
            Assert.True(File.Exists(nuovo));
            Assert.False(f.progettoDaSalvare);
            Assert.Equal("Condominio", formMain.ds.dtImpianti[0].Nome);
            Assert.Equal("Copia", Programma.Campo<ToolStripLabel>(f, "TitoloDinamicotoolStripLabel").Text);
        }

        /// <summary>
        /// Answers mono's file dialog (a form of its own that the FileDialog holds) with a full file name
        /// </summary>
        static Timer RispondiFileDialog(FileDialog dialogo, string file)
        {
            // A Windows Forms timer ticks on the UI thread. It therefore keeps firing while the
            // modal dialog runs its own message loop, and it may touch that dialog's controls.
            Timer t = new Timer();
            // Polls every 50 ms until a visible form whose type is named DialogForm is open.
            t.Interval = 50;
            t.Tick += (s, e) =>
            {
                foreach (Form aperta in Application.OpenForms)
                {
                    if (aperta.Visible && aperta.GetType().Name == "DialogForm")
                    {
                        // Stopped before the click, so that no further tick fires while the dialog
                        // closes or after the handler resumes.
                        t.Stop();
                        // fileNameComboBox and openSaveButton are private fields of Mono's
                        // FileDialog. Setting the combo's text and clicking the button enters the
                        // name as a user would.
                        BindingFlags privati = BindingFlags.Instance | BindingFlags.NonPublic;
                        ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", privati).GetValue(dialogo)).Text = file;
                        ((Button)typeof(FileDialog).GetField("openSaveButton", privati).GetValue(dialogo)).PerformClick();
                        return;
                    }
                }
            };
            // Returned still running. The caller's using block disposes it, which also ends it if
            // the dialog never appeared.
            t.Start();
            return t;
        }

        [Fact]
        public void ClosingAChangedProjectAsksAndYesSavesIt()
        {
            Programma.NuovoProgetto();
            formMain f = Programma.Finestra;
            AggiungiImpianto("Condominio");
            string file = formMain._nomeProgetto;
            // Precondition: adding the plant marked the project as changed, so the close has
            // something to ask about.
            Assert.True(f.progettoDaSalvare);

            using (Modale m = new Modale().Messaggio(DialogResult.Yes))
            {
                Programma.Chiama(f, "chiudiToolStripMenuItem_Click", f, EventArgs.Empty);
                Assert.Equal(DialogResult.Yes, Assert.Single(m.MessaggiRisposti));
            }
            Assert.False(f.progettoAperto);
            Assert.Equal(0, f.elencoTreeView.Nodes["impianti"].Nodes.Count);

            RiApri(file);
            Assert.Equal("Condominio", formMain.ds.dtImpianti[0].Nome);
        }

        [Fact]
        public void ExitWithAChangedProjectAsksAndCancelKeepsItOpen()
        {
            Programma.NuovoProgetto();
            formMain f = Programma.Finestra;
            AggiungiImpianto("Condominio");
            bool annullata = false;
            // runs after the program's own FormClosing handler; keeps the one window for the other tests
            FormClosingEventHandler osserva = (s, e) => { annullata = e.Cancel; e.Cancel = true; };
            // Subscribed after the program's own handler, so it sees e.Cancel as that handler left
            // it. It then always cancels, so this test never closes the shared window.
            f.FormClosing += osserva;
            try
            {
                using (Modale m = new Modale().Messaggio(DialogResult.Cancel))
                {
                    Programma.Chiama(f, "esciToolStripMenuItem_Click", f, EventArgs.Empty);
                    Assert.Equal(DialogResult.Cancel, Assert.Single(m.MessaggiRisposti));
                }
            }
            finally
            {
                // Removed in finally, so the fixture's final Chiudi is not cancelled by this
                // test's handler.
                f.FormClosing -= osserva;
            }

            // After the Cancel answer, the close must have been cancelled and the project left
            // open, still unsaved and with its data.
            Assert.True(annullata);
            Assert.True(f.progettoAperto);
            Assert.True(f.progettoDaSalvare);
            Assert.Equal("Condominio", formMain.ds.dtImpianti[0].Nome);
        }

        [Fact]
        public void EditingTheCompanyDataChangesItAndAddsNoAdministrator()
        {
            Programma.NuovoProgetto();
            formMain f = Programma.Finestra;
            // the start page (mono may keep a stale selection across the rebuilt tree)
            f.elencoTreeView.SelectedNode = null;
            // With no node selected, AggiornaClickTreeView fills areaListView as the start page,
            // where the azienda item is found.
            f.AggiornaClickTreeView();
            ListViewItem azienda = f.areaListView.Items["azienda"];
            // Selected and focused as a click would leave the item before the double-click handler
            // runs.
            azienda.Selected = true;
            azienda.Focused = true;

            string[] riaperto = null;
            // Two formNuovoProgetto steps, used in order. The first answers the dialog opened by
            // the double-click; the second answers the one opened by NuovoModificaProgetto(true).
            using (Modale m = new Modale().Poi<formNuovoProgetto>(p =>
            {
                Programma.Campo<TextBox>(p, "aziendaTextBox").Text = "Nuova Azienda";
                // ScegliIndirizzo picks each value by exact text in Stato, Provincia, Comune, CAP
                // order, so each value must be an entry of its list.
                Programma.ScegliIndirizzo(p, "Italia", "MI", "Rho", "20017");
                Programma.Campo<Button>(p, "okButton").PerformClick();
            }).Poi<formNuovoProgetto>(p =>
            {
                riaperto = Programma.Indirizzo(p);
                Programma.Campo<Button>(p, "okButton").PerformClick();
            }))
            {
                Programma.Chiama(f, "areaListView_DoubleClick", f.areaListView, EventArgs.Empty);
                f.NuovoModificaProgetto(true);
                Assert.Equal(0, m.RisposteMancanti);
                Assert.Equal(0, m.MessaggiInattesi);
            }

            // Still one installer row and one customer: editing the company data must change the
            // existing row and add no Administrator customer.
            Assert.Equal(1, formMain.ds.dtInstallatore.Count);
            Assert.Equal("Nuova Azienda", formMain.ds.dtInstallatore[0].Azienda);
            // saved in capitals, found again in the reference data, kept by Ok
            Assert.Equal(new[] { "Italia", "MI", "Rho", "20017" }, riaperto);
            // Saved as ITALIA and RHO, while the reopened dialog showed Italia and Rho.
            Assert.Equal(new[] { "ITALIA", "MI", "RHO", "20017" }, new[] { formMain.ds.dtInstallatore[0].Stato, formMain.ds.dtInstallatore[0].Provincia, formMain.ds.dtInstallatore[0].Comune, formMain.ds.dtInstallatore[0].Cap });
            Assert.Equal(1, formMain.ds.dtClienti.Count);
            Assert.True(f.progettoDaSalvare);
        }
    }
}
