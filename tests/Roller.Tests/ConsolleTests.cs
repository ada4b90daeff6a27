/*
 * Tests the start-page jobs that talk to a simulated console: settings, reading a serial number,
 * resetting a device, and finding, editing, programming and deleting the records held in a
 * receiver or keypad. Before each test the constructor frees the program, opens a new project,
 * sets ROLLER_CONSOLE to the stored UsbDescription and looks up formMain.UsbPort with
 * RollerDriver.GetMyFtdiSerialUsbPort. Dispose clears the variable and the port again. Each job is
 * opened with VoceArea and driven by a Modale chain in which Poi acts on a form, Messaggio answers
 * a message box and Quando waits on formProgressivo until Programma.Completata. Values are copied
 * into locals inside the steps and asserted after the using block. Settings a test changes are
 * restored and saved in finally.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Driver.Message;
using Roller.ralvitra_forms;
using Xunit;

namespace Roller.Tests
{
    /// <summary>
    /// The jobs of the start page's area list that talk to the console: settings, reading a serial
    /// number, resetting a device, reading and editing the records held in a device.
    /// </summary>
    [Collection("Programma")]
    public class ConsolleTests : IDisposable
    {
        // codice che la consolle simulata restituisce al Link (stubs/FTD2XX_NET)
        const uint CodiceConsolle = 0x00012345;

        /// <summary>
        /// xUnit builds a new instance for every test, so this setup runs before each one.
        /// </summary>
        public ConsolleTests()
        {
            Programma.Libera();
            Programma.NuovoProgetto();
            // The variable is set before the port lookup, and both use the same stored
            // description.
            Environment.SetEnvironmentVariable("ROLLER_CONSOLE", (string)Impostazioni["UsbDescription"]);
            formMain.UsbPort = RollerDriver.GetMyFtdiSerialUsbPort(formMain.UsbPort, (string)Impostazioni["UsbDescription"]);
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("ROLLER_CONSOLE", null);
            // The port is set back to UInt32.MaxValue so a later test does not reuse this one.
            formMain.UsbPort = UInt32.MaxValue;
            Programma.Libera();
        }

        /// <summary>The program's Settings.Default (the class is internal to the program)</summary>
        static ApplicationSettingsBase Impostazioni
        {
            // The cast to ApplicationSettingsBase gives access to the indexer, Reload and Save
            // without naming the internal type.
            get { return (ApplicationSettingsBase)typeof(formMain).Assembly.GetType("Roller.Properties.Settings").GetProperty("Default").GetValue(null); }
        }

        /// <summary>Double-click on an item of the start page's area list</summary>
        static void VoceArea(string nome)
        {
            formMain f = Programma.Finestra;
            // Clearing the selected node and refreshing shows the start page, whose area list is
            // keyed by job name.
            Programma.Campo<TreeView>(f, "elencoTreeView").SelectedNode = null;
            f.AggiornaClickTreeView();
            ListView area = Programma.Campo<ListView>(f, "areaListView");
            // Items[nome] looks the item up by key. An unknown key gives null and throws on the
            // next access.
            area.Items[nome].Selected = true;
            area.Items[nome].Focused = true;
            // The handler is called directly with the area list as sender, after the item has been
            // selected and focused as a double-click would leave it.
            Programma.Chiama(f, "areaListView_DoubleClick", area, EventArgs.Empty);
        }

        static void Scegli(ComboBox combo, string id)
        {
            for (int i = 0; i < combo.Items.Count; i++)
            {
                // Items are compared by their shown text with the localized text of the id. There
                // is no break, so the last match wins, and no match leaves SelectedIndex as it
                // was. Setting SelectedIndex raises the combo's change event, as a user's pick
                // would.
                if (combo.GetItemText(combo.Items[i]) == formMain.rm.GetString(id)) combo.SelectedIndex = i;
            }
        }

        /// <summary>
        /// Picks the last article of the receivers, then the category 'id', which has fewer: the
        /// articles then listed, or the message of what the pick threw
        /// </summary>
        internal static string ArticoliDopoUnRicevitore(ComboBox categoria, ComboBox articolo, string id)
        {
            Scegli(categoria, "0020");
            // The last receiver article has a higher index than the shorter list of the next
            // category holds, which is the case the second pick tests.
            articolo.SelectedIndex = articolo.Items.Count - 1;
            // Record.Exception catches whatever the second pick throws instead of failing the
            // test, so the message can be compared.
            Exception errore = Record.Exception(() => Scegli(categoria, id));
            // Example: category 0018 gives the texts of 0300 and 0301 joined by '|', which
            // Articoli("0300", "0301") builds the same way.
            return errore != null ? errore.Message : string.Join("|", articolo.Items.Cast<object>().Select(articolo.GetItemText));
        }

        internal static string Articoli(params string[] id)
        {
            // The localized texts are joined in the order the ids are given, matching how
            // ArticoliDopoUnRicevitore joins the list.
            return string.Join("|", id.Select(formMain.rm.GetString));
        }

        #region Impostazioni

        [Fact]
        public void SettingsSaveTheAutomaticBackupAndApplyItToTheTimer()
        {
            // The stored settings and the timer's state are kept so the finally block can put them
            // back.
            bool abilitato = (bool)Impostazioni["EnableBkp"];
            decimal minuti = (decimal)Impostazioni["BkpMin"];
            System.Windows.Forms.Timer timer = Programma.Campo<System.Windows.Forms.Timer>(Programma.Finestra, "bkpTimer");
            bool timerAttivo = timer.Enabled;
            int intervallo = timer.Interval;
            try
            {
                using (Modale m = new Modale().Poi<formImpostazioni>(f =>
                {
                    Programma.Campo<CheckBox>(f, "bkpCheckBox").Checked = true;
                    // The value is 3 minutes, which the timer must turn into milliseconds.
                    Programma.Campo<NumericUpDown>(f, "bkpNumericUpDown").Value = 3;
                    Programma.Campo<Button>(f, "okButton").PerformClick();
                }))
                {
                    VoceArea("impostazioni");
                    Assert.Equal(0, m.MessaggiInattesi);
                }
                // Reload reads back what the dialog saved, not just the value held in memory.
                Impostazioni.Reload();
                Assert.True((bool)Impostazioni["EnableBkp"]);
                Assert.Equal(3m, (decimal)Impostazioni["BkpMin"]);
                Assert.True(timer.Enabled);
                // 3 minutes × 60 s × 1000 ms gives an interval of 180000.
                Assert.Equal(3 * 60 * 1000, timer.Interval);

                // The second pass only unticks the box, which must both save the flag and stop the
                // timer.
                using (Modale m = new Modale().Poi<formImpostazioni>(f =>
                {
                    Programma.Campo<CheckBox>(f, "bkpCheckBox").Checked = false;
                    Programma.Campo<Button>(f, "okButton").PerformClick();
                }))
                {
                    VoceArea("impostazioni");
                }
                Assert.False((bool)Impostazioni["EnableBkp"]);
                Assert.False(timer.Enabled);
            }
            finally
            {
                // The settings are written back and saved because they persist beyond the test;
                // the timer gets its old interval before it is re-enabled.
                Impostazioni["EnableBkp"] = abilitato;
                Impostazioni["BkpMin"] = minuti;
                Impostazioni.Save();
                timer.Interval = intervallo;
                timer.Enabled = timerAttivo;
            }
        }

        [Fact]
        public void SettingsLinkTheProjectToItsConsoleAndRefuseAnother()
        {
            string codice = null, stato = null, versione = null;
            using (Modale m = new Modale().Poi<formImpostazioni>(f =>
            {
                codice = Programma.Campo<TextBox>(f, "codiceTextBox").Text;
                stato = Programma.Campo<TextBox>(f, "statoTextBox").Text;
                // la consolle simulata risponde la sua versione, 1.0, finché un aggiornamento non ne scrive un'altra
                Programma.Campo<TabControl>(f, "tabControl1").SelectedTab = Programma.Campo<TabPage>(f, "firmwareTabPage");
                // The version is read on the firmware tab before the dialog is cancelled.
                Programma.Campo<Button>(f, "updateVfConsolleButton").PerformClick();
                versione = Programma.Campo<TextBox>(f, "vfConsolleTextBox").Text;
                Programma.Campo<Button>(f, "annullaButton").PerformClick();
            }))
            {
                VoceArea("impostazioni");
                Assert.Equal(0, m.MessaggiInattesi);
            }
            // Texts 0223 and 0170 are shown when the project is linked to the attached console.
            Assert.Equal(formMain.rm.GetString("0223"), codice);
            Assert.Equal(formMain.rm.GetString("0170"), stato);
            Assert.Equal("V 1.0", versione);
            // Opening the settings wrote the simulated console's code into the project.
            Assert.Equal(CodiceConsolle, formMain.ds.dtInstallatore[0].ConsolleCode);

            // 99 differs from CodiceConsolle, so the project now belongs to another console.
            formMain.ds.dtInstallatore[0].ConsolleCode = 99;
            using (Modale m = new Modale().Poi<formImpostazioni>(f =>
            {
                codice = Programma.Campo<TextBox>(f, "codiceTextBox").Text;
                stato = Programma.Campo<TextBox>(f, "statoTextBox").Text;
                Programma.Campo<Button>(f, "annullaButton").PerformClick();
            }))
            {
                VoceArea("impostazioni");
            }
            // Texts 0224 and 0177 are shown for the other console, and the project's code stays
            // 99: the dialog does not take over the attached console.
            Assert.Equal(formMain.rm.GetString("0224"), codice);
            Assert.Equal(formMain.rm.GetString("0177"), stato);
            Assert.Equal(99u, formMain.ds.dtInstallatore[0].ConsolleCode);
        }

        [Fact]
        public void SettingsResetForgetsTheConsoleCodeAndRestoresTheDefaults()
        {
            bool abilitato = (bool)Impostazioni["EnableBkp"];
            decimal minuti = (decimal)Impostazioni["BkpMin"];
            // The code 99 and a backup of 3 minutes give the reset something to undo.
            formMain.ds.dtInstallatore[0].ConsolleCode = 99;
            Impostazioni["BkpMin"] = 3m;
            string codice = null;
            decimal bkp = 0;
            try
            {
                using (Modale m = new Modale().Poi<formImpostazioni>(f =>
                {
                    // The reset button is pressed through Programma.Dopo. The chain then expects a
                    // message box answered OK and the dialog again.
                    Programma.Dopo(f, "resetButton");
                }).Messaggio(DialogResult.OK).Poi<formImpostazioni>(f =>
                {
                    codice = Programma.Campo<TextBox>(f, "codiceTextBox").Text;
                    bkp = Programma.Campo<NumericUpDown>(f, "bkpNumericUpDown").Value;
                    Programma.Campo<Button>(f, "annullaButton").PerformClick();
                }))
                {
                    VoceArea("impostazioni");
                    Assert.Equal(0, m.MessaggiInattesi);
                }
                Assert.Equal(formMain.rm.GetString("0223"), codice);
                // After the reset the backup minutes show the value 10.
                Assert.Equal(10m, bkp);
                // dopo il reset il progetto si lega di nuovo alla consolle collegata
                Assert.Equal(CodiceConsolle, formMain.ds.dtInstallatore[0].ConsolleCode);
            }
            finally
            {
                Impostazioni["EnableBkp"] = abilitato;
                Impostazioni["BkpMin"] = minuti;
                Impostazioni.Save();
            }
        }

        #endregion

        #region Numero seriale

        [Fact]
        public void ReadsTheSerialNumberOfARemote()
        {
            string seriale = null, codice = null, articoli = null;
            using (Modale m = new Modale().Poi<formCercaNumeroSeriale>(f =>
            {
                // The category 0018 list is captured after a receiver pick, and then article 0300
                // is chosen.
                articoli = ArticoliDopoUnRicevitore(f.categoriaComboBox, f.articoloComboBox, "0018");
                Scegli(f.articoloComboBox, "0300");
                Programma.Dopo(f, "okButton");
            }).Quando<formProgressivo>(Programma.Completata).Poi<formCercaNumeroSeriale>(f =>
            {
                seriale = Programma.Campo<TextBox>(f, "numeroSerialeTextBox").Text;
                codice = Programma.Campo<TextBox>(f, "codiceSostitutivoTextBox").Text;
                f.Close();
            }))
            {
                VoceArea("leggiseriale");
                Assert.Equal(0, m.MessaggiInattesi);
            }
            // A second request with DeviceType 1 and Layer 1 gets the number the simulation gives
            // for it; the dialog must show the same number.
            MessageSerialNumberLayerRequest richiesta = new MessageSerialNumberLayerRequest();
            richiesta.DeviceType = 1;
            richiesta.Layer = 1;
            RollerMessageWithCodeError risposta = RollerDriver.RequestSerialNumber(formMain.UsbPort, richiesta);
            Assert.Equal(Articoli("0300", "0301"), articoli);
            Assert.Equal(((MessageSerialNumberLayerResponce)risposta.message.Data).SerialNumber.ToString(), seriale);
            // The replacement code box shows "0".
            Assert.Equal("0", codice);
        }

        [Fact]
        public void ReadsTheSerialNumberOfA24GHzKeypadWithItsCounter()
        {
            string seriale = null;
            using (Modale m = new Modale().Poi<formCercaNumeroSeriale>(f =>
            {
                Scegli(f.categoriaComboBox, "0274");
                Scegli(f.articoloComboBox, "0311");
                Programma.Dopo(f, "okButton");
            }).Quando<formProgressivo>(Programma.Completata).Poi<formCercaNumeroSeriale>(f =>
            {
                seriale = Programma.Campo<TextBox>(f, "numeroSerialeTextBox").Text;
                f.Close();
            }))
            {
                VoceArea("leggiseriale");
                Assert.Equal(0, m.MessaggiInattesi);
            }
            // The keypad is asked with the no-layer request that carries a counter, with
            // DeviceType 12, and the dialog must show its number.
            MessageSerialNumberNoLayerCounterRequest richiesta = new MessageSerialNumberNoLayerCounterRequest();
            richiesta.DeviceType = 12;
            RollerMessageWithCodeError risposta = RollerDriver.RequestSerialNumber(formMain.UsbPort, richiesta);
            Assert.Equal(((MessageSerialNumberNoLayerCounterResponce)risposta.message.Data).SerialNumber.ToString(), seriale);
        }

        #endregion

        #region Resetta

        [Fact]
        public void ResetsAReceiverAfterConfirmation()
        {
            string articoli = null;
            using (Modale m = new Modale().Poi<formResetta>(f =>
            {
                // This checks the category 0274 list after a receiver pick, then goes back to the
                // receivers to reset article 0305.
                articoli = ArticoliDopoUnRicevitore(f.categoriaComboBox, f.articoloComboBox, "0274");
                Scegli(f.categoriaComboBox, "0020");
                Scegli(f.articoloComboBox, "0305");
                Programma.Dopo(f, "okButton");
            }).Messaggio(DialogResult.Yes).Quando<formProgressivo>(Programma.Completata).Poi<formResetta>(f => f.Close()))
            {
                VoceArea("resetta");
                Assert.Equal(0, m.MessaggiInattesi);
            }
            Assert.Equal(Articoli("0310", "0311"), articoli);
            // Esito holds the outcome text of the progress run; text 0201 is expected.
            Assert.Equal(formMain.rm.GetString("0201"), Programma.Esito);
            Assert.False(formProgressivo._abort);
            Assert.Equal(6, formProgressivo._resetDevice.CodeDevice);
        }

        #endregion

        #region Dati in memoria

        static string[] Riga(ListViewItem voce)
        {
            // Index 0 is the item's own text and the rest are its sub-item texts, in column order.
            string[] testi = new string[voce.SubItems.Count];
            for (int i = 0; i < testi.Length; i++) testi[i] = voce.SubItems[i].Text;
            return testi;
        }

        /// <summary>Selects the only row of the search results and clicks a button of the dialog</summary>
        static void SuRiga(formCercaDatiRxXp f, string pulsante)
        {
            ListView elenco = Programma.Campo<ListView>(f, "listViewRisRicerca");
            // Only the first row is selected; the search must have left at least one row.
            elenco.Items[0].Selected = true;
            Programma.Dopo(f, pulsante);
        }

        [Fact]
        public void AReceiverRecordIsFoundEditedProgrammedAndDeleted()
        {
            // la consolle simulata ripete i dati della richiesta: il numero di serie cercato torna
            // diviso tra la posizione EE (parola bassa) e il numero di serie (parola alta)
            const int cercato = 0x00070005;
            ListView elenco = null;
            string[] trovato = null, modificato = null, programmato = null;
            int rimaste = -1;
            Exception segno = null;
            using (Modale m = new Modale().Poi<formCercaDatiRxXp>(f =>
            {
                Scegli(f.articoloComboBox, "0305");
                Programma.Campo<RadioButton>(f, "radioButtonCercaPerNumeroSeriale").Checked = true;
                // a lone minus typed in the box is not a number yet
                NumericUpDown cerca = Programma.Campo<NumericUpDown>(f, "numericUpDownCerca");
                // The lone "-" goes through the KeyUp handler, and any exception is recorded and
                // must be null.
                cerca.Text = "-";
                segno = Record.Exception(() => Programma.Chiama(f, "numericUpDownCerca_KeyUp", cerca, new KeyEventArgs(Keys.OemMinus)));
                // The real value is set after the minus check, and the list is kept for the later
                // steps.
                Programma.Campo<NumericUpDown>(f, "numericUpDownCerca").Value = cercato;
                elenco = Programma.Campo<ListView>(f, "listViewRisRicerca");
                Programma.Dopo(f, "okButton");
            }).Quando<formProgressivo>(Programma.Completata).Poi<formCercaDatiRxXp>(f =>
            {
                trovato = Riga(elenco.Items[0]);
                SuRiga(f, "modificaButton");
            }).Poi<formModificaNomeSc>(d =>
            {
                d.nomeTextBox.Text = "CANCELLO";
                d.numericUpDown1.Value = 4;
                Programma.Campo<Button>(d, "okButton").PerformClick();
            }).Poi<formCercaDatiRxXp>(f =>
            {
                modificato = Riga(elenco.Items[0]);
                SuRiga(f, "programmaButton");
            }).Quando<formProgressivo>(Programma.Completata).Poi<formCercaDatiRxXp>(f =>
            {
                programmato = Riga(elenco.Items[0]);
                SuRiga(f, "eliminaButton");
            }).Quando<formProgressivo>(Programma.Completata).Poi<formCercaDatiRxXp>(f =>
            {
                rimaste = elenco.Items.Count;
                f.Close();
            }))
            {
                VoceArea("ricercadatirx");
                Assert.Equal(0, m.MessaggiInattesi);
            }
            Assert.Null(segno);
            // Columns 1 to 4 after the search show EE position 5, serial 7, "0" and text 0264.
            Assert.Equal(new[] { "5", "7", "0", formMain.rm.GetString("0264") }, new[] { trovato[1], trovato[2], trovato[3], trovato[4] });
            // After the edit the row shows the new name in column 0 and the number 4 in column 3.
            Assert.Equal(new[] { "CANCELLO", "5", "7", "4" }, new[] { modificato[0], modificato[1], modificato[2], modificato[3] });
            // la posizione EE che il ricevitore restituisce (qui il numero di serie inviato)
            Assert.Equal(new[] { "CANCELLO", "7", "7", "4" }, new[] { programmato[0], programmato[1], programmato[2], programmato[3] });
            // The delete leaves the result list empty.
            Assert.Equal(0, rimaste);
        }

        [Fact]
        public void AnXpRecordOfUnknownDeviceIsFoundEditedAndProgrammed()
        {
            ListView elenco = null;
            string[] trovato = null, programmato = null;
            using (Modale m = new Modale().Poi<formCercaDatiRxXp>(f =>
            {
                Scegli(f.articoloComboBox, "0303");
                Programma.Campo<RadioButton>(f, "radioButtonCercaPerNumeroSeriale").Checked = true;
                // This looks up an XP record by serial number 1234567.
                Programma.Campo<NumericUpDown>(f, "numericUpDownCerca").Value = 1234567;
                elenco = Programma.Campo<ListView>(f, "listViewRisRicerca");
                Programma.Dopo(f, "okButton");
            }).Quando<formProgressivo>(Programma.Completata).Poi<formCercaDatiRxXp>(f =>
            {
                trovato = Riga(elenco.Items[0]);
                SuRiga(f, "modificaButton");
            }).Poi<formModificaNomeSc>(d =>
            {
                d.nomeTextBox.Text = "PORTA2";
                d.numericUpDown1.Value = 5;
                Programma.Campo<Button>(d, "okButton").PerformClick();
            }).Poi<formCercaDatiRxXp>(f => SuRiga(f, "programmaButton")).Quando<formProgressivo>(Programma.Completata).Poi<formCercaDatiRxXp>(f =>
            {
                programmato = Riga(elenco.Items[0]);
                f.Close();
            }))
            {
                VoceArea("ricercadatixp");
                Assert.Equal(0, m.MessaggiInattesi);
            }
            // Column 4 shows text 0264 for a device the project does not know.
            Assert.Equal(formMain.rm.GetString("0264"), trovato[4]);
            Assert.Equal(formMain.rm.GetString("0201"), Programma.Esito);
            // After programming, the row keeps the edited name and the number 5 in column 3.
            Assert.Equal(new[] { "PORTA2", "5" }, new[] { programmato[0], programmato[3] });
        }

        [Fact]
        public void AKeypadUserIsFoundEditedProgrammedAndDeleted()
        {
            ListView elenco = null;
            string[] trovato = null, modificato = null;
            string programmato = null, articoli = null;
            int rimaste = -1;
            using (Modale m = new Modale().Poi<formCercaDatiRxXp>(f =>
            {
                // The keypad article list is captured after a receiver pick, then article 0310 is
                // chosen.
                articoli = ArticoliDopoUnRicevitore(f.categoriaComboBox, f.articoloComboBox, "0274");
                Scegli(f.articoloComboBox, "0310");
                Programma.Campo<RadioButton>(f, "radioButtonCercaPerNumeroSeriale").Checked = true;
                // The search uses user id 7 and password 42.
                Programma.Campo<NumericUpDown>(f, "useridNumericUpDown").Value = 7;
                Programma.Campo<NumericUpDown>(f, "passwordNumericUpDown").Value = 42;
                elenco = Programma.Campo<ListView>(f, "listViewRisRicerca");
                Programma.Dopo(f, "okButton");
            }).Quando<formProgressivo>(Programma.Completata).Poi<formCercaDatiRxXp>(f =>
            {
                trovato = Riga(elenco.Items[0]);
                SuRiga(f, "modificaButton");
            }).Poi<formModificaNomePasswordTasti>(d =>
            {
                Programma.Campo<MaskedTextBox>(d, "nomeTextBox").Text = "PORTONEA";
                Programma.Campo<NumericUpDown>(d, "passwordNumericUpDown").Value = 1234;
                Programma.Campo<CheckBox>(d, "tasto2CheckBox").Checked = true;
                Programma.Campo<Button>(d, "okButton").PerformClick();
            }).Poi<formCercaDatiRxXp>(f =>
            {
                modificato = Riga(elenco.Items[0]);
                SuRiga(f, "programmaButton");
            }).Quando<formProgressivo>(Programma.Completata).Poi<formCercaDatiRxXp>(f =>
            {
                // The outcome is read here, before the delete starts its own progress run.
                programmato = Programma.Esito;
                SuRiga(f, "eliminaButton");
            }).Quando<formProgressivo>(Programma.Completata).Poi<formCercaDatiRxXp>(f =>
            {
                rimaste = elenco.Items.Count;
                f.Close();
            }))
            {
                VoceArea("ricercadatirx");
                Assert.Equal(0, m.MessaggiInattesi);
            }
            Assert.Equal(Articoli("0310", "0311"), articoli);
            // The list pads user id 7 to three digits and password 42 to four, and column 3 is
            // still empty.
            Assert.Equal(new[] { "007", "0042", "" }, new[] { trovato[1], trovato[2], trovato[3] });
            // After the edit the whole row is the name, user 007, password 1234 and "2" for the
            // ticked key 2.
            Assert.Equal(new[] { "PORTONEA", "007", "1234", "2" }, modificato);
            Assert.Equal(formMain.rm.GetString("0201"), programmato);
            Assert.Equal(0, rimaste);
        }

        [Fact]
        public void UsersOfTwoKeypadsAreProgrammedOneAfterTheOther()
        {
            string[] articoli = { "0310", "0311" };
            string[] esiti = new string[2];
            // One Modale is extended in the loop, so the steps for both keypads are queued in
            // order before the dialog opens.
            Modale m = new Modale();
            for (int i = 0; i < articoli.Length; i++)
            {
                // k copies i because every lambda would otherwise capture the same loop variable,
                // which is 2 by the time the steps run.
                int k = i;
                m.Poi<formCercaDatiRxXp>(f =>
                {
                    Scegli(f.categoriaComboBox, "0274");
                    Scegli(f.articoloComboBox, articoli[k]);
                    Programma.Campo<RadioButton>(f, "radioButtonCercaPerNumeroSeriale").Checked = true;
                    Programma.Campo<NumericUpDown>(f, "useridNumericUpDown").Value = 7;
                    Programma.Dopo(f, "okButton");
                }).Quando<formProgressivo>(Programma.Completata).Poi<formCercaDatiRxXp>(f =>
                {
                    SuRiga(f, "programmaButton");
                }).Quando<formProgressivo>(p =>
                {
                    if (!Programma.Completata(p)) return false;
                    esiti[k] = Programma.Esito;
                    return true;
                });
            }
            // The closing step is added after the loop, so it runs after both passes.
            using (m.Poi<formCercaDatiRxXp>(f => f.Close()))
            {
                VoceArea("ricercadatirx");
                Assert.Equal(0, m.MessaggiInattesi);
            }
            // Both keypads must report text 0201.
            Assert.Equal(new[] { formMain.rm.GetString("0201"), formMain.rm.GetString("0201") }, esiti);
        }

        #endregion
    }
}
