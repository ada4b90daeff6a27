/*
 * Tests the address book: adding customers and operators through formNuovoCliente, editing one by
 * double-clicking its grid row, and deleting customers. Both the constructor and Dispose call
 * Programma.Libera, so closed dialogs left by other tests are not still owned by the shared
 * formMain. Each test starts a new project and selects the clienti or operatori node so the grid
 * lists that table. It then checks both the grid and the dataset rows.
 */
using System;
using System.Windows.Forms;
using Roller.dati;
using Roller.ralvitra_forms;
using Xunit;

namespace Roller.Tests
{
    /// <summary>Job 8: customers and operators</summary>
    [Collection("Programma")]
    public class RubricaTests : IDisposable
    {
        public RubricaTests()
        {
            Programma.Libera();
        }

        public void Dispose()
        {
            Programma.Libera();
        }

        static formMain F
        {
            get { return Programma.Finestra; }
        }

        static TreeView Albero
        {
            get { return Programma.Campo<TreeView>(F, "elencoTreeView"); }
        }
        /// <summary>Inserisci → Cliente/Operatore with a name, a surname and the address picked, if any</summary>
        static void NuovoContatto(string tipo, string nome, string cognome, params string[] indirizzo)
        {
            // When no address values are passed, ScegliIndirizzo loops zero times and the address
            // boxes keep what the dialog shows.
            using (Modale m = new Modale().Poi<formNuovoCliente>(c =>
            {
                Programma.Campo<TextBox>(c, "nomeTextBox").Text = nome;
                Programma.Campo<TextBox>(c, "cognomeTextBox").Text = cognome;
                Programma.ScegliIndirizzo(c, indirizzo);
                Programma.Clicca(c, "okButton");
            }))
            {
                // AggiungiNuovo opens the dialog answered by the step above. The assertion fails
                // if that step was never used.
                F.AggiungiNuovo(tipo, "");
                Assert.Equal(0, m.RisposteMancanti);
            }
        }

        /// <summary>Double-click on a row of the address book grid, changing the surname: the address the dialog showed</summary>
        static string[] CambiaCognome(int riga, string cognome)
        {
            // Filled inside the dialog step, so the caller can compare what the dialog loaded with
            // what was saved.
            string[] indirizzo = null;
            // The double-click handler edits the selected row, so the current cell and the row
            // selection are set first.
            Programma.Seleziona(F.clientiDataGridView, riga);
            using (Modale m = new Modale().Poi<formNuovoCliente>(c =>
            {
                indirizzo = Programma.Indirizzo(c);
                Programma.Campo<TextBox>(c, "cognomeTextBox").Text = cognome;
                Programma.Clicca(c, "okButton");
                // a dialog that Ok leaves open is closed, so the test does not wait on it
                if (c.Visible) c.DialogResult = DialogResult.Cancel;
            }))
            {
                // The grid is passed as sender, as a real double-click on it would.
                Programma.Chiama(F, "clientiDataGridView_DoubleClick", F.clientiDataGridView, EventArgs.Empty);
                Assert.Equal(0, m.RisposteMancanti);
            }
            return indirizzo;
        }

        [Fact]
        public void AddsAndEditsACustomer()
        {
            Programma.NuovoProgetto();
            Albero.SelectedNode = Albero.Nodes["clienti"];

            // Row 0 is the project's Administrator customer, so the new customer is row 1. Grid
            // column 2 holds the surname.
            NuovoContatto("cliente", "Luca", "Bianchi", "Italia", "BO", "Bologna", "40122");
            Assert.Equal(2, formMain.ds.dtClienti.Rows.Count);
            Assert.Equal(2, F.clientiDataGridView.Rows.Count);
            Assert.Equal("Bianchi", F.clientiDataGridView.Rows[1].Cells[2].Value);

            string[] indirizzo = { "Italia", "BO", "Bologna", "40122" };
            Assert.Equal(indirizzo, CambiaCognome(1, "Verdi"));
            System.Data.DataRow cliente = formMain.ds.dtClienti.Rows[1];
            Assert.Equal(new object[] { "Luca", "Verdi" }, new[] { cliente["Nome"], cliente["Cognome"] });
            Assert.Equal(indirizzo, new[] { cliente["Stato"], cliente["Provincia"], cliente["Comune"], cliente["Cap"] });

            // a customer with no password opens for editing as well
            cliente["Password"] = DBNull.Value;
            // The same DataRow is checked again, so the edit must update the row in place and not
            // replace it.
            CambiaCognome(1, "Rossi");
            Assert.Equal("Rossi", cliente["Cognome"]);
        }

        [Fact]
        public void EditingAnOperatorKeepsItsChanges()
        {
            Programma.NuovoProgetto();
            Albero.SelectedNode = Albero.Nodes["operatori"];

            // A new project has no operators, so the new one is row 0 in both the grid and
            // dtUtenti.
            NuovoContatto("operatore", "Anna", "Neri");
            Assert.Equal(1, F.clientiDataGridView.Rows.Count);
            CambiaCognome(0, "Gialli");

            Assert.Equal(1, formMain.ds.dtUtenti.Rows.Count);
            Assert.Equal("Gialli", formMain.ds.dtUtenti.Rows[0]["Cognome"]);
        }

        [Fact]
        public void DeletesACustomerButNotTheAdministratorNorACustomerOfAKeypad()
        {
            Programma.NuovoProgetto();
            // One plant, then a keypad added under it through its category node, with formNuovo
            // accepted as it opens.
            using (Modale m = new Modale().Poi<formNuovoImpianto>(d =>
            {
                Programma.Campo<TextBox>(d, "nomeImpTextBox").Text = "Ufficio";
                Programma.Clicca(d, "okButton");
            }).Poi<formNuovo>(n => Programma.Clicca(n, "okButton")))
            {
                F.AggiungiNuovo("impianto", "");
                Albero.SelectedNode = Albero.Nodes["impianti"].Nodes[0].Nodes["categoria:0274"];
                Programma.Chiama(F, "nuovo_Click", F, EventArgs.Empty);
                Assert.Equal(0, m.RisposteMancanti);
            }
            NuovoContatto("cliente", "Luca", "Bianchi");
            NuovoContatto("cliente", "Paolo", "Neri");
            // the customer is a user of the keypad (as its property sheet adds it)
            ((dsProgetto.dtFlagUtentiTastieraDataTable)formMain.ds.Tables["dtFlagUtentiTastiera_" + formMain.ds.dtTastiera.Rows[0]["Id"]])
                .AdddtFlagUtentiTastieraRow(2, 2, 0, true, true, true, true, true, true, true, true, true, false, 0, "");
            // The grid now lists Administrator, Luca and Paolo. Luca is the customer that the
            // keypad row added above refers to.
            Albero.SelectedNode = Albero.Nodes["clienti"];

            // Rows are taken by index at each turn. Rows 0 and 1 are refused, so Paolo is still
            // row 2 when his turn comes.
            for (int riga = 0; riga < 3; riga++)
            {
                Programma.Seleziona(F.clientiDataGridView, riga);
                // Rows 0 and 1 expect a Yes confirmation followed by an OK message for the
                // refusal. Row 2 expects only the Yes.
                using (Modale m = riga < 2 ? new Modale().Messaggio(DialogResult.Yes).Messaggio(DialogResult.OK) : new Modale().Messaggio(DialogResult.Yes))
                {
                    Programma.Chiama(F, "EliminaOggettoSelezionato");
                    Assert.Equal(0, m.RisposteMancanti);
                    Assert.Equal(0, m.MessaggiInattesi);
                }
                // Disposes the closed message boxes before the next delete. By Libera's notes,
                // formMain deletes only while it owns no form.
                Programma.Libera();
            }

            // only the customer that no keypad uses is gone
            Assert.Equal(new object[] { "Administrator", "Luca" }, new[] { formMain.ds.dtClienti.Rows[0]["Nome"], formMain.ds.dtClienti.Rows[1]["Nome"] });
            Assert.Equal(2, formMain.ds.dtClienti.Rows.Count);
        }
    }
}
