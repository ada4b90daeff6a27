/*
 * Drives the main window through its tree, device grid and named handlers to add, delete,
 * duplicate, substitute, open and associate the devices of a plant, then checks the rows and
 * tables in formMain.ds. Each test starts a fresh project with one plant. It selects a category
 * node so the grid lists that category's devices. It queues in a Modale the answers to the dialogs
 * a call will open, then makes the call. Asserting RisposteMancanti is zero inside each using
 * block proves every queued dialog actually appeared.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Roller.ralvitra_forms;
using Xunit;

namespace Roller.Tests
{
    /// <summary>Job 9 (devices of a plant) and job 10 (associating devices)</summary>
    [Collection("Programma")]
    public class DispositiviTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so Programma.Libera runs before every test
        /// here and after it in Dispose.
        /// </summary>
        public DispositiviTests()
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

        static DataGridView Griglia
        {
            get { return F.deviceDataGridView; }
        }
        /// <summary>A new project with one plant, through Inserisci → Impianto</summary>
        static int ProgettoConImpianto()
        {
            Programma.NuovoProgetto();
            // The Modale and its timer exist before AggiungiNuovo opens the plant dialog modally,
            // so the answer can run inside that modal loop; only the name is filled in.
            using (Modale m = new Modale().Poi<formNuovoImpianto>(d =>
            {
                Programma.Campo<TextBox>(d, "nomeImpTextBox").Text = "Scuola";
                Programma.Clicca(d, "okButton");
            }))
            {
                F.AggiungiNuovo("impianto", "");
                Assert.Equal(0, m.RisposteMancanti);
            }
            // A fresh project holds just this plant, so row 0 is the one just made.
            return (int)formMain.ds.dtImpianti.Rows[0]["Id"];
        }

        /// <summary>Selects a category node of the plant: its devices fill the device grid</summary>
        static void Categoria(int impianto, string categoria)
        {
            // Node keys go impianti, then impianto:<Id>, then categoria:<code>; a key that is not
            // found gives null and the chain throws.
            Albero.SelectedNode = Albero.Nodes["impianti"].Nodes["impianto:" + impianto].Nodes["categoria:" + categoria];
        }

        /// <summary>Aggiungi nuovo on a category node of the plant, answering formNuovo with its first article</summary>
        static void Aggiungi(int impianto, string categoria, string nome)
        {
            // The category is selected first, and afterwards the grid lists that category, which
            // callers read back at row 0.
            Categoria(impianto, categoria);
            using (Modale m = new Modale().Poi<formNuovo>(n =>
            {
                Programma.Campo<MaskedTextBox>(n, "nomeTextBox").Text = nome;
                Programma.Clicca(n, "okButton");
            }))
            {
                Programma.Chiama(F, "nuovo_Click", F, EventArgs.Empty);
                Assert.Equal(0, m.RisposteMancanti);
                // MessaggiInattesi counts message boxes that no queued answer expected and that
                // Modale closed with Cancel, so non-zero means the add raised a message.
                Assert.Equal(0, m.MessaggiInattesi);
            }
        }
        /// <summary>
        /// Rows are read by position, so the tests rely on new rows being appended in the order the
        /// devices were added.
        /// </summary>
        static int Id(DataTable tabella, int riga)
        {
            return (int)tabella.Rows[riga]["Id"];
        }

        [Fact]
        public void AddsEveryKindOfDeviceAndListsItInTheGrid()
        {
            int impianto = ProgettoConImpianto();
            // Each triple is a category code, the Tag the grid carries afterwards, and the device
            // name typed into formNuovo.
            string[,] tipi = { { "0018", "tx", "TELEC" }, { "0019", "card", "TESSERA" }, { "0020", "rx", "RICEV" }, { "0125", "transponder", "XP" }, { "0274", "tastiere", "TASTIERA" } };

            for (int i = 0; i < tipi.GetLength(0); i++)
            {
                Aggiungi(impianto, tipi[i, 0], tipi[i, 2]);

                Assert.Equal(tipi[i, 1], Griglia.Tag);
                // One row each time, because the grid lists only the selected category and each
                // category gets a single device.
                Assert.Equal(1, Griglia.Rows.Count);
                Assert.Equal(tipi[i, 2], Griglia.Rows[0].Cells["nomeDataGridViewTextBoxColumn"].Value);
            }
            // Of the five additions, only the categories 0018, 0019 and 0125 land in dtTx, so dtTx
            // row 2 is the transponder used below.
            Assert.Equal(3, formMain.ds.dtTx.Rows.Count);
            // Receivers, transponders and keypads each get their own table named by a prefix plus
            // the row Id; for example, receiver Id 5 gets dtEERx_5.
            Assert.NotNull(formMain.ds.Tables["dtEERx_" + Id(formMain.ds.dtRx, 0)]);
            Assert.NotNull(formMain.ds.Tables["dtEEXp_" + Id(formMain.ds.dtTx, 2)]);
            Assert.NotNull(formMain.ds.Tables["dtFlagUtentiTastiera_" + Id(formMain.ds.dtTastiera, 0)]);
        }

        [Fact]
        public void ACategoryPickedAfterTheLastReceiverListsItsArticles()
        {
            int impianto = ProgettoConImpianto();
            Categoria(impianto, "0020");
            string articoli = null;
            using (Modale m = new Modale().Poi<formNuovo>(n =>
            {
                // The article list is read while formNuovo is open, then the dialog is cancelled
                // so nothing is added; ConsolleTests supplies both the reader and the expected
                // list.
                articoli = ConsolleTests.ArticoliDopoUnRicevitore(n.categoriaComboBox, n.articoloComboBox, "0274");
                Programma.Clicca(n, "annullaButton");
            }))
            {
                Programma.Chiama(F, "nuovo_Click", F, EventArgs.Empty);
                Assert.Equal(0, m.RisposteMancanti);
            }
            Assert.Equal(ConsolleTests.Articoli("0310", "0311"), articoli);
        }

        [Fact]
        public void DeletesAReceiverWithItsTable()
        {
            int impianto = ProgettoConImpianto();
            Aggiungi(impianto, "0020", "RICEV");
            // The table name is built before the delete, since the dtRx row holding the Id is gone
            // afterwards.
            string tabella = "dtEERx_" + Id(formMain.ds.dtRx, 0);
            Programma.Seleziona(Griglia, 0);

            // Yes answers the confirmation message box that the delete opens.
            using (Modale m = new Modale().Messaggio(DialogResult.Yes))
            {
                Programma.Chiama(F, "EliminaOggettoSelezionato");
                Assert.Equal(0, m.RisposteMancanti);
            }

            Assert.Equal(0, formMain.ds.dtRx.Rows.Count);
            Assert.Null(formMain.ds.Tables[tabella]);
            Assert.Equal(0, Griglia.Rows.Count);
        }

        [Fact]
        public void DuplicatesARemoteTwice()
        {
            int impianto = ProgettoConImpianto();
            Aggiungi(impianto, "0018", "CANCELLO");
            Programma.Seleziona(Griglia, 0);

            using (Modale m = new Modale().Poi<formDuplica>(d =>
            {
                // Two copies plus the original give the three CANCELLO rows counted below.
                Programma.Campo<NumericUpDown>(d, "numeroNumericUpDown").Value = 2;
                Programma.Clicca(d, "okButton");
            }))
            {
                Programma.Chiama(F, "dupplicaToolStripMenuItem_Click", F, EventArgs.Empty);
                Assert.Equal(0, m.RisposteMancanti);
            }

            // Aggiungi sets only the name, so Articolo 0300 is whatever formNuovo had preselected
            // for category 0018.
            Assert.Equal(3, formMain.ds.dtTx.Select("Nome = 'CANCELLO' AND Articolo = '0300'").Length);
            Assert.Equal(3, Griglia.Rows.Count);
        }

        [Fact]
        public void ASubstituteTakesTheNextCodeAndTheOldRemoteTurnsObsoleteAndRed()
        {
            int impianto = ProgettoConImpianto();
            Aggiungi(impianto, "0018", "GARAGE");
            DataRow vecchio = formMain.ds.dtTx.Rows[0];
            // A non-default counter on the old remote shows that the substitute copies
            // CounterLayer2 instead of resetting it.
            vecchio["CounterLayer2"] = (ushort)7;
            Programma.Seleziona(Griglia, 0);

            using (Modale m = new Modale().Messaggio(DialogResult.Yes))
            {
                // Yes confirms the substitution prompt; the substitute is appended as dtTx row 1.
                Programma.Chiama(F, "creasostToolStripMenuItem_Click", F, EventArgs.Empty);
                Assert.Equal(0, m.RisposteMancanti);
            }

            Assert.Equal(2, formMain.ds.dtTx.Rows.Count);
            DataRow nuovo = formMain.ds.dtTx.Rows[1];
            Assert.True((bool)vecchio["Obsoleto"]);
            Assert.False((bool)nuovo["Obsoleto"]);
            // For example, an old CodiceSostitutivo of 0 must give 1 for the substitute.
            Assert.Equal(Convert.ToInt32(vecchio["CodiceSostitutivo"]) + 1, Convert.ToInt32(nuovo["CodiceSostitutivo"]));
            Assert.Equal(new object[] { vecchio["CounterLayer1"], (ushort)7 }, new[] { nuovo["CounterLayer1"], nuovo["CounterLayer2"] });
            Assert.Equal(2, Griglia.Rows.Count);
            // CellFormatting is raised by hand for row 0, column 0 with an empty style, so the
            // color checked is the one the handler sets for the obsolete remote.
            DataGridViewCellFormattingEventArgs formato = new DataGridViewCellFormattingEventArgs(0, 0, Griglia.Rows[0].Cells[0].Value, typeof(string), new DataGridViewCellStyle());
            Programma.Chiama(F, "deviceDataGridView_CellFormatting", Griglia, formato);
            Assert.Equal(Color.Red, formato.CellStyle.BackColor);
        }

        [Fact]
        public void DoubleClickOpensThePropertiesOfTheSelectedDevice()
        {
            int impianto = ProgettoConImpianto();
            Aggiungi(impianto, "0018", "PRIMO");
            Aggiungi(impianto, "0018", "SECONDO");
            // Row 1 is chosen so the dialog must show the selected device rather than the first
            // one in the grid.
            Programma.Seleziona(Griglia, 1);
            string nome = null;

            using (Modale m = new Modale().Poi<formProprietaDispositivo>(p =>
            {
                nome = Programma.Campo<MaskedTextBox>(p, "nomeTextBox").Text;
                Programma.Clicca(p, "annullaButton");
            }))
            {
                Programma.Chiama(F, "deviceDataGridView_DoubleClick", Griglia, EventArgs.Empty);
                Assert.Equal(0, m.RisposteMancanti);
            }

            Assert.Equal("SECONDO", nome);
        }

        [Fact]
        public void AssociatesARemotesChannelsToAReceiversOutputs()
        {
            int impianto = ProgettoConImpianto();
            // After the second Aggiungi the grid lists category 0018, so row 0 selected below is
            // the remote, not the receiver.
            Aggiungi(impianto, "0020", "RICEV");
            Aggiungi(impianto, "0018", "TELEC");
            int rx = Id(formMain.ds.dtRx, 0);
            int tx = Id(formMain.ds.dtTx, 0);
            Programma.Seleziona(Griglia, 0);

            using (Modale m = new Modale().Poi<formAssociaDispositivo>(a =>
            {
                Programma.Seleziona(Programma.Campo<DataGridView>(a, "ricevitoriDataGridView"), 0);
                Programma.Clicca(a, "okButton");
            }))
            {
                Programma.Chiama(F, "associaToolStripMenuItem_Click", F, EventArgs.Empty);
                Assert.Equal(0, m.RisposteMancanti);
                Assert.Equal(0, m.MessaggiInattesi);
            }

            // Channels 1 to 4 map to outputs 1 to 4 of the receiver, separated by ';'; after '$'
            // comes a second group of four entries left as out:no|id:no.
            Assert.Equal("out:1|id:" + rx + ";out:2|id:" + rx + ";out:3|id:" + rx + ";out:4|id:" + rx + "$out:no|id:no;out:no|id:no;out:no|id:no;out:no|id:no",
                formMain.ds.dtTx.Rows[0]["DatiCanali"]);
            DataRowCollection ee = formMain.ds.Tables["dtEERx_" + rx].Rows;
            Assert.Equal(1, ee.Count);
            // The receiver's table gets one row naming the remote's Id, its table dtTx and Layer
            // 1.
            Assert.Equal(new object[] { tx, "dtTx", (byte)1 }, new[] { ee[0]["IdDispositivo"], ee[0]["dtDispositivo"], ee[0]["Layer"] });
        }

        [Fact]
        public void AssociatesACardToAnXp()
        {
            int impianto = ProgettoConImpianto();
            // The XP becomes dtTx row 0 and the card row 1; the grid then lists category 0019, so
            // row 0 selected below is the card.
            Aggiungi(impianto, "0125", "XP");
            Aggiungi(impianto, "0019", "TESSERA");
            int xp = Id(formMain.ds.dtTx, 0);
            int tessera = Id(formMain.ds.dtTx, 1);
            Programma.Seleziona(Griglia, 0);

            using (Modale m = new Modale().Poi<formAssociaDispositivoTasto>(a =>
            {
                DataGridView lettori = Programma.Campo<DataGridView>(a, "dispositiviDataGridView");
                // Column 1 of the readers grid holds the device Id and column 0 the tick box, so
                // ticking row 0 picks the XP.
                Assert.Equal(xp, lettori.Rows[0].Cells[1].Value);
                lettori.Rows[0].Cells[0].Value = true;
                Programma.Clicca(a, "okButton");
            }))
            {
                Programma.Chiama(F, "associaToolStripMenuItem_Click", F, EventArgs.Empty);
                Assert.Equal(0, m.RisposteMancanti);
            }

            // The link is stored on both sides: the card's DatiCanali names the XP, and the XP's
            // dtEEXp_ table lists the card.
            Assert.Equal("id:" + xp, formMain.ds.dtTx.Rows[1]["DatiCanali"]);
            DataRowCollection ee = formMain.ds.Tables["dtEEXp_" + xp].Rows;
            Assert.Equal(1, ee.Count);
            Assert.Equal(tessera, ee[0]["IdDispositivo"]);
        }
    }
}
