/*
 * Creates, edits, deletes, password-protects and customises plants by driving the main window and
 * the dialogs it opens, then checks dtImpianti, dtTipologia and the tree. Every test starts from
 * Programma.NuovoProgetto. Each dialog answer is queued in a Modale before the call that opens it.
 * Where an answer's click opens a further dialog, Dopo defers the click so the current answer is
 * dequeued first and the next queued answer can take the new dialog.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Roller.ralvitra_forms;
using Xunit;

namespace Roller.Tests
{
    /// <summary>Job 7 (plants) and job 11 (receiver typologies of a customised plant)</summary>
    [Collection("Programma")]
    public class ImpiantiTests
    {
        static formMain F
        {
            get { return Programma.Finestra; }
        }

        static TreeView Albero
        {
            get { return Programma.Campo<TreeView>(F, "elencoTreeView"); }
        }

        /// <summary>Runs a click once the answer that makes it has returned, so the dialog it opens is answered by the next step</summary>
        static void Dopo(Control c, Action a)
        {
            // Modale dequeues an answer only after that answer returns. A click made inside the
            // answer would open its dialog while that answer still heads the queue and its form
            // still matches, so BeginInvoke posts the click to run after the timer tick returns.
            c.BeginInvoke(a);
        }

        /// <summary>A plant through Inserisci → Impianto, with only its name (and the customised tick)</summary>
        static int NuovoImpianto(string nome, bool personalizzato)
        {
            using (Modale m = new Modale().Poi<formNuovoImpianto>(d =>
            {
                Programma.Campo<TextBox>(d, "nomeImpTextBox").Text = nome;
                Programma.Campo<CheckBox>(d, "personalizzatoCheckBox").Checked = personalizzato;
                Programma.Clicca(d, "okButton");
            }))
            {
                F.AggiungiNuovo("impianto", "");
                Assert.Equal(0, m.RisposteMancanti);
            }
            // The new plant is read from the last dtImpianti row, so this works when the project
            // already has plants.
            return (int)formMain.ds.dtImpianti.Rows[formMain.ds.dtImpianti.Rows.Count - 1]["Id"];
        }
        [Fact]
        public void AddsAPlantWithAddressCustomerAndOperators()
        {
            Programma.NuovoProgetto();
            // One user row is added so the address book has a row to pick, and Operatore below is
            // checked against its Id.
            formMain.ds.dtUtenti.AdddtUtentiRow("Mario", "Rossi", "", "", "", "", "", "", "", "", "", "", DateTime.Now, "", "", "", 0u);
            string[] comuniMilano = null;

            using (Modale m = new Modale()
                .Poi<formNuovoImpianto>(d =>
                {
                    Programma.Campo<TextBox>(d, "nomeImpTextBox").Text = "Condominio";
                    // After country, province, town and postcode are picked, the town list is read
                    // while province MI is still chosen.
                    Programma.ScegliIndirizzo(d, "Italia", "MI", "Rho", "20017");
                    ComboBox comune = Programma.Campo<ComboBox>(d, "comuneComboBox");
                    comuniMilano = comune.Items.Cast<object>().Select(c => comune.GetItemText(c)).ToArray();
                    // Deferred so this answer is dequeued before the address book opens; the queue
                    // then expects formListaRubrica, then formNuovoImpianto again for the
                    // operators button.
                    Dopo(d, () => Programma.Clicca(d, "sfogliaClientiButton"));
                })
                .Poi<formListaRubrica>(r =>
                {
                    Programma.Seleziona(Programma.Campo<DataGridView>(r, "rubricaDataGridView"), 0);
                    Programma.Clicca(r, "okButton");
                })
                .Poi<formNuovoImpianto>(d => Dopo(d, () => Programma.Clicca(d, "sfogliaOperatoriButton")))
                .Poi<formListaRubrica>(r =>
                {
                    Programma.Seleziona(Programma.Campo<DataGridView>(r, "rubricaDataGridView"), 0);
                    Programma.Clicca(r, "okButton");
                })
                .Poi<formNuovoImpianto>(d => Programma.Clicca(d, "okButton")))
            {
                F.AggiungiNuovo("impianto", "");
                Assert.Equal(0, m.RisposteMancanti);
                Assert.Equal(0, m.MessaggiInattesi);
            }

            Assert.Equal(new[] { "Milano", "Rho", "Sesto San Giovanni" }, comuniMilano);
            DataRow impianto = formMain.ds.dtImpianti.Rows[0];
            // Cliente "1" matches the customer Id that a new project holds, and Operatore is the
            // added user's Id as a string.
            Assert.Equal(new object[] { "Condominio", "Italia", "MI", "Rho", "20017", "1", formMain.ds.dtUtenti.Rows[0]["Id"].ToString() },
                new[] { impianto["Nome"], impianto["Stato"], impianto["Provincia"], impianto["Comune"], impianto["Cap"], impianto["Cliente"], impianto["Operatore"] });
            Assert.Equal("Condominio", Albero.Nodes["impianti"].Nodes["impianto:" + impianto["Id"]].Text);

            // opened again from its grid the address is all there, and Ok keeps it
            string[] riaperto = null;
            Albero.SelectedNode = Albero.Nodes["impianti"];
            Programma.Seleziona(F.impiantiDataGridView, 0);
            using (Modale m = new Modale().Poi<formNuovoImpianto>(d =>
            {
                // Programma.Indirizzo reads the four address fields from the reopened dialog;
                // pressing Ok must leave the row's address as it was, which the second assertion
                // checks.
                riaperto = Programma.Indirizzo(d);
                Programma.Clicca(d, "okButton");
            }))
            {
                Programma.Chiama(F, "impiantiDataGridView_DoubleClick", F.impiantiDataGridView, EventArgs.Empty);
                Assert.Equal(0, m.RisposteMancanti);
            }
            Assert.Equal(new[] { "Italia", "MI", "Rho", "20017" }, riaperto);
            Assert.Equal(new object[] { "Italia", "MI", "Rho", "20017" }, new[] { impianto["Stato"], impianto["Provincia"], impianto["Comune"], impianto["Cap"] });
        }

        [Fact]
        public void EditsAPlantFromItsGrid()
        {
            Programma.NuovoProgetto();
            // The Id is kept to find the plant's tree node after the rename.
            int id = NuovoImpianto("Villa", false);
            Albero.SelectedNode = Albero.Nodes["impianti"];
            Programma.Seleziona(F.impiantiDataGridView, 0);

            using (Modale m = new Modale().Poi<formNuovoImpianto>(d =>
            {
                Programma.Campo<TextBox>(d, "nomeImpTextBox").Text = "Villa Rosa";
                Programma.Clicca(d, "okButton");
            }))
            {
                Programma.Chiama(F, "impiantiDataGridView_DoubleClick", F.impiantiDataGridView, EventArgs.Empty);
                Assert.Equal(0, m.RisposteMancanti);
            }

            // Still one row, because the double-click edits the existing plant instead of adding
            // one, and the tree node's text follows the new name.
            Assert.Equal(1, formMain.ds.dtImpianti.Rows.Count);
            Assert.Equal("Villa Rosa", formMain.ds.dtImpianti.Rows[0]["Nome"]);
            Assert.Equal("Villa Rosa", Albero.Nodes["impianti"].Nodes["impianto:" + id].Text);
        }

        [Fact]
        public void DeletesThePlantSelectedInItsGrid()
        {
            Programma.NuovoProgetto();
            // With two plants the test can see which one goes: grid row 0 is Villa, so only
            // Scuola's row and node remain.
            NuovoImpianto("Villa", false);
            int id = NuovoImpianto("Scuola", false);
            Albero.SelectedNode = Albero.Nodes["impianti"];
            Programma.Seleziona(F.impiantiDataGridView, 0);

            // Yes answers the delete confirmation.
            using (Modale m = new Modale().Messaggio(DialogResult.Yes))
            {
                Programma.Chiama(F, "elimina_Click", F, EventArgs.Empty);
                Assert.Equal(0, m.RisposteMancanti);
            }

            Assert.Equal(new object[] { "Scuola" }, formMain.ds.dtImpianti.Rows.Cast<DataRow>().Select(r => r["Nome"]).ToArray());
            Assert.Equal(new[] { "impianto:" + id }, Albero.Nodes["impianti"].Nodes.Cast<TreeNode>().Select(n => n.Name).ToArray());
        }

        [Fact]
        public void AProtectedPlantOpensOnlyWithItsPassword()
        {
            Programma.NuovoProgetto();
            using (Modale m = new Modale()
                .Poi<formNuovoImpianto>(d =>
                {
                    Programma.Campo<TextBox>(d, "nomeImpTextBox").Text = "Banca";
                    // the form's constructor hides this tick box; its handler is the one that sets the password
                    Dopo(d, () => Programma.Campo<CheckBox>(d, "passwordCheckBox").Checked = true);
                })
                .Poi<formModificaPassword>(p =>
                {
                    // The same password is typed twice; Ok stores it in the plant's Key column.
                    p.passwordTextBox.Text = "4321";
                    p.ripetiPasswordTextBox.Text = "4321";
                    Programma.Clicca(p, "okButton");
                })
                .Poi<formNuovoImpianto>(d => Programma.Clicca(d, "okButton")))
            {
                F.AggiungiNuovo("impianto", "");
                Assert.Equal(0, m.RisposteMancanti);
            }
            Assert.Equal("4321", formMain.ds.dtImpianti.Rows[0]["Key"]);
            TreeNode impianto = Albero.Nodes["impianti"].Nodes[0];
            // The plants node is expanded first; expanding the plant node itself is what opens the
            // password dialog below.
            Albero.Nodes["impianti"].Expand();

            using (Modale m = new Modale()
                .Poi<formModificaPassword>(p =>
                {
                    // This is a wrong password. Its Ok is deferred so the message box that follows
                    // is answered OK after this answer is dequeued. The next password dialog found
                    // is then cancelled, so the node stays collapsed.
                    p.passwordTextBox.Text = "1111";
                    Dopo(p, () => Programma.Clicca(p, "okButton"));
                })
                .Messaggio(DialogResult.OK)
                .Poi<formModificaPassword>(p => Programma.Clicca(p, "annullaButton")))
            {
                impianto.Expand();
                Assert.Equal(0, m.RisposteMancanti);
                Assert.Equal(0, m.MessaggiInattesi);
            }
            Assert.False(impianto.IsExpanded);

            // With the right password the same Expand goes through.
            using (Modale m = new Modale().Poi<formModificaPassword>(p =>
            {
                p.passwordTextBox.Text = "4321";
                Programma.Clicca(p, "okButton");
            }))
            {
                impianto.Expand();
                Assert.Equal(0, m.RisposteMancanti);
            }
            Assert.True(impianto.IsExpanded);
        }

        [Fact]
        public void NamesTheReceiverTypologiesOfACustomisedPlant()
        {
            Programma.NuovoProgetto();
            int id = NuovoImpianto("Hotel", true);
            Albero.SelectedNode = Albero.Nodes["impianti"].Nodes["impianto:" + id];

            using (Modale m = new Modale().Poi<formTipologieRicevitori>(t =>
            {
                DataGridView tipologie = Programma.Campo<DataGridView>(t, "tipologieDataGridView");
                // Column 1 of row 0 is the name of the typology found below with Code 1.
                tipologie.Rows[0].Cells[1].Value = "Cancelli";
                Programma.Clicca(t, "okButton");
            }))
            {
                F.AggiungiNuovo("tipologie", "");
                Assert.Equal(0, m.RisposteMancanti);
                Assert.Equal(0, m.MessaggiInattesi);
            }

            // Typologies are found by plant Id and Code, and the tree shows the same name under
            // the receivers category node, keyed tipologia:<Code>.
            DataRow[] tipologia = formMain.ds.dtTipologia.Select("Impianto = '" + id + "' AND Code = 1");
            Assert.Equal("Cancelli", tipologia[0]["Nome"]);
            TreeNode ricevitori = Albero.Nodes["impianti"].Nodes["impianto:" + id].Nodes["categoria:0020"];
            Assert.Equal("Cancelli", ricevitori.Nodes["tipologia:1"].Text);
        }
    }
}
