/*
 * Programs devices through the console from their property sheet and checks what the programming
 * writes back into the project. The constructor creates a new project with one plant and keeps its
 * Id for node keys and sheet calls. It also makes the console findable through the ROLLER_CONSOLE
 * variable and formMain.UsbPort; Dispose unlists it again. A test adds devices through the tree,
 * may associate a remote to the receiver, and then runs the sheet's Modale steps: press a button,
 * wait for the progress dialog to end, close the sheet. The assertions read serial numbers, flags,
 * per-device tables and the grid's colour rule.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Driver.Message;
using Roller.ralvitra_forms;
using Xunit;

namespace Roller.Tests
{
    /// <summary>
    /// Job 15: a device programmed through the console from its property sheet, as
    /// formMain.VisualizzaPropertyDispositivo opens it.
    /// </summary>
    [Collection("Programma")]
    public class SchedaDispositivoTests : IDisposable
    {
        /// <summary>
        /// Id of the plant made by the constructor, used in the node key "impianto:" + Id and
        /// passed as text to VisualizzaPropertyDispositivo.
        /// </summary>
        int _impianto;

        public SchedaDispositivoTests()
        {
            Programma.Libera();
            Programma.NuovoProgetto();
            using (Modale m = new Modale().Poi<formNuovoImpianto>(d =>
            {
                Programma.Campo<TextBox>(d, "nomeImpTextBox").Text = "Scuola";
                Programma.Clicca(d, "okButton");
            }))
            {
                F.AggiungiNuovo("impianto", "");
            }
            _impianto = (int)formMain.ds.dtImpianti.Rows[0]["Id"];
            // Every test starts with the console listed; the no-console test unlists it itself.
            Consolle(true);
        }

        public void Dispose()
        {
            // Unlisting restores UsbPort to UInt32.MaxValue and removes the variable, so a later
            // test class starts without a console.
            Consolle(false);
            Programma.Libera();
        }

        static formMain F
        {
            get { return Programma.Finestra; }
        }

        /// <summary>Lists the console stand-in (or not) and looks it up as the program does at start-up</summary>
        static void Consolle(bool elencata)
        {
            // UsbDescription is read from the Default instance of the Settings type in formMain's
            // assembly, found by reflection.
            string descrizione = (string)((ApplicationSettingsBase)typeof(formMain).Assembly.GetType("Roller.Properties.Settings").GetProperty("Default").GetValue(null))["UsbDescription"];
            // Passing null to SetEnvironmentVariable removes the variable.
            Environment.SetEnvironmentVariable("ROLLER_CONSOLE", elencata ? descrizione : null);
            formMain.UsbPort = elencata ? RollerDriver.GetMyFtdiSerialUsbPort(formMain.UsbPort, descrizione) : UInt32.MaxValue;
        }
        /// <summary>A device through its category node, Aggiungi nuovo and formNuovo (first article); returns its Id</summary>
        int Aggiungi(string categoria, string nome)
        {
            Programma.Libera();
            TreeView albero = Programma.Campo<TreeView>(F, "elencoTreeView");
            // The node path is impianti, then "impianto:" + plant Id, then "categoria:" + code,
            // for example impianto:1 and then categoria:0018.
            albero.SelectedNode = albero.Nodes["impianti"].Nodes["impianto:" + _impianto].Nodes["categoria:" + categoria];
            using (Modale m = new Modale().Poi<formNuovo>(n =>
            {
                Programma.Campo<MaskedTextBox>(n, "nomeTextBox").Text = nome;
                Programma.Clicca(n, "okButton");
            }))
            {
                Programma.Chiama(F, "nuovo_Click", F, EventArgs.Empty);
            }
            // Picks the table the device lands in: 0020 gives dtRx, 0274 gives dtTastiera and any
            // other code gives dtTx. Its last row is the one just added.
            DataTable tabella = categoria == "0020" ? (DataTable)formMain.ds.dtRx : categoria == "0274" ? (DataTable)formMain.ds.dtTastiera : formMain.ds.dtTx;
            return (int)tabella.Rows[tabella.Rows.Count - 1]["Id"];
        }

        /// <summary>The remote (in the grid) associated to the plant's receiver through Associa</summary>
        void Associa()
        {
            Programma.Libera();
            // Row 0 of the device grid is the remote just added. In the association dialog, row 0
            // is the plant's only receiver.
            Programma.Seleziona(F.deviceDataGridView, 0);
            using (Modale m = new Modale().Poi<formAssociaDispositivo>(a =>
            {
                Programma.Seleziona(Programma.Campo<DataGridView>(a, "ricevitoriDataGridView"), 0);
                Programma.Clicca(a, "okButton");
            }))
            {
                Programma.Chiama(F, "associaToolStripMenuItem_Click", F, EventArgs.Empty);
            }
        }

        /// <summary>Opens the device's sheet, presses Programma and then OK</summary>
        Modale Programmazione(string tipo, int id)
        {
            // Dopo posts the click through BeginInvoke, so it runs after the sheet step has
            // returned and the progress dialog it opens meets the next step. Quando keeps calling
            // Completata until the programming thread has ended; the last step then presses OK on
            // the sheet.
            Modale m = new Modale().Poi<formProprietaDispositivo>(p => Programma.Dopo(p, "programmaButton"))
                .Quando<formProgressivo>(Programma.Completata)
                .Poi<formProprietaDispositivo>(p => Programma.Clicca(p, "okButton"));
            using (m)
            {
                F.VisualizzaPropertyDispositivo(_impianto.ToString(), tipo, id.ToString());
            }
            // Returned already disposed, so the caller can assert its counters.
            return m;
        }

        /// <summary>The colour the device grid's own rule gives to a row's Id cell</summary>
        static Color Colore(int riga)
        {
            DataGridView griglia = F.deviceDataGridView;
            int colonna = griglia.Columns["idDataGridViewTextBoxColumn"].Index;
            // A fresh cell style is passed, so the back colour read afterwards is only what the
            // grid's private formatting handler set.
            DataGridViewCellFormattingEventArgs e = new DataGridViewCellFormattingEventArgs(colonna, riga, griglia.Rows[riga].Cells[colonna].Value, typeof(string), new DataGridViewCellStyle());
            Programma.Chiama(F, "deviceDataGridView_CellFormatting", griglia, e);
            return e.CellStyle.BackColor;
        }

        static uint SerialeConsolle(byte dispositivo)
        {
            MessageSerialNumberLayerRequest richiesta = new MessageSerialNumberLayerRequest();
            richiesta.DeviceType = dispositivo;
            richiesta.Layer = 1;
            // Asks the console for the layer-1 serial number of the given device type, to compare
            // with what the programming stored.
            return ((MessageSerialNumberLayerResponce)RollerDriver.RequestSerialNumber(formMain.UsbPort, richiesta).message.Data).SerialNumber;
        }

        [Fact]
        public void ARemoteStoresItsSerialNumberAndTurnsProgrammed()
        {
            Aggiungi("0020", "RICEV");
            int tx = Aggiungi("0018", "TELEC");
            Associa();
            // Yellow before programming and GreenYellow after. The row must still be the remote's,
            // so the colour follows the stored state.
            Assert.Equal(Color.Yellow, Colore(0));

            Modale m = Programmazione("tx", tx);

            Assert.Equal(0, m.MessaggiInattesi);
            Assert.Equal(0, m.RisposteMancanti);
            // The stored layer-1 serial must equal what the console reports for device type 1.
            Assert.Equal(SerialeConsolle(1), formMain.ds.dtTx[0].NumeroSerialeLayer1);
            Assert.True(formMain.ds.dtTx[0].ProgrammatoSostitutivo);
            Assert.Equal(tx, F.deviceDataGridView.Rows[0].Cells["idDataGridViewTextBoxColumn"].Value);
            Assert.Equal(Color.GreenYellow, Colore(0));
        }

        [Fact]
        public void AReceiverMarksItsAssociatedRemoteStored()
        {
            int rx = Aggiungi("0020", "RICEV");
            Aggiungi("0018", "TELEC");
            Associa();
            // un telecomando già programmato
            formMain.ds.dtTx[0].NumeroSerialeLayer1 = 4321;

            // Programming the receiver must set buttons 1 and 4 in the remote's EE record and
            // store a non-zero receiver serial.
            Modale m = Programmazione("rx", rx);

            Assert.Equal(0, m.MessaggiInattesi);
            Assert.Equal(0, m.RisposteMancanti);
            DataRow record = formMain.ds.Tables["dtEERx_" + rx].Rows[0];
            Assert.Equal((byte)1, record["FlagTasto1"]);
            Assert.Equal((byte)1, record["FlagTasto4"]);
            // la posizione EE che il ricevitore restituisce: la consolle simulata vi ripete il numero di serie inviato
            Assert.Equal((ushort)4321, record["EePosition"]);
            Assert.NotEqual(0u, formMain.ds.dtRx[0].NumeroSeriale);
        }

        [Fact]
        public void AKeypadWithACustomerUserIsProgrammed()
        {
            int tastiera = Aggiungi("0274", "TASTIERA");
            // Row 0 of dtClienti is the Administrator, so this customer is row 1, the row the
            // address book step below selects.
            formMain.ds.dtClienti.AdddtClientiRow("Mario", "Rossi", "", "", "", "", "", "", "", "", "", "", DateTime.Now, "", "", 1234, "ROSSI");
            string tabella = "dtFlagUtentiTastiera_" + tastiera;

            // Steps in order: add a customer on the sheet, pick Mario in the address book,
            // program, wait for the progress dialog, then press OK.
            using (Modale m = new Modale().Poi<formProprietaDispositivo>(p => Programma.Dopo(p, "aggiungiClienteButton"))
                .Poi<formListaRubrica>(r =>
                {
                    Programma.Seleziona(Programma.Campo<DataGridView>(r, "rubricaDataGridView"), 1);
                    Programma.Clicca(r, "okButton");
                })
                .Poi<formProprietaDispositivo>(p => Programma.Dopo(p, "programmaButton"))
                .Quando<formProgressivo>(Programma.Completata)
                .Poi<formProprietaDispositivo>(p => Programma.Clicca(p, "okButton")))
            {
                F.VisualizzaPropertyDispositivo(_impianto.ToString(), "tastiere", tastiera.ToString());
                Assert.Equal(0, m.MessaggiInattesi);
                Assert.Equal(0, m.RisposteMancanti);
            }

            DataRowCollection utenti = formMain.ds.Tables[tabella].Rows;
            // The keypad's table starts with one user row. Afterwards it must hold two, the second
            // referring to Mario, and both flagged 1 by the programming.
            Assert.Equal(2, utenti.Count);
            Assert.Equal(formMain.ds.dtClienti[1].Id, utenti[1]["IdCliente"]);
            Assert.Equal(new object[] { (byte)1, (byte)1 }, new[] { utenti[0]["Flag"], utenti[1]["Flag"] });
            Assert.True(formMain.ds.dtTastiera[0].Programmed);
            Assert.NotEqual(0u, formMain.ds.dtTastiera[0].NumeroSeriale);
        }

        [Fact]
        public void AKeypadsRangeTestShowsTheRange()
        {
            int tastiera = Aggiungi("0274", "TASTIERA");
            string mostrato = null;
            using (Modale m = new Modale().Poi<formProprietaDispositivo>(p =>
                {
                    // The range is set before the test range click. The message shows each end as
                    // three digits, so 5 and 20 appear as 005 - 020.
                    Programma.Campo<NumericUpDown>(p, "rangeUtentiDaNumericUpDown").Value = 5;
                    Programma.Campo<NumericUpDown>(p, "rangeUtentiANumericUpDown").Value = 20;
                    Programma.Dopo(p, "testRangeButton");
                })
                .Quando<formProgressivo>(Programma.Completata)
                .Quando<formProprietaDispositivo>(p =>
                {
                    // il messaggio che la scheda mostra (MessageBoxForm di Mono)
                    foreach (Form f in Application.OpenForms)
                    {
                        // Mono's message box is found by its type name. Its text is read from a
                        // private field and the box is closed, and returning true lets the next
                        // step run.
                        if (f.Visible && f.GetType().Name == "MessageBoxForm")
                        {
                            mostrato = Programma.Campo<string>(f, "msgbox_text");
                            f.Close();
                            return true;
                        }
                    }
                    return false;
                })
                .Poi<formProprietaDispositivo>(p => Programma.Clicca(p, "annullaButton")))
            {
                F.VisualizzaPropertyDispositivo(_impianto.ToString(), "tastiere", tastiera.ToString());
                Assert.Equal(0, m.MessaggiInattesi);
                Assert.Equal(0, m.RisposteMancanti);
            }
            Assert.Equal(formMain.rm.GetString("0572") + ": 005 - 020", mostrato);
        }

        [Fact]
        public void WithNoConsoleTheRemoteStaysUnprogrammedAndTheErrorIsShown()
        {
            Aggiungi("0020", "RICEV");
            int tx = Aggiungi("0018", "TELEC");
            Associa();
            // Unlisted after the association, so that only the programming finds no console.
            Consolle(false);

            Modale m = Programmazione("tx", tx);

            Assert.Equal(0, m.MessaggiInattesi);
            // Esito holds the progress dialog's last text, which must be the 0172 resource text.
            // The serial and the flag keep their defaults, and the row stays Yellow.
            Assert.Equal(formMain.rm.GetString("0172"), Programma.Esito);
            Assert.Equal(0u, formMain.ds.dtTx[0].NumeroSerialeLayer1);
            Assert.False(formMain.ds.dtTx[0].ProgrammatoSostitutivo);
            Assert.Equal(Color.Yellow, Colore(0));
        }
    }
}
