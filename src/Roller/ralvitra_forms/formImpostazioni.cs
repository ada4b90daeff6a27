/*
 * Settings dialog: it loads saved preferences, the installer's console code from the shared
 * dataset, the console link status and the firmware files in the application's firmware folder
 * into tabbed controls. When OK is clicked it writes back only the backup options. The constructor
 * takes the resource manager and dataset from formMain before localizing captions, and Load then
 * runs Inizializza to fill the controls. Reset restores default settings, zeroes the console code
 * and reruns Inizializza. A firmware update parses the chosen file into records, stores them in
 * static fields of formProgressivo and shows that dialog to carry out the transfer.
 */
namespace Roller.ralvitra_forms
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Globalization;
    using System.IO;
    using System.Resources;
    using System.Windows.Forms;

    public class formImpostazioni : Form
    {
        private Button annullaButton;
        private Button downloadFirmwareButton;
        private CheckBox bkpCheckBox;
        private Label bkpLabel;
        private NumericUpDown bkpNumericUpDown;
        private Label codiceLabel;
        private TextBox codiceTextBox;
        private IContainer components = null;
        private Roller.dati.dsProgetto ds;
        private TabPage firmwareTabPage;
        private TabPage consoleTabPage;
        private TabControl tabControl1;
        private Label linguaLabel;
        private ComboBox linguaComboBox;
        private TabPage linguaTabPage;
        private Button okButton;
        private Label vfcLabel;
        private Button updateVfConsolleButton;
        private TextBox vfConsolleTextBox;
        private Button refreshButton;
        private TextBox statoTextBox;
        private Label selvfLabel;
        private ComboBox vfComboBox;
        private Label statoLabel;
        private Button resetButton;
        private Roller.ralvitra_class.ralvitraGenerale _cls = new Roller.ralvitra_class.ralvitraGenerale();
        private TabPage tabPage1;
        /// <summary>
        /// Static, so every instance shares the manager that the most recent constructor copied
        /// from formMain.
        /// </summary>
        public static ResourceManager rm;

        public formImpostazioni()
        {
            this.InitializeComponent();
            // Must be assigned before GlobalizeApp, which reads every caption through rm.
            rm = formMain.rm;
            this.ds = formMain.ds;
            this.GlobalizeApp();
            // Removed after its captions are set, so the language tab is never shown even though
            // Inizializza still fills its combo.
            this.tabControl1.TabPages.Remove(this.linguaTabPage);
        }

        private void downloadFirmwareButton_Click(object sender, EventArgs e)
        {
            // When no firmware file exists, the combo holds a text placeholder and the button is
            // disabled, so the Firmware cast below only runs on real entries.
            if (this.vfComboBox.SelectedIndex != -1)
            {
                if (MessageBox.Show(this, rm.GetString("0269"), Roller.Properties.Settings.Default.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                {
                    Roller.ralvitra_class.ralvitraGenerale.Firmware selectedItem = (Roller.ralvitra_class.ralvitraGenerale.Firmware) this.vfComboBox.SelectedItem;
                    // The console version is only refreshed when the value converts to exactly two
                    // bytes, shown as first byte dot second byte in the machine's byte order.
                    byte[] bytes = BitConverter.GetBytes(Roller.ralvitra_class.ralvitraGenerale.GetConsolleFirmwareVersion(formMain.UsbPort));
                    if (bytes.Length == 2)
                    {
                        this.vfConsolleTextBox.Text = "V " + bytes[0].ToString() + "." + bytes[1].ToString();
                    }
                    if (File.Exists(selectedItem.File))
                    {
                        string[] lines = File.ReadAllLines(selectedItem.File);
                        // Each record spans four lines, and the integer division drops any
                        // remainder. A 10-line file gives 2 records and its last 2 lines are
                        // ignored.
                        int records = lines.Length / 4;
                        int firstLine = 0;
                        string line1 = "";
                        string line2 = "";
                        string line3 = "";
                        string line4 = "";
                        formProgressivo progressivo = new formProgressivo {
                            Text = this.downloadFirmwareButton.Text + "..."
                        };
                        // The version text comes from the file name. For "V1.2", splitting at 'V'
                        // gives "1.2", then "1" and "2" are read as decimal bytes, and
                        // HexToUInt16(1, 2) yields 0x0201 = 513.
                        formProgressivo._writeFirmware.NewVersion = HexToUInt16(Convert.ToByte(selectedItem.Version.Split(new char[] { 'V' })[1].Split(new char[] { '.' })[0]), Convert.ToByte(selectedItem.Version.Split(new char[] { 'V' })[1].Split(new char[] { '.' })[1]));
                        // formProgressivo reads these static fields, so they must be filled before
                        // ShowDialog.
                        formProgressivo._writeFirmwareDatas = new formProgressivo.WriteFirmwareDatas[records];
                        for (int i = 0; i < records; i++)
                        {
                            firstLine = i * 4;
                            // Spaces are stripped so fixed character offsets work. Chars 0-5 hold
                            // the three address bytes (taken from the first line only), chars 6-21
                            // the first eight data bytes and chars 22-37 the next eight, giving 64
                            // data bytes per record.
                            line1 = lines[firstLine].Trim().Replace(" ", "");
                            line2 = lines[firstLine + 1].Trim().Replace(" ", "");
                            line3 = lines[firstLine + 2].Trim().Replace(" ", "");
                            line4 = lines[firstLine + 3].Trim().Replace(" ", "");
                            formProgressivo._writeFirmwareDatas[i].AddrU = byte.Parse(line1.Substring(0, 2), NumberStyles.HexNumber);
                            formProgressivo._writeFirmwareDatas[i].AddrH = byte.Parse(line1.Substring(2, 2), NumberStyles.HexNumber);
                            formProgressivo._writeFirmwareDatas[i].AddrL = byte.Parse(line1.Substring(4, 2), NumberStyles.HexNumber);
                            // ReverseHexBytes makes the first byte in the file the least
                            // significant. "0102030405060708" parses as 0x0807060504030201.
                            formProgressivo._writeFirmwareDatas[i].Data1 = ulong.Parse(this.ReverseHexBytes(line1.Substring(6, 0x10)), NumberStyles.HexNumber);
                            formProgressivo._writeFirmwareDatas[i].Data2 = ulong.Parse(this.ReverseHexBytes(line1.Substring(0x16, 0x10)), NumberStyles.HexNumber);
                            formProgressivo._writeFirmwareDatas[i].Data3 = ulong.Parse(this.ReverseHexBytes(line2.Substring(6, 0x10)), NumberStyles.HexNumber);
                            formProgressivo._writeFirmwareDatas[i].Data4 = ulong.Parse(this.ReverseHexBytes(line2.Substring(0x16, 0x10)), NumberStyles.HexNumber);
                            formProgressivo._writeFirmwareDatas[i].Data5 = ulong.Parse(this.ReverseHexBytes(line3.Substring(6, 0x10)), NumberStyles.HexNumber);
                            formProgressivo._writeFirmwareDatas[i].Data6 = ulong.Parse(this.ReverseHexBytes(line3.Substring(0x16, 0x10)), NumberStyles.HexNumber);
                            formProgressivo._writeFirmwareDatas[i].Data7 = ulong.Parse(this.ReverseHexBytes(line4.Substring(6, 0x10)), NumberStyles.HexNumber);
                            formProgressivo._writeFirmwareDatas[i].Data8 = ulong.Parse(this.ReverseHexBytes(line4.Substring(0x16, 0x10)), NumberStyles.HexNumber);
                        }
                        // Tells formProgressivo which operation to run; it is set after the data
                        // arrays are filled.
                        formProgressivo._typeDevice = "UpdateFirmware";
                        // The dialog result is ignored; the dialog is disposed whatever the
                        // outcome.
                        if (progressivo.ShowDialog(this) == DialogResult.OK)
                        {
                        }
                        progressivo.Dispose();
                    }
                }
            }
        }

        private void formImpostazioni_Load(object sender, EventArgs e)
        {
            this.Inizializza();
        }

        private void GlobalizeApp()
        {
            this.Text = rm.GetString("0009") + "...";
            this.consoleTabPage.Text = rm.GetString("0166");
            this.linguaTabPage.Text = rm.GetString("0167");
            this.codiceLabel.Text = rm.GetString("0168") + ":";
            this.statoLabel.Text = rm.GetString("0169") + ":";
            this.linguaLabel.Text = rm.GetString("0167") + ":";
            this.okButton.Text = rm.GetString("0104");
            this.annullaButton.Text = rm.GetString("0105");
            this.resetButton.Text = rm.GetString("0186");
            this.bkpCheckBox.Text = rm.GetString("0265");
            this.bkpLabel.Text = rm.GetString("0266");
            this.tabPage1.Text = rm.GetString("0267");
            this.firmwareTabPage.Text = rm.GetString("0270");
            this.vfcLabel.Text = rm.GetString("0271");
            this.selvfLabel.Text = rm.GetString("0272");
            this.downloadFirmwareButton.Text = rm.GetString("0273");
        }

        /// <summary>
        /// Writes the high byte then the low byte as two hex digits each and parses the result,
        /// which equals high*256+low. (1, 2) gives "0201" = 513.
        /// </summary>
        private static ushort HexToUInt16(byte lowByte, byte highByte)
        {
            string s = highByte.ToString("X2") + lowByte.ToString("X2");
            return ushort.Parse(s, NumberStyles.HexNumber);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The NumericUpDown starts at the decimal built from bits {1,0,0,0},
        /// which is 1, and keeps the default 0-100 range. OK and Cancel close the dialog through
        /// their DialogResult, while Reset has none and leaves the dialog open.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(formImpostazioni));
            this.tabControl1 = new TabControl();
            this.consoleTabPage = new TabPage();
            this.refreshButton = new Button();
            this.statoTextBox = new TextBox();
            this.codiceTextBox = new TextBox();
            this.codiceLabel = new Label();
            this.statoLabel = new Label();
            this.linguaTabPage = new TabPage();
            this.linguaComboBox = new ComboBox();
            this.linguaLabel = new Label();
            this.tabPage1 = new TabPage();
            this.bkpCheckBox = new CheckBox();
            this.bkpNumericUpDown = new NumericUpDown();
            this.bkpLabel = new Label();
            this.firmwareTabPage = new TabPage();
            this.downloadFirmwareButton = new Button();
            this.vfComboBox = new ComboBox();
            this.selvfLabel = new Label();
            this.updateVfConsolleButton = new Button();
            this.vfConsolleTextBox = new TextBox();
            this.vfcLabel = new Label();
            this.annullaButton = new Button();
            this.okButton = new Button();
            this.resetButton = new Button();
            this.tabControl1.SuspendLayout();
            this.consoleTabPage.SuspendLayout();
            this.linguaTabPage.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.bkpNumericUpDown.BeginInit();
            this.firmwareTabPage.SuspendLayout();
            base.SuspendLayout();
            this.tabControl1.Controls.Add(this.consoleTabPage);
            this.tabControl1.Controls.Add(this.linguaTabPage);
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.firmwareTabPage);
            this.tabControl1.Location = new Point(12, 12);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new Size(390, 0xcb);
            this.tabControl1.TabIndex = 4;
            this.consoleTabPage.Controls.Add(this.refreshButton);
            this.consoleTabPage.Controls.Add(this.statoTextBox);
            this.consoleTabPage.Controls.Add(this.codiceTextBox);
            this.consoleTabPage.Controls.Add(this.codiceLabel);
            this.consoleTabPage.Controls.Add(this.statoLabel);
            this.consoleTabPage.Location = new Point(4, 0x16);
            this.consoleTabPage.Name = "consoleTabPage";
            this.consoleTabPage.Padding = new Padding(3);
            this.consoleTabPage.Size = new Size(0x17e, 0xb1);
            this.consoleTabPage.TabIndex = 0;
            this.consoleTabPage.Text = "console";
            this.consoleTabPage.UseVisualStyleBackColor = true;
            this.refreshButton.FlatStyle = FlatStyle.Flat;
            this.refreshButton.ForeColor = Color.Green;
            this.refreshButton.Image = (Image) manager.GetObject("refreshButton.Image");
            this.refreshButton.Location = new Point(0x102, 0x6c);
            this.refreshButton.Name = "refreshButton";
            this.refreshButton.Size = new Size(0x1a, 0x1a);
            this.refreshButton.TabIndex = 4;
            this.refreshButton.UseVisualStyleBackColor = true;
            this.refreshButton.Click += new EventHandler(this.refreshButton_Click);
            this.statoTextBox.Location = new Point(0x5d, 0x70);
            this.statoTextBox.Name = "statoTextBox";
            this.statoTextBox.ReadOnly = true;
            this.statoTextBox.Size = new Size(0x9f, 20);
            this.statoTextBox.TabIndex = 3;
            this.codiceTextBox.Location = new Point(0x5d, 0x36);
            this.codiceTextBox.Name = "codiceTextBox";
            this.codiceTextBox.ReadOnly = true;
            this.codiceTextBox.Size = new Size(0x9f, 20);
            this.codiceTextBox.TabIndex = 2;
            this.codiceLabel.AutoSize = true;
            this.codiceLabel.Location = new Point(90, 0x26);
            this.codiceLabel.Name = "codiceLabel";
            this.codiceLabel.Size = new Size(0x62, 13);
            this.codiceLabel.TabIndex = 1;
            this.codiceLabel.Text = "codice_installatore:";
            this.statoLabel.AccessibleDescription = "";
            this.statoLabel.AutoSize = true;
            this.statoLabel.Location = new Point(90, 0x5f);
            this.statoLabel.Name = "statoLabel";
            this.statoLabel.Size = new Size(0x21, 13);
            this.statoLabel.TabIndex = 0;
            this.statoLabel.Text = "stato:";
            this.linguaTabPage.Controls.Add(this.linguaComboBox);
            this.linguaTabPage.Controls.Add(this.linguaLabel);
            this.linguaTabPage.Location = new Point(4, 0x16);
            this.linguaTabPage.Name = "linguaTabPage";
            this.linguaTabPage.Padding = new Padding(3);
            this.linguaTabPage.Size = new Size(0x17e, 0xb1);
            this.linguaTabPage.TabIndex = 1;
            this.linguaTabPage.Text = "lingua";
            this.linguaTabPage.UseVisualStyleBackColor = true;
            this.linguaComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.linguaComboBox.FormattingEnabled = true;
            this.linguaComboBox.Location = new Point(0x7b, 0x4d);
            this.linguaComboBox.Name = "linguaComboBox";
            this.linguaComboBox.Size = new Size(0x79, 0x15);
            this.linguaComboBox.TabIndex = 3;
            this.linguaLabel.AutoSize = true;
            this.linguaLabel.Location = new Point(120, 0x3d);
            this.linguaLabel.Name = "linguaLabel";
            this.linguaLabel.Size = new Size(0x2a, 13);
            this.linguaLabel.TabIndex = 2;
            this.linguaLabel.Text = "Lingua:";
            this.tabPage1.Controls.Add(this.bkpCheckBox);
            this.tabPage1.Controls.Add(this.bkpNumericUpDown);
            this.tabPage1.Controls.Add(this.bkpLabel);
            this.tabPage1.Location = new Point(4, 0x16);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new Padding(3);
            this.tabPage1.Size = new Size(0x17e, 0xb1);
            this.tabPage1.TabIndex = 2;
            this.tabPage1.Text = "backup";
            this.tabPage1.UseVisualStyleBackColor = true;
            this.bkpCheckBox.AutoSize = true;
            this.bkpCheckBox.Location = new Point(50, 0x2f);
            this.bkpCheckBox.Name = "bkpCheckBox";
            this.bkpCheckBox.Size = new Size(0xa5, 0x11);
            this.bkpCheckBox.TabIndex = 2;
            this.bkpCheckBox.Text = "abilita salvataggio automatico";
            this.bkpCheckBox.UseVisualStyleBackColor = true;
            this.bkpNumericUpDown.Location = new Point(50, 0x6b);
            this.bkpNumericUpDown.Name = "bkpNumericUpDown";
            this.bkpNumericUpDown.Size = new Size(0x46, 20);
            this.bkpNumericUpDown.TabIndex = 1;
            int[] bits = new int[4];
            bits[0] = 1;
            this.bkpNumericUpDown.Value = new decimal(bits);
            this.bkpLabel.AutoSize = true;
            this.bkpLabel.Location = new Point(0x2f, 0x5b);
            this.bkpLabel.Name = "bkpLabel";
            this.bkpLabel.Size = new Size(0xa7, 13);
            this.bkpLabel.TabIndex = 0;
            this.bkpLabel.Text = "salvataggio automatico ogni (min):";
            this.firmwareTabPage.Controls.Add(this.downloadFirmwareButton);
            this.firmwareTabPage.Controls.Add(this.vfComboBox);
            this.firmwareTabPage.Controls.Add(this.selvfLabel);
            this.firmwareTabPage.Controls.Add(this.updateVfConsolleButton);
            this.firmwareTabPage.Controls.Add(this.vfConsolleTextBox);
            this.firmwareTabPage.Controls.Add(this.vfcLabel);
            this.firmwareTabPage.Location = new Point(4, 0x16);
            this.firmwareTabPage.Name = "firmwareTabPage";
            this.firmwareTabPage.Padding = new Padding(3);
            this.firmwareTabPage.Size = new Size(0x17e, 0xb1);
            this.firmwareTabPage.TabIndex = 3;
            this.firmwareTabPage.Text = "firmware";
            this.firmwareTabPage.UseVisualStyleBackColor = true;
            this.downloadFirmwareButton.FlatStyle = FlatStyle.Flat;
            this.downloadFirmwareButton.ForeColor = Color.Green;
            this.downloadFirmwareButton.Image = (Image) manager.GetObject("downloadFirmwareButton.Image");
            this.downloadFirmwareButton.Location = new Point(0x77, 0x80);
            this.downloadFirmwareButton.Name = "downloadFirmwareButton";
            this.downloadFirmwareButton.Size = new Size(0x87, 30);
            this.downloadFirmwareButton.TabIndex = 10;
            this.downloadFirmwareButton.Text = "aggiorna";
            this.downloadFirmwareButton.TextImageRelation = TextImageRelation.TextBeforeImage;
            this.downloadFirmwareButton.UseVisualStyleBackColor = true;
            this.downloadFirmwareButton.Click += new EventHandler(this.downloadFirmwareButton_Click);
            this.vfComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.vfComboBox.FormattingEnabled = true;
            this.vfComboBox.Location = new Point(0x5f, 0x65);
            this.vfComboBox.Name = "vfComboBox";
            this.vfComboBox.Size = new Size(0xbf, 0x15);
            this.vfComboBox.TabIndex = 9;
            this.selvfLabel.AccessibleDescription = "";
            this.selvfLabel.AutoSize = true;
            this.selvfLabel.Location = new Point(0x5c, 0x55);
            this.selvfLabel.Name = "selvfLabel";
            this.selvfLabel.Size = new Size(0xbc, 13);
            this.selvfLabel.TabIndex = 8;
            this.selvfLabel.Text = "seleziona versione per aggiornamento:";
            this.updateVfConsolleButton.FlatStyle = FlatStyle.Flat;
            this.updateVfConsolleButton.ForeColor = Color.Green;
            this.updateVfConsolleButton.Image = (Image) manager.GetObject("updateVfConsolleButton.Image");
            this.updateVfConsolleButton.Location = new Point(0x104, 0x21);
            this.updateVfConsolleButton.Name = "updateVfConsolleButton";
            this.updateVfConsolleButton.Size = new Size(0x1a, 0x1a);
            this.updateVfConsolleButton.TabIndex = 7;
            this.updateVfConsolleButton.UseVisualStyleBackColor = true;
            this.updateVfConsolleButton.Click += new EventHandler(this.updateVfConsolleButton_Click);
            this.vfConsolleTextBox.Location = new Point(0x5f, 0x25);
            this.vfConsolleTextBox.Name = "vfConsolleTextBox";
            this.vfConsolleTextBox.ReadOnly = true;
            this.vfConsolleTextBox.Size = new Size(0x9f, 20);
            this.vfConsolleTextBox.TabIndex = 6;
            this.vfcLabel.AccessibleDescription = "";
            this.vfcLabel.AutoSize = true;
            this.vfcLabel.Location = new Point(0x5c, 0x14);
            this.vfcLabel.Name = "vfcLabel";
            this.vfcLabel.Size = new Size(0x86, 13);
            this.vfcLabel.TabIndex = 5;
            this.vfcLabel.Text = "versione firmware consolle:";
            this.annullaButton.BackColor = Color.Lavender;
            this.annullaButton.DialogResult = DialogResult.Cancel;
            this.annullaButton.FlatStyle = FlatStyle.Flat;
            this.annullaButton.ForeColor = Color.SteelBlue;
            this.annullaButton.Image = (Image) manager.GetObject("annullaButton.Image");
            this.annullaButton.Location = new Point(0x13c, 0xe0);
            this.annullaButton.Name = "annullaButton";
            this.annullaButton.Size = new Size(0x56, 0x2a);
            this.annullaButton.TabIndex = 0x42;
            this.annullaButton.Text = "notext";
            this.annullaButton.TextImageRelation = TextImageRelation.ImageAboveText;
            this.annullaButton.UseVisualStyleBackColor = false;
            this.okButton.BackColor = Color.Lavender;
            this.okButton.DialogResult = DialogResult.OK;
            this.okButton.FlatStyle = FlatStyle.Flat;
            this.okButton.ForeColor = Color.SteelBlue;
            this.okButton.Image = (Image) manager.GetObject("okButton.Image");
            this.okButton.Location = new Point(0xe0, 0xe0);
            this.okButton.Name = "okButton";
            this.okButton.Size = new Size(0x56, 0x2a);
            this.okButton.TabIndex = 0x41;
            this.okButton.Text = "notext";
            this.okButton.TextImageRelation = TextImageRelation.ImageAboveText;
            this.okButton.UseVisualStyleBackColor = false;
            this.okButton.Click += new EventHandler(this.okButton_Click);
            this.resetButton.BackColor = Color.Lavender;
            this.resetButton.FlatStyle = FlatStyle.Flat;
            this.resetButton.ForeColor = Color.SteelBlue;
            this.resetButton.Image = (Image) manager.GetObject("resetButton.Image");
            this.resetButton.Location = new Point(12, 0xe0);
            this.resetButton.Name = "resetButton";
            this.resetButton.Size = new Size(0x97, 0x2a);
            this.resetButton.TabIndex = 0x43;
            this.resetButton.Text = "notext";
            this.resetButton.TextImageRelation = TextImageRelation.ImageAboveText;
            this.resetButton.UseVisualStyleBackColor = false;
            this.resetButton.Click += new EventHandler(this.resetButton_Click);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.WhiteSmoke;
            base.ClientSize = new Size(0x19e, 0x113);
            base.Controls.Add(this.resetButton);
            base.Controls.Add(this.annullaButton);
            base.Controls.Add(this.okButton);
            base.Controls.Add(this.tabControl1);
            base.Icon = (Icon) manager.GetObject("$this.Icon");
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "formImpostazioni";
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Impostazioni";
            base.Load += new EventHandler(this.formImpostazioni_Load);
            this.tabControl1.ResumeLayout(false);
            this.consoleTabPage.ResumeLayout(false);
            this.consoleTabPage.PerformLayout();
            this.linguaTabPage.ResumeLayout(false);
            this.linguaTabPage.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.bkpNumericUpDown.EndInit();
            this.firmwareTabPage.ResumeLayout(false);
            this.firmwareTabPage.PerformLayout();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Fills every tab from settings, the dataset, the console link and the firmware folder.
        /// Any exception stops it at that point and is reported, leaving the controls filled so
        /// far.
        /// </summary>
        private void Inizializza()
        {
            try
            {
                string[] languageEntries;
                Roller.ralvitra_class.ralvitraGenerale.Language[] languageArray;
                Roller.ralvitra_class.ralvitraGenerale.Language language;
                uint consolleCode;
                this.bkpCheckBox.Checked = Roller.Properties.Settings.Default.EnableBkp;
                this.bkpNumericUpDown.Value = Roller.Properties.Settings.Default.BkpMin;
                // Languages is expected as "code|name" pairs joined by commas. An entry without
                // '|' throws, and the catch below ends initialization there.
                languageEntries = Roller.Properties.Settings.Default.Languages.Split(new char[] { ',' });
                int index = 0;
                languageArray = new Roller.ralvitra_class.ralvitraGenerale.Language[languageEntries.Length];
                while (index < languageEntries.Length)
                {
                    languageArray[index] = new Roller.ralvitra_class.ralvitraGenerale.Language(languageEntries[index].Split(new char[] { '|' })[ 0 ], languageEntries[ index ].Split(new char[] { '|' })[ 1 ] );
                    ++index;
                }
                this.linguaComboBox.DataSource = languageArray;
                this.linguaComboBox.DisplayMember = "Lang";
                // Selects the entry whose Code equals the saved Language; with no match the combo
                // keeps its default selection.
                for (index = 0; index < this.linguaComboBox.Items.Count; ++index)
                {
                    language = (Roller.ralvitra_class.ralvitraGenerale.Language) this.linguaComboBox.Items[index];
                    if (language.Code == Roller.Properties.Settings.Default.Language)
                    {
                        this.linguaComboBox.SelectedIndex = index;
                        break;
                    }
                }
                consolleCode = 0;
                // With no installer row, the console tab and Reset button are hidden and the code
                // stays 0.
                if (this.ds.dtInstallatore.Rows.Count > 0)
                {
                    // This unboxing cast only succeeds if the column holds a uint; any other type
                    // throws InvalidCastException.
                    consolleCode = (uint) this.ds.dtInstallatore.Rows[0]["ConsolleCode"];
                }
                else
                {
                    this.tabControl1.TabPages.Remove(this.consoleTabPage);
                    this.resetButton.Visible = false;
                }
                if (consolleCode != 0)
                {
                    this.codiceTextBox.Text = formMain.rm.GetString("0224");
                }
                else
                {
                    this.codiceTextBox.Text = formMain.rm.GetString("0223");
                }
                // Link's result code is mapped by GetDescriptionError to a resource key, whose
                // text becomes the status.
                this.statoTextBox.Text = rm.GetString(Roller.ralvitra_class.ralvitraGenerale.GetDescriptionError(Roller.ralvitra_class.ralvitraGenerale.Link(formMain.UsbPort)));
                // A missing firmware folder throws here and the rest of initialization is skipped.
                string[] files = Directory.GetFiles(Application.StartupPath + @"\firmware", "*.firmware");
                Roller.ralvitra_class.ralvitraGenerale.Firmware[] firmwareArray = new Roller.ralvitra_class.ralvitraGenerale.Firmware[files.Length];
                for (index = 0; index < files.Length; ++index)
                {
                    FileInfo info = new FileInfo(files[index]);
                    // The version is the text between the first and second underscore with the
                    // extension removed. "consolle_V1.2.firmware" gives "V1.2". A name without an
                    // underscore throws.
                    string version = info.Name.Split(new char[] { '_' })[1];
                    version = version.Replace(info.Extension, "");
                    firmwareArray[index] = new Roller.ralvitra_class.ralvitraGenerale.Firmware(files[index], version);
                }
                if (files.Length > 0)
                {
                    this.vfComboBox.DataSource = firmwareArray;
                    this.vfComboBox.DisplayMember = "Version";
                    this.downloadFirmwareButton.Enabled = true;
                }
                else
                {
                    this.vfComboBox.Items.Clear();
                    this.vfComboBox.Items.Add(rm.GetString("0268"));
                    this.vfComboBox.SelectedIndex = 0;
                    this.downloadFirmwareButton.Enabled = false;
                }
            }
            catch (Exception exception)
            {
                Roller.ralvitra_class.ralvitraGenerale.SegnalazioneErrore(exception.Source, exception.StackTrace, exception.Message);
            }
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Only the backup options are saved. The dialog still closes through OK's
                // DialogResult even if saving fails and the error is reported.
                Roller.Properties.Settings.Default.BkpMin = this.bkpNumericUpDown.Value;
                Roller.Properties.Settings.Default.EnableBkp = this.bkpCheckBox.Checked;
                Roller.Properties.Settings.Default.Save();
            }
            catch (Exception exception)
            {
                Roller.ralvitra_class.ralvitraGenerale.SegnalazioneErrore(exception.Source, exception.StackTrace, exception.Message);
            }
        }

        private void refreshButton_Click(object sender, EventArgs e)
        {
            this.statoTextBox.Text = "........";
            // Re-queries the console link exactly as Inizializza does.
            this.statoTextBox.Text = rm.GetString(Roller.ralvitra_class.ralvitraGenerale.GetDescriptionError(Roller.ralvitra_class.ralvitraGenerale.Link(formMain.UsbPort)));
        }

        private void resetButton_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(this, rm.GetString("0292"), Roller.Properties.Settings.Default.ProductName, MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.OK)
            {
                // The installer row's console code is zeroed only in the in-memory dataset.
                // Inizializza then redraws the controls from the restored defaults.
                Roller.Properties.Settings.Default.Reset();
                if (this.ds.dtInstallatore.Rows.Count > 0)
                {
                    this.ds.dtInstallatore.Rows[0]["ConsolleCode"] = 0;
                }
                this.Inizializza();
            }
        }

        /// <summary>
        /// Reverses the order of the eight two-digit byte pairs. Any length other than 16 returns
        /// an empty string, which the callers' ulong.Parse rejects.
        /// </summary>
        private string ReverseHexBytes(string hex)
        {
            string reversed = "";
            if (hex.Length == 0x10)
            {
                string byte0 = hex.Substring(0, 2);
                string byte1 = hex.Substring(2, 2);
                string byte2 = hex.Substring(4, 2);
                string byte3 = hex.Substring(6, 2);
                string byte4 = hex.Substring(8, 2);
                string byte5 = hex.Substring(10, 2);
                string byte6 = hex.Substring(12, 2);
                string byte7 = hex.Substring(14, 2);
                reversed = byte7 + byte6 + byte5 + byte4 + byte3 + byte2 + byte1 + byte0;
            }
            return reversed;
        }

        /// <summary>
        /// Reads the console firmware version with the same two-byte rule used before a firmware
        /// download.
        /// </summary>
        private void updateVfConsolleButton_Click(object sender, EventArgs e)
        {
            byte[] bytes = BitConverter.GetBytes(Roller.ralvitra_class.ralvitraGenerale.GetConsolleFirmwareVersion(formMain.UsbPort));
            if (bytes.Length == 2)
            {
                this.vfConsolleTextBox.Text = "V " + bytes[0].ToString() + "." + bytes[1].ToString();
            }
        }
    }
}
