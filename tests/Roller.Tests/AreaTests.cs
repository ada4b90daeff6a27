/*
 * Tests the work area of the main window by calling its private event handlers and fields by name
 * through Programma.Chiama and Programma.Campo, then checking what each job leaves in the window,
 * the data set or the stored settings. The class is in the "Programma" collection, so its tests
 * run one after another on the same program window. Each test starts from Programma.NuovoProgetto
 * and builds what it needs with the ProgettoTests helpers. Dialogs a handler opens are scripted
 * beforehand with a Modale chain, where Poi acts on a form and Messaggio answers a message box,
 * and its counters are checked inside the using block. Shared state the tests change is put back
 * in finally blocks: the column flags, the column setting and formMain.rm.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using Roller.ralvitra_forms;
using Xunit;

namespace Roller.Tests
{
    /// <summary>The work area: search, columns and views, help, deleting devices, texts and reference data</summary>
    [Collection("Programma")]
    public class AreaTests : IDisposable
    {
        /// <summary>
        /// xUnit calls Dispose after every test of the class, whether it passed or failed, so
        /// Programma.Libera runs between tests.
        /// </summary>
        public void Dispose()
        {
            Programma.Libera();
        }

        [Fact]
        public void SearchListsTheDeviceAndDoubleClickOpensItsSheet()
        {
            Programma.NuovoProgetto();
            formMain f = Programma.Finestra;
            ProgettoTests.AggiungiImpianto("Condominio");
            ProgettoTests.AggiungiDispositivi("0020", 1, "CANCELLO");

            // The search box is a private field of the main window, reached by its Designer name.
            ToolStripTextBox cerca = Programma.Campo<ToolStripTextBox>(f, "findToolStripTextBox");
            // laid out at its designed width in the shown window, so there is a box to type in
            Assert.Equal(100, cerca.Width);
            // Only part of the name "CANCELLO" is typed, so the search has to match on part of a
            // name.
            cerca.Text = "CANCEL";
            Programma.Chiama(f, "findToolStripButton_Click", f, EventArgs.Empty);

            // One device was added, so the search must list exactly one item; Assert.Single fails
            // on zero or several.
            ListViewItem trovato = Assert.Single(f.messageListView.Items.Cast<ListViewItem>());
            // The Tag pairs the table with the device Id; category 0020 keeps its devices in dtRx.
            Assert.Equal("dtRx:1", trovato.Tag);
            Assert.Equal("CANCELLO", trovato.SubItems[1].Text);
            // The double-click handler is called directly, so the item is selected by hand as a
            // click would leave it.
            trovato.Selected = true;
            string scheda = null;
            // The scripted step reads the name on the device sheet and cancels it, so the sheet
            // changes nothing and its name can be checked after the dialog closes.
            using (Modale m = new Modale().Poi<formProprietaDispositivo>(p =>
            {
                scheda = Programma.Campo<MaskedTextBox>(p, "nomeTextBox").Text;
                Programma.Campo<Button>(p, "annullaButton").PerformClick();
            }))
            {
                Programma.Chiama(f, "messageListView_DoubleClick", f.messageListView, EventArgs.Empty);
                // No message box appeared beyond those scripted.
                Assert.Equal(0, m.MessaggiInattesi);
            }
            Assert.Equal("CANCELLO", scheda);
        }

        [Fact]
        public void ChosenColumnsAreShownAndSaved()
        {
            Programma.NuovoProgetto();
            formMain f = Programma.Finestra;
            // With the impianti node selected, the columns dialog works on the installations grid
            // and its ColumnImpianti setting, as the asserts below check.
            f.elencoTreeView.SelectedNode = f.elencoTreeView.Nodes["impianti"];
            // Roller.Properties.Settings is internal to the program
            object impostazioni = typeof(formMain).Assembly.GetType("Roller.Properties.Settings").GetProperty("Default").GetValue(null);
            PropertyInfo colonne = impostazioni.GetType().GetProperty("ColumnImpianti");
            // The stored string and a copy of the static flags are kept so the finally block can
            // put both back for later tests; Clone is needed because the loop below writes into
            // the same static array.
            string salvate = (string)colonne.GetValue(impostazioni);
            bool[] visibili = (bool[])formMain.visibleColumnImpianti.Clone();
            try
            {
                using (Modale m = new Modale().Poi<formVisibleColumns>(v =>
                {
                    // Unchecking item 2 hides the third column and leaves columns 0 and 1 as they
                    // were.
                    Programma.Campo<CheckedListBox>(v, "colonneCheckedListBox").SetItemChecked(2, false);
                    Programma.Campo<Button>(v, "okButton").PerformClick();
                }))
                {
                    Programma.Chiama(f, "colonneTool_Click", f, EventArgs.Empty);
                    // A count of 0 shows that the scripted formVisibleColumns step was reached.
                    Assert.Equal(0, m.RisposteMancanti);
                }

                Assert.False(f.impiantiDataGridView.Columns[2].Visible);
                Assert.True(f.impiantiDataGridView.Columns[1].Visible);
                // Reload reads the settings back from storage, so the next assert sees what was
                // saved and not only the value held in memory.
                Programma.Chiama(impostazioni, "Reload");
                // The setting holds one flag per column joined by '|'. After the change its first
                // three entries read "True|True|False".
                Assert.Equal("True|True|False", string.Join("|", ((string)colonne.GetValue(impostazioni)).Split('|').Take(3)));
            }
            finally
            {
                // The setting is saved again with its old value, since settings outlive the test
                // run.
                colonne.SetValue(impostazioni, salvate);
                Programma.Chiama(impostazioni, "Save");
                // Both the static flags and the grid columns are reset, because the grid keeps its
                // Visible values while the window stays open.
                for (int i = 0; i < visibili.Length; i++)
                {
                    formMain.visibleColumnImpianti[i] = visibili[i];
                    f.impiantiDataGridView.Columns[i].Visible = visibili[i];
                }
            }
        }

        [Fact]
        public void TileAndDetailsViewsAndTheRefreshedTree()
        {
            Programma.NuovoProgetto();
            formMain f = Programma.Finestra;
            ProgettoTests.AggiungiImpianto("Condominio");

            // The tile button switches the area list to large icons, and the details button
            // switches it back to the report view.
            Programma.Chiama(f, "tileTool_Click", f, EventArgs.Empty);
            Assert.Equal(View.LargeIcon, f.areaListView.View);
            Programma.Chiama(f, "dettagliTool_Click", f, EventArgs.Empty);
            Assert.Equal(View.Details, f.areaListView.View);

            // data changed where the tree is not rebuilt shows after the refresh
            formMain.ds.dtImpianti[0].Nome = "Villa";
            Programma.Chiama(f, "updateToolStripButton_Click", f, EventArgs.Empty);
            // The installation added above is the only child of the impianti node.
            Assert.Equal("Villa", f.elencoTreeView.Nodes["impianti"].Nodes[0].Text);
        }

        [Fact]
        public void HelpWithoutItsFileOpensNothing()
        {
            formMain f = Programma.Finestra;
            // The help PDF is assumed to be absent, so both the toolbar button and the list item
            // run into the missing-file case.
            Assert.False(File.Exists(Path.Combine(Application.StartupPath, "help", "ManagerMivaDex.pdf")));
            // the start page and its item "guida"
            f.elencoTreeView.SelectedNode = null;
            f.AggiornaClickTreeView();
            ListViewItem guida = f.areaListView.Items["guida"];
            // The item is both selected and focused because the double-click handler is called
            // directly.
            guida.Selected = true;
            guida.Focused = true;

            using (Modale m = new Modale())
            {
                Programma.Chiama(f, "guidaToolStripButton_Click", f, EventArgs.Empty);
                Programma.Chiama(f, "areaListView_DoubleClick", f.areaListView, EventArgs.Empty);
                // DoEvents processes pending window messages, so any window the two handlers
                // opened is shown before the check.
                Application.DoEvents();
                Assert.Equal(0, m.MessaggiInattesi);
            }
            // Only the main window may still be visible: no viewer and no unscripted dialog.
            Assert.Equal(new[] { f }, Application.OpenForms.Cast<Form>().Where(x => x.Visible));
        }

        /// <summary>Selects the device with Id 1 in the grid of its category and deletes it with Modifica → Elimina</summary>
        static void EliminaPrimo(string categoria)
        {
            formMain f = Programma.Finestra;
            // The path goes from impianti to the first installation and then to the node keyed
            // "categoria:" plus the category code.
            f.elencoTreeView.SelectedNode = f.elencoTreeView.Nodes["impianti"].Nodes[0].Nodes["categoria:" + categoria];
            f.deviceDataGridView.ClearSelection();
            // The first cell holds the device Id. Single throws unless exactly one row has Id 1.
            f.deviceDataGridView.Rows.Cast<DataGridViewRow>().Single(r => r.Cells[0].Value.ToString() == "1").Selected = true;
            // The delete confirmation is answered Yes.
            using (Modale m = new Modale().Messaggio(DialogResult.Yes))
            {
                Programma.Chiama(f, "elimina_Click", f, EventArgs.Empty);
                // Exactly one message box was answered, and its answer was Yes.
                Assert.Equal(DialogResult.Yes, Assert.Single(m.MessaggiRisposti));
            }
            // Programma.Libera runs after each deletion, so the second deletion starts from the
            // same window state as the first.
            Programma.Libera();
        }

        [Fact]
        public void DeletingDeviceOneKeepsTheTablesOfDeviceTen()
        {
            Programma.NuovoProgetto();
            ProgettoTests.AggiungiImpianto("Condominio");
            // Ten devices in each category means Ids 1 and 10 both exist. "dtEERx_10" begins with
            // "dtEERx_1", so a delete that matched on the name prefix would also drop device 10's
            // table.
            ProgettoTests.AggiungiDispositivi("0020", 10, "RX");
            ProgettoTests.AggiungiDispositivi("0274", 10, "TASTIERA");

            EliminaPrimo("0020");
            EliminaPrimo("0274");

            // Each category had 10 devices and one was deleted, which leaves 9. The grid still
            // shows the last category selected, 0274, so it has 9 rows too.
            Assert.Equal(9, formMain.ds.dtRx.Count);
            Assert.Null(formMain.ds.Tables["dtEERx_1"]);
            Assert.NotNull(formMain.ds.Tables["dtEERx_10"]);
            Assert.Equal(9, formMain.ds.dtTastiera.Count);
            Assert.Null(formMain.ds.Tables["dtFlagUtentiTastiera_1"]);
            Assert.NotNull(formMain.ds.Tables["dtFlagUtentiTastiera_10"]);
            Assert.Equal(9, Programma.Finestra.deviceDataGridView.Rows.Count);
        }

        /// <summary>The program's string table, noting every id it has no text for</summary>
        sealed class TestiChiesti : ResourceManager
        {
            /// <summary>
            /// Every lookup is passed to this wrapped manager, so the forms still receive their
            /// real texts.
            /// </summary>
            readonly ResourceManager _testi;
            public readonly List<string> Mancanti = new List<string>();

            public TestiChiesti(ResourceManager testi)
            {
                _testi = testi;
            }

            /// <summary>
            /// Only this overload is overridden. A missing text returns null as before and is added
            /// to the list each time it is asked for, so duplicates are removed later with
            /// Distinct.
            /// </summary>
            public override string GetString(string name, CultureInfo culture)
            {
                string testo = _testi.GetString(name, culture);
                if (testo == null)
                {
                    Mancanti.Add(name);
                }
                return testo;
            }
        }

        /// <summary>Shown controls (mono's own flag: no form here is shown) still holding the Designer's placeholder</summary>
        static IEnumerable<string> Segnaposti(Control c)
        {
            // mono keeps the control's own visibility flag in the private field is_visible; it is
            // read by reflection.
            FieldInfo mostrato = typeof(Control).GetField("is_visible", BindingFlags.Instance | BindingFlags.NonPublic);
            foreach (Control figlio in c.Controls)
            {
                // A hidden control is skipped together with all its children, since the continue
                // also skips the recursion below.
                if (!(bool)mostrato.GetValue(figlio))
                {
                    continue;
                }
                // A placeholder is the text "notext", or a non-empty Text equal to the control's
                // Name. Text boxes are left out of the name check. For example, a button named
                // okButton showing "okButton" inside panel1 is reported as "panel1.okButton".
                if (figlio.Text == "notext" || (figlio.Text != "" && figlio.Text == figlio.Name && !(figlio is TextBoxBase)))
                {
                    yield return c.Name + "." + figlio.Name;
                }
                // The recursion walks the tree depth first, so each hit is reported under its
                // direct parent's name.
                foreach (string s in Segnaposti(figlio))
                {
                    yield return s;
                }
            }
        }

        [Fact]
        public void EveryFormFindsItsTexts()
        {
            Programma.NuovoProgetto();
            formMain f = Programma.Finestra;
            ProgettoTests.AggiungiImpianto("Condominio");
            // One device of each of the five categories gives the lists and device sheets rows to
            // label.
            string[] categorie = { "0018", "0019", "0125", "0020", "0274" };
            foreach (string categoria in categorie)
            {
                ProgettoTests.AggiungiDispositivi(categoria, 1, "");
            }
            // The original manager is kept so the finally block can restore it.
            ResourceManager testi = formMain.rm;
            TestiChiesti chiesti = new TestiChiesti(testi);
            List<string> segnaposti = new List<string>();
            // The wrapper is installed before GlobalizeApp and before the forms are built, so
            // every text they ask for passes through it.
            formMain.rm = chiesti;
            try
            {
                Programma.Chiama(f, "GlobalizeApp");
                f.AggiornaTreeViewList("");
                List<Form> finestre = new List<Form>();
                foreach (Type t in typeof(formMain).Assembly.GetTypes())
                {
                    // This builds every form of the program's namespace that has a public
                    // parameterless constructor. formAssociaDispositivoTasto is left out here and
                    // built below once for each caller.
                    if (t.Namespace == "Roller.ralvitra_forms" && t.IsSubclassOf(typeof(Form)) && t.GetConstructor(Type.EmptyTypes) != null && t != typeof(formAssociaDispositivoTasto))
                    {
                        finestre.Add((Form)Activator.CreateInstance(t));
                    }
                }
                // the association dialog as each of its callers sets it up
                string filtro = formAssociaDispositivoTasto._filtroCardRemote;
                foreach (string chiamante in new[] { "0125", "0031", "0018" })
                {
                    formAssociaDispositivoTasto._filtroCardRemote = chiamante;
                    finestre.Add(new formAssociaDispositivoTasto());
                }
                formAssociaDispositivoTasto._filtroCardRemote = filtro;
                // the device sheet of each kind: tx 1, card 2, transponder 3 in dtTx; rx 1; keypad 1
                finestre.Add(new formProprietaDispositivo("1", "tx", "1"));
                finestre.Add(new formProprietaDispositivo("1", "card", "2"));
                finestre.Add(new formProprietaDispositivo("1", "transponder", "3"));
                finestre.Add(new formProprietaDispositivo("1", "rx", "1"));
                finestre.Add(new formProprietaDispositivo("1", "tastiere", "1"));
                // The forms are only built, never shown, which is why Segnaposti reads mono's own
                // visibility flag. Each form is disposed after it is scanned.
                foreach (Form finestra in finestre)
                {
                    segnaposti.AddRange(Segnaposti(finestra));
                    finestra.Dispose();
                }
            }
            finally
            {
                // formMain.rm is static, so the real manager is restored even if building a form
                // throws.
                formMain.rm = testi;
            }

            // Distinct lists each missing id once, however many forms asked for it.
            Assert.Empty(chiesti.Mancanti.Distinct());
            Assert.Empty(segnaposti);
        }

        [Fact]
        public void ReferenceDataHoldTheDriversDeviceCodesAndFrequencies()
        {
            formMain f = Programma.Finestra;
            // The driver's constants class is reached by name in the driver's assembly.
            Type costanti = typeof(Driver.Message.RollerDriver).Assembly.GetType("Driver.Roller");
            byte f433 = (byte)costanti.GetField("Frequency433Mhz").GetValue(null);
            byte f2400 = (byte)costanti.GetField("Frequency2p44Ghz").GetValue(null);
            // Every public field whose name starts with "Device" is taken as a device code, and
            // the table must hold one row per code.
            FieldInfo[] dispositivi = costanti.GetFields().Where(c => c.Name.StartsWith("Device")).ToArray();
            List<Roller.dati.dsDatas.dtDeviceRow> righe = formMain.dsDatas.dtDevice.Rows.Cast<Roller.dati.dsDatas.dtDeviceRow>().ToList();
            List<string> categorie = formMain.dsDatas.dtCategory.Rows.Cast<Roller.dati.dsDatas.dtCategoryRow>().Select(c => c.Name).ToList();

            Assert.Equal(dispositivi.Length, righe.Count);
            foreach (FieldInfo d in dispositivi)
            {
                Roller.dati.dsDatas.dtDeviceRow riga = Assert.Single(righe, r => r.Code == (byte)d.GetValue(null));
                // A name ending in 433 or 2400 fixes the expected frequency. A code with neither
                // suffix expects its row's own value, so the assert then only checks that this
                // value is one of the two bands.
                byte attesa = d.Name.EndsWith("433") ? f433 : d.Name.EndsWith("2400") ? f2400 : riga.Frequence;
                Assert.True(riga.Frequence == attesa && (attesa == f433 || attesa == f2400), d.Name);
                Assert.Contains(riga.Category, categorie);
                // Each row's Name is a text id that the string table must resolve.
                Assert.NotNull(formMain.rm.GetString(riga.Name));
            }
            // Ordering makes the check independent of row order: exactly these five categories
            // must exist.
            Assert.Equal(new[] { "0018", "0019", "0020", "0125", "0274" }, categorie.OrderBy(c => c));
        }
    }
}
