/*
 * Searches the records held in a connected unit for the selected category and article, then lets
 * the user rename, re-program or delete a found entry. The category combo decides whether every
 * action follows the receiver branch or the keyboard branch (category "0274"), and the radio
 * buttons decide which input control is visible and which search value is sent. Each device
 * operation fills static request fields on formProgressivo, runs it through ShowDialog, and reads
 * the results or the _abort flag back from the same static fields afterwards. Found entries are
 * kept only as ListView rows; edit, program and delete read their values back from the columns and
 * Tag of the selected row.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Resources;
using Roller.Properties;
using Roller.ralvitra_forms;
using Roller.ralvitra_controls;
using Roller.ralvitra_class;
using Roller.dati;

namespace Roller.ralvitra_forms
{
	/// <summary>
	/// Summary description for formCercaDatiRxXp.
	/// </summary>
	public class formCercaDatiRxXp : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components = null;

		#region New definitions

		#region public entities

		public Label articoloLabel;
		public ComboBox articoloComboBox;
		public ComboBox categoriaComboBox;
		public System.Windows.Forms.Label categoriaLabel;
		/// <summary>
		/// Shared with formMain and assigned again each time this form is constructed; every label,
		/// radio button and column header text is looked up through it by resource key.
		/// </summary>
		public static ResourceManager rm;
		public static dsProgetto ds;
		/// <summary>
		/// Its dtDevice table maps article names to device codes and frequencies, and maps returned
		/// device codes back to names.
		/// </summary>
		public static dsDatas dsDatas;

		#endregion public entities

		#region private entities

		/// <summary>
		/// Data source of articoloComboBox; on every category change it is cleared and refilled
		/// with one Dispositivo per dtDevice row in that category.
		/// </summary>
		private System.Collections.ArrayList _dispositiviIdNameCat = new System.Collections.ArrayList();
		private String _impianto="";
		/// <summary>
		/// Id of the last category chosen with a non-empty Id; "0274" sends every search, edit,
		/// program and delete down the keyboard branch, and any other value sends it down the
		/// receiver branch.
		/// </summary>
		private String _categoriaSelezionata="";
		private GroupBox groupBoxDatiRicerca;
		private Label labelCerca;
		private RadioButton radioButtonCercaPerNumeroSeriale;
		private RadioButton radioButtonCercaPerNome;
		private RadioButton radioButtonCercaPerEePosition;
		private MaskedTextBox nomeTextBox;
		private NumericUpDown numericUpDownCerca;
		private GroupBox groupBoxRisRicerca;
		/// <summary>
		/// Receiver rows hold the name as Text, then the EE position, serial number, substitute
		/// code, device name, four out codes and the counter, with the device resource key in Tag.
		/// Keyboard rows hold the name, the user ID, the password and the enabled-keys string. Only
		/// five columns exist, so the out codes and the counter travel as subitems that are not
		/// displayed.
		/// </summary>
		private ListView listViewRisRicerca;
		private ColumnHeader columnEE;
		private ColumnHeader columnSN;
		private ColumnHeader columnCS;
		private ColumnHeader columnNome;
		private Button okButton;
		private Button programmaButton;
		private Button eliminaButton;
		private Button modificaButton;
		private RadioButton radioButtonCercaTutti;
		private ColumnHeader columnDevice;
		private ralvitraDigitNumericUpDown passwordNumericUpDown;
        private ralvitra_controls.ralvitraUserIdDigitNumericUpDown useridNumericUpDown;
		private Label labelPassword;

		#endregion private entities

		#endregion New definitions

		#region Constructor, Dispose

		/// <summary>
		/// rm must be copied from formMain before GlobalizeApp runs, because every text is read
		/// through it. The search inputs start hidden because the "all" radio button is checked in
		/// the designer. The KeyUp handler is attached here rather than in InitializeComponent.
		/// </summary>
		public formCercaDatiRxXp()
		{
			// Required for Windows Form Designer support
			InitializeComponent();

			rm = formMain.rm;
			ds = formMain.ds;
			dsDatas = formMain.dsDatas;
			_impianto = formMain._idImpianto;
            GlobalizeApp();
			this.numericUpDownCerca.Minimum = 0;
			this.numericUpDownCerca.Maximum = 4091;
			this.numericUpDownCerca.Visible = false;
			this.nomeTextBox.Visible = false;
			this.labelCerca.Visible = false;
			this.numericUpDownCerca.KeyUp += new KeyEventHandler(numericUpDownCerca_KeyUp);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#endregion Constructor, Dispose

		#region Codice generato da Progettazione Windows Form
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formCercaDatiRxXp));
			this.articoloLabel = new System.Windows.Forms.Label();
			this.articoloComboBox = new System.Windows.Forms.ComboBox();
			this.categoriaComboBox = new System.Windows.Forms.ComboBox();
			this.categoriaLabel = new System.Windows.Forms.Label();
			this.groupBoxDatiRicerca = new System.Windows.Forms.GroupBox();
			this.useridNumericUpDown = new Roller.ralvitra_controls.ralvitraUserIdDigitNumericUpDown();
			this.passwordNumericUpDown = new Roller.ralvitra_controls.ralvitraDigitNumericUpDown();
			this.radioButtonCercaTutti = new System.Windows.Forms.RadioButton();
			this.okButton = new System.Windows.Forms.Button();
			this.numericUpDownCerca = new System.Windows.Forms.NumericUpDown();
			this.nomeTextBox = new System.Windows.Forms.MaskedTextBox();
			this.labelCerca = new System.Windows.Forms.Label();
			this.radioButtonCercaPerNumeroSeriale = new System.Windows.Forms.RadioButton();
			this.radioButtonCercaPerNome = new System.Windows.Forms.RadioButton();
			this.radioButtonCercaPerEePosition = new System.Windows.Forms.RadioButton();
			this.groupBoxRisRicerca = new System.Windows.Forms.GroupBox();
			this.modificaButton = new System.Windows.Forms.Button();
			this.programmaButton = new System.Windows.Forms.Button();
			this.eliminaButton = new System.Windows.Forms.Button();
			this.listViewRisRicerca = new System.Windows.Forms.ListView();
			this.columnNome = new System.Windows.Forms.ColumnHeader();
			this.columnEE = new System.Windows.Forms.ColumnHeader();
			this.columnSN = new System.Windows.Forms.ColumnHeader();
			this.columnCS = new System.Windows.Forms.ColumnHeader();
			this.columnDevice = new System.Windows.Forms.ColumnHeader();
			this.labelPassword = new System.Windows.Forms.Label();
			this.groupBoxDatiRicerca.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.useridNumericUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.passwordNumericUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownCerca)).BeginInit();
			this.groupBoxRisRicerca.SuspendLayout();
			this.SuspendLayout();
			// 
			// articoloLabel
			// 
			this.articoloLabel.AutoSize = true;
			this.articoloLabel.Location = new System.Drawing.Point(23, 88);
			this.articoloLabel.Name = "articoloLabel";
			this.articoloLabel.Size = new System.Drawing.Size(67, 13);
			this.articoloLabel.TabIndex = 22;
			this.articoloLabel.Text = "articoloLabel";
			// 
			// articoloComboBox
			// 
			this.articoloComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.articoloComboBox.FormattingEnabled = true;
			this.articoloComboBox.Location = new System.Drawing.Point(26, 104);
			this.articoloComboBox.Name = "articoloComboBox";
			this.articoloComboBox.Size = new System.Drawing.Size(169, 21);
			this.articoloComboBox.TabIndex = 70;
			this.articoloComboBox.SelectedIndexChanged += new System.EventHandler(this.articoloComboBox_SelectedIndexChanged);
			// 
			// categoriaComboBox
			// 
			this.categoriaComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.categoriaComboBox.FormattingEnabled = true;
			this.categoriaComboBox.Location = new System.Drawing.Point(26, 48);
			this.categoriaComboBox.Name = "categoriaComboBox";
			this.categoriaComboBox.Size = new System.Drawing.Size(169, 21);
			this.categoriaComboBox.TabIndex = 73;
			this.categoriaComboBox.DataSourceChanged += new System.EventHandler(this.categoriaComboBox_DataSourceChanged);
			this.categoriaComboBox.SelectedIndexChanged += new System.EventHandler(this.categoriaComboBox_SelectedIndexChanged);
			this.categoriaComboBox.DisplayMemberChanged += new System.EventHandler(this.categoriaComboBox_DisplayMemberChanged);
			// 
			// categoriaLabel
			// 
			this.categoriaLabel.AutoSize = true;
			this.categoriaLabel.Location = new System.Drawing.Point(23, 32);
			this.categoriaLabel.Name = "categoriaLabel";
			this.categoriaLabel.Size = new System.Drawing.Size(77, 13);
			this.categoriaLabel.TabIndex = 72;
			this.categoriaLabel.Text = "categoriaLabel";
			// 
			// groupBoxDatiRicerca
			// 
			this.groupBoxDatiRicerca.Controls.Add(this.labelPassword);
			this.groupBoxDatiRicerca.Controls.Add(this.useridNumericUpDown);
			this.groupBoxDatiRicerca.Controls.Add(this.passwordNumericUpDown);
			this.groupBoxDatiRicerca.Controls.Add(this.radioButtonCercaTutti);
			this.groupBoxDatiRicerca.Controls.Add(this.okButton);
			this.groupBoxDatiRicerca.Controls.Add(this.numericUpDownCerca);
			this.groupBoxDatiRicerca.Controls.Add(this.categoriaComboBox);
			this.groupBoxDatiRicerca.Controls.Add(this.categoriaLabel);
			this.groupBoxDatiRicerca.Controls.Add(this.nomeTextBox);
			this.groupBoxDatiRicerca.Controls.Add(this.labelCerca);
			this.groupBoxDatiRicerca.Controls.Add(this.articoloComboBox);
			this.groupBoxDatiRicerca.Controls.Add(this.radioButtonCercaPerNumeroSeriale);
			this.groupBoxDatiRicerca.Controls.Add(this.radioButtonCercaPerNome);
			this.groupBoxDatiRicerca.Controls.Add(this.articoloLabel);
			this.groupBoxDatiRicerca.Controls.Add(this.radioButtonCercaPerEePosition);
			this.groupBoxDatiRicerca.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupBoxDatiRicerca.Location = new System.Drawing.Point(10, 10);
			this.groupBoxDatiRicerca.Name = "groupBoxDatiRicerca";
			this.groupBoxDatiRicerca.Size = new System.Drawing.Size(475, 235);
			this.groupBoxDatiRicerca.TabIndex = 74;
			this.groupBoxDatiRicerca.TabStop = false;
			this.groupBoxDatiRicerca.Text = "datiRicerca";
			// 
			// useridNumericUpDown
			// 
            this.useridNumericUpDown.Location = new System.Drawing.Point(257, 141);
            this.useridNumericUpDown.Name = "useridNumericUpDown";
            this.useridNumericUpDown.Size = new System.Drawing.Size(120, 20);
            this.useridNumericUpDown.TabIndex = 77;
            this.useridNumericUpDown.Visible = false;
			// 
			// passwordNumericUpDown
			// 
			this.passwordNumericUpDown.Location = new System.Drawing.Point(257, 141);
			this.passwordNumericUpDown.Name = "passwordNumericUpDown";
			this.passwordNumericUpDown.Size = new System.Drawing.Size(120, 20);
			this.passwordNumericUpDown.TabIndex = 76;
			this.passwordNumericUpDown.Visible = false;
			// 
			// radioButtonCercaTutti
			// 
			this.radioButtonCercaTutti.AutoSize = true;
			this.radioButtonCercaTutti.Checked = true;
			this.radioButtonCercaTutti.Location = new System.Drawing.Point(254, 20);
			this.radioButtonCercaTutti.Name = "radioButtonCercaTutti";
			this.radioButtonCercaTutti.Size = new System.Drawing.Size(128, 17);
			this.radioButtonCercaTutti.TabIndex = 75;
			this.radioButtonCercaTutti.TabStop = true;
			this.radioButtonCercaTutti.Text = "radioButtonCercaTutti";
			this.radioButtonCercaTutti.UseVisualStyleBackColor = true;
			this.radioButtonCercaTutti.CheckedChanged += new System.EventHandler(this.radioButtonCercaTutti_CheckedChanged);
			// 
			// okButton
			// 
			this.okButton.BackColor = System.Drawing.Color.Lavender;
			this.okButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.okButton.ForeColor = System.Drawing.Color.SteelBlue;
			this.okButton.Image = ((System.Drawing.Image)(resources.GetObject("okButton.Image")));
			this.okButton.Location = new System.Drawing.Point(257, 172);
			this.okButton.Name = "okButton";
			this.okButton.Size = new System.Drawing.Size(86, 41);
			this.okButton.TabIndex = 74;
			this.okButton.Text = "notext";
			this.okButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.okButton.UseVisualStyleBackColor = false;
			this.okButton.Click += new System.EventHandler(this.okButton_Click);
			// 
			// numericUpDownCerca
			// 
			this.numericUpDownCerca.Location = new System.Drawing.Point(257, 141);
			this.numericUpDownCerca.Name = "numericUpDownCerca";
			this.numericUpDownCerca.Size = new System.Drawing.Size(120, 20);
			this.numericUpDownCerca.TabIndex = 72;
			this.numericUpDownCerca.Visible = false;
			// 
			// nomeTextBox
			// 
			this.nomeTextBox.AsciiOnly = true;
			this.nomeTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.nomeTextBox.Location = new System.Drawing.Point(257, 141);
			this.nomeTextBox.Mask = ">AAAAAAAA";
			this.nomeTextBox.Name = "nomeTextBox";
			this.nomeTextBox.Size = new System.Drawing.Size(120, 20);
			this.nomeTextBox.TabIndex = 71;
			this.nomeTextBox.Text = "WWWWWWWW";
			this.nomeTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.nomeTextBox.Visible = false;
			// 
			// labelCerca
			// 
			this.labelCerca.AutoSize = true;
			this.labelCerca.Location = new System.Drawing.Point(254, 124);
			this.labelCerca.Name = "labelCerca";
			this.labelCerca.Size = new System.Drawing.Size(57, 13);
			this.labelCerca.TabIndex = 3;
			this.labelCerca.Text = "labelCerca";
			// 
			// radioButtonCercaPerNumeroSeriale
			// 
			this.radioButtonCercaPerNumeroSeriale.AutoSize = true;
			this.radioButtonCercaPerNumeroSeriale.Location = new System.Drawing.Point(254, 89);
			this.radioButtonCercaPerNumeroSeriale.Name = "radioButtonCercaPerNumeroSeriale";
			this.radioButtonCercaPerNumeroSeriale.Size = new System.Drawing.Size(192, 17);
			this.radioButtonCercaPerNumeroSeriale.TabIndex = 2;
			this.radioButtonCercaPerNumeroSeriale.Text = "radioButtonCercaPerNumeroSeriale";
			this.radioButtonCercaPerNumeroSeriale.UseVisualStyleBackColor = true;
			this.radioButtonCercaPerNumeroSeriale.CheckedChanged += new System.EventHandler(this.radioButtonCercaPerNumeroSeriale_CheckedChanged);
			// 
			// radioButtonCercaPerNome
			// 
			this.radioButtonCercaPerNome.AutoSize = true;
			this.radioButtonCercaPerNome.Location = new System.Drawing.Point(254, 66);
			this.radioButtonCercaPerNome.Name = "radioButtonCercaPerNome";
			this.radioButtonCercaPerNome.Size = new System.Drawing.Size(151, 17);
			this.radioButtonCercaPerNome.TabIndex = 1;
			this.radioButtonCercaPerNome.Text = "radioButtonCercaPerNome";
			this.radioButtonCercaPerNome.UseVisualStyleBackColor = true;
			this.radioButtonCercaPerNome.CheckedChanged += new System.EventHandler(this.radioButtonCercaPerNome_CheckedChanged);
			// 
			// radioButtonCercaPerEePosition
			// 
			this.radioButtonCercaPerEePosition.AutoSize = true;
			this.radioButtonCercaPerEePosition.Location = new System.Drawing.Point(254, 43);
			this.radioButtonCercaPerEePosition.Name = "radioButtonCercaPerEePosition";
			this.radioButtonCercaPerEePosition.Size = new System.Drawing.Size(173, 17);
			this.radioButtonCercaPerEePosition.TabIndex = 0;
			this.radioButtonCercaPerEePosition.Text = "radioButtonCercaPerEePosition";
			this.radioButtonCercaPerEePosition.UseVisualStyleBackColor = true;
			this.radioButtonCercaPerEePosition.CheckedChanged += new System.EventHandler(this.radioButtonCercaPerEePosition_CheckedChanged);
			// 
			// groupBoxRisRicerca
			// 
			this.groupBoxRisRicerca.Controls.Add(this.modificaButton);
			this.groupBoxRisRicerca.Controls.Add(this.programmaButton);
			this.groupBoxRisRicerca.Controls.Add(this.eliminaButton);
			this.groupBoxRisRicerca.Controls.Add(this.listViewRisRicerca);
			this.groupBoxRisRicerca.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBoxRisRicerca.Location = new System.Drawing.Point(10, 245);
			this.groupBoxRisRicerca.Name = "groupBoxRisRicerca";
			this.groupBoxRisRicerca.Size = new System.Drawing.Size(475, 163);
			this.groupBoxRisRicerca.TabIndex = 75;
			this.groupBoxRisRicerca.TabStop = false;
			this.groupBoxRisRicerca.Text = "risultatiRicerca";
			// 
			// modificaButton
			// 
			this.modificaButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.modificaButton.Enabled = false;
			this.modificaButton.Location = new System.Drawing.Point(6, 130);
			this.modificaButton.Name = "modificaButton";
			this.modificaButton.Size = new System.Drawing.Size(104, 27);
			this.modificaButton.TabIndex = 77;
			this.modificaButton.Text = "modifica";
			this.modificaButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.modificaButton.UseVisualStyleBackColor = false;
			this.modificaButton.Click += new System.EventHandler(this.modificaButton_Click);
			// 
			// programmaButton
			// 
			this.programmaButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.programmaButton.Enabled = false;
			this.programmaButton.Location = new System.Drawing.Point(251, 130);
			this.programmaButton.Name = "programmaButton";
			this.programmaButton.Size = new System.Drawing.Size(104, 27);
			this.programmaButton.TabIndex = 76;
			this.programmaButton.Text = "programma";
			this.programmaButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.programmaButton.UseVisualStyleBackColor = false;
			this.programmaButton.Click += new System.EventHandler(this.programmaButton_Click);
			// 
			// eliminaButton
			// 
			this.eliminaButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.eliminaButton.Enabled = false;
			this.eliminaButton.Location = new System.Drawing.Point(361, 130);
			this.eliminaButton.Name = "eliminaButton";
			this.eliminaButton.Size = new System.Drawing.Size(104, 27);
			this.eliminaButton.TabIndex = 75;
			this.eliminaButton.Text = "elimina";
			this.eliminaButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.eliminaButton.UseVisualStyleBackColor = false;
			this.eliminaButton.Click += new System.EventHandler(this.eliminaButton_Click);
			// 
			// listViewRisRicerca
			// 
			this.listViewRisRicerca.Activation = System.Windows.Forms.ItemActivation.OneClick;
			this.listViewRisRicerca.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.listViewRisRicerca.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnNome,
            this.columnEE,
            this.columnSN,
            this.columnCS,
            this.columnDevice});
			this.listViewRisRicerca.FullRowSelect = true;
			this.listViewRisRicerca.HideSelection = false;
			this.listViewRisRicerca.Location = new System.Drawing.Point(6, 19);
			this.listViewRisRicerca.MultiSelect = false;
			this.listViewRisRicerca.Name = "listViewRisRicerca";
			this.listViewRisRicerca.Size = new System.Drawing.Size(459, 105);
			this.listViewRisRicerca.TabIndex = 0;
			this.listViewRisRicerca.UseCompatibleStateImageBehavior = false;
			this.listViewRisRicerca.View = System.Windows.Forms.View.Details;
			this.listViewRisRicerca.SelectedIndexChanged += new System.EventHandler(this.listViewRisRicerca_SelectedIndexChanged);
			this.listViewRisRicerca.DoubleClick += new System.EventHandler(this.listViewRisRicerca_DoubleClick);
			// 
			// columnNome
			// 
			this.columnNome.Text = "nome";
			this.columnNome.Width = 113;
			// 
			// columnEE
			// 
			this.columnEE.Text = "posizioneEE";
			this.columnEE.Width = 113;
			// 
			// columnSN
			// 
			this.columnSN.Text = "serialNumber";
			this.columnSN.Width = 113;
			// 
			// columnCS
			// 
			this.columnCS.Text = "codiceSostitutivo";
			this.columnCS.Width = 113;
			// 
			// labelPassword
			// 
			this.labelPassword.AutoSize = true;
			this.labelPassword.Location = new System.Drawing.Point(363, 124);
			this.labelPassword.Name = "labelPassword";
			this.labelPassword.Size = new System.Drawing.Size(75, 13);
			this.labelPassword.TabIndex = 78;
			this.labelPassword.Text = "labelPassword";
			this.labelPassword.Visible = false;
			// 
			// formCercaDatiRxXp
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ClientSize = new System.Drawing.Size(495, 418);
			this.Controls.Add(this.groupBoxRisRicerca);
			this.Controls.Add(this.groupBoxDatiRicerca);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(511, 456);
			this.Name = "formCercaDatiRxXp";
			this.Padding = new System.Windows.Forms.Padding(10);
			this.ShowInTaskbar = false;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "formCercaDatiRxXp";
			this.groupBoxDatiRicerca.ResumeLayout(false);
			this.groupBoxDatiRicerca.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.useridNumericUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.passwordNumericUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownCerca)).EndInit();
			this.groupBoxRisRicerca.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

        #region methods

        /// <summary>
        /// Sets all captions from resource keys, using the receiver wording;
        /// categoriaComboBox_SelectedIndexChanged swaps the headers and two radio captions when the
        /// keyboard category is chosen.
        /// </summary>
        private void GlobalizeApp()
        {
            categoriaLabel.Text = rm.GetString("0116");
			articoloLabel.Text = rm.GetString("0108");
			radioButtonCercaTutti.Text = rm.GetString("0256");
			radioButtonCercaPerEePosition.Text = rm.GetString("0231");
			radioButtonCercaPerNome.Text = rm.GetString("0232");
			radioButtonCercaPerNumeroSeriale.Text = rm.GetString("0233");
			labelCerca.Text = rm.GetString("0234") + ":";
			groupBoxDatiRicerca.Text = rm.GetString("0235");
			okButton.Text = rm.GetString("0246");
			modificaButton.Text = rm.GetString("0251");
			programmaButton.Text = rm.GetString("0252");
			eliminaButton.Text = rm.GetString("0253");
			columnNome.Text = rm.GetString("0237");
			columnEE.Text = rm.GetString("0236");
			columnSN.Text = rm.GetString("0239");
			columnCS.Text = rm.GetString("0240");
            columnDevice.Text = rm.GetString("0259");
            groupBoxRisRicerca.Text = rm.GetString("0242");
		}

		/// <summary>
		/// Resets the search to "all" and restores the single-input layout, because the keyboard
		/// serial mode moves and narrows the password and user ID controls. If a different mode was
		/// active, checking "all" also fires radioButtonCercaTutti_CheckedChanged, which hides the
		/// inputs.
		/// </summary>
		private void categoriaComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			radioButtonCercaTutti.Checked = true;
			labelCerca.Text = rm.GetString("0234") + ":";
			labelPassword.Visible = false;
			passwordNumericUpDown.Left = 257;
			passwordNumericUpDown.Width = 120;
			useridNumericUpDown.Width = 120;
			if (categoriaComboBox.SelectedItem != null)
			{
				// The combo is detached and bound to a new ArrayList: the binding of a refilled
				// one would keep its old position, past the end of a shorter list.
				articoloComboBox.DataSource = null;
				_dispositiviIdNameCat = new System.Collections.ArrayList();
				ralvitra_class.Categoria cat = (ralvitra_class.Categoria)categoriaComboBox.SelectedItem;
				// With an empty Id the article combo is left unbound and _categoriaSelezionata
				// keeps its previous value.
				if (cat.Id != "")
				{
					for (int i = 0; i < dsDatas.dtDevice.Rows.Count; i++)
					{
						if ((String)dsDatas.dtDevice.Rows[i]["Category"] == cat.Id)
						{
							// The Name column holds a resource key: it is stored as the
							// Dispositivo's first argument and translated through rm for the
							// displayed name.
							_dispositiviIdNameCat.Add(new ralvitra_class.Dispositivo((String)dsDatas.dtDevice.Rows[i]["Name"], rm.GetString((String)dsDatas.dtDevice.Rows[i]["Name"]), (String)dsDatas.dtDevice.Rows[i]["Category"]));
						}
					}
					articoloComboBox.DataSource = _dispositiviIdNameCat;
					articoloComboBox.DisplayMember = "Name";
					articoloComboBox.ValueMember = "Id";
					this.listViewRisRicerca.Items.Clear();
					_categoriaSelezionata = cat.Id;
					// Keyboard rows have no device-name subitem, so the fifth header is blanked,
					// and the EE-position and serial radio buttons are recaptioned for keyboard
					// searches.
					if (cat.Id == "0274") //keyboard
					{
						this.columnNome.Text = rm.GetString("0237");
						this.columnEE.Text = rm.GetString("0279");
						this.columnSN.Text = rm.GetString("0278");
						this.columnCS.Text = rm.GetString("0280");
						this.columnDevice.Text = "";
						radioButtonCercaPerEePosition.Text = rm.GetString("0293");
						radioButtonCercaPerNumeroSeriale.Text = rm.GetString("0294");
					}
					else
					{
						this.columnNome.Text = rm.GetString("0237");
						this.columnEE.Text = rm.GetString("0236");
						this.columnSN.Text = rm.GetString("0239");
						this.columnCS.Text = rm.GetString("0240");
						this.columnDevice.Text = rm.GetString("0259");
						radioButtonCercaPerEePosition.Text = rm.GetString("0231");
						radioButtonCercaPerNumeroSeriale.Text = rm.GetString("0233");
					}
				}
			}
		}

		private void categoriaComboBox_DataSourceChanged(object sender, EventArgs e)
		{
		}

		private void categoriaComboBox_DisplayMemberChanged(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Builds one search request from the selected article and radio button, runs it through
		/// formProgressivo, and turns each returned record into a list row. Nothing happens without
		/// a selected article. The list is cleared first, so a failed or aborted search leaves it
		/// empty.
		/// </summary>
		private void okButton_Click(object sender, EventArgs e)
		{
			this.listViewRisRicerca.Items.Clear();
			try
			{
				if (articoloComboBox.SelectedItem != null)
				{
					formProgressivo frmProg = new formProgressivo();
					frmProg.Text = okButton.Text + "...";
					ralvitra_class.Dispositivo articolo = (ralvitra_class.Dispositivo)articoloComboBox.SelectedItem;
					// The article's Id is matched against the Name column, and exactly one
					// matching row is needed to fill the request.
					DataRow[] dr = dsDatas.dtDevice.Select("Name = '" + articolo.Id + "'");
					if (dr.Length == 1)
					{
						if (_categoriaSelezionata != "0274") //receivers
						{
							// Setting the array to null and resizing it to length 1 gives a single
							// zeroed element, so no returned data from a previous search survives
							// into this request.
							formProgressivo._cercaDatiRxXp = null;
							System.Array.Resize(ref formProgressivo._cercaDatiRxXp, 1);
							// Each radio button maps to its own FindType value, and only the field
							// that mode needs is filled. The EE position is at most 4091 and so
							// fits Convert.ToUInt16.
							if (radioButtonCercaPerEePosition.Checked)
							{
								formProgressivo._cercaDatiRxXp[0].FindType = 18;
								formProgressivo._cercaDatiRxXp[0].EePosition = Convert.ToUInt16(numericUpDownCerca.Value);
							}
							else if (radioButtonCercaPerNumeroSeriale.Checked)
							{
								formProgressivo._cercaDatiRxXp[0].FindType = 17;
								formProgressivo._cercaDatiRxXp[0].SerialNumber = Convert.ToUInt32(numericUpDownCerca.Value);
							}
							else if (radioButtonCercaTutti.Checked)
							{
								formProgressivo._cercaDatiRxXp[0].FindType = 237;
							}
							else
							{
								formProgressivo._cercaDatiRxXp[0].FindType = 19;
								// The name is trimmed before conversion, so the padding left by
								// the masked box is not sent.
								formProgressivo._cercaDatiRxXp[0].Name = ralvitra_class.ralvitraGenerale.ConvertiNomeInUlong(nomeTextBox.Text.Trim());
							}
							// Unboxed directly as byte, so the Code column must hold byte values
							// or the cast throws into the catch below.
							formProgressivo._cercaDatiRxXp[0].CodeDevice = (byte)dr[0]["Code"];
							formProgressivo._typeDevice = "FindRxXpData";
						}
						else //keyboard
						{
							formProgressivo._cercaDatiTastiera = null;
							System.Array.Resize(ref formProgressivo._cercaDatiTastiera, 1);
							// For keyboards the EE-position mode searches by user ID alone, while
							// the serial mode sends the user ID together with the password.
							if (radioButtonCercaPerEePosition.Checked)
							{
								formProgressivo._cercaDatiTastiera[0].FindType = 18;
								formProgressivo._cercaDatiTastiera[0].UserId = Convert.ToUInt16(useridNumericUpDown.Value);
							}
							else if (radioButtonCercaPerNumeroSeriale.Checked)
							{
								formProgressivo._cercaDatiTastiera[0].FindType = 17;
								formProgressivo._cercaDatiTastiera[0].UserId = Convert.ToUInt16(useridNumericUpDown.Value);
								formProgressivo._cercaDatiTastiera[0].Password = Convert.ToUInt32(passwordNumericUpDown.Value);
							}
							else if (radioButtonCercaTutti.Checked)
							{
								formProgressivo._cercaDatiTastiera[0].FindType = 237;
							}
							else
							{
								formProgressivo._cercaDatiTastiera[0].FindType = 19;
								formProgressivo._cercaDatiTastiera[0].Name = ralvitra_class.ralvitraGenerale.ConvertiNomeInUlong(nomeTextBox.Text.Trim());
							}
							formProgressivo._cercaDatiTastiera[0].CodeDevice = (byte)dr[0]["Code"];
							formProgressivo._typeDevice = "FindKeyboardData";
						}
					}
					// Results are read only when the dialog returns OK and _abort is false. The
					// loop runs over however many entries the array holds once the dialog has
					// closed.
					if (frmProg.ShowDialog(this) == DialogResult.OK)
					{
						if (_categoriaSelezionata != "0274") //receivers
						{
							if (!formProgressivo._abort)
							{
								for (int i = 0; i < formProgressivo._cercaDatiRxXp.Length; i++)
								{
									ListViewItem itemLV1 = new ListViewItem();
									itemLV1.Text = ralvitra_class.ralvitraGenerale.ConvertiUlongInNome(formProgressivo._cercaDatiRxXp[i].ReturnName);
									itemLV1.SubItems.Add(formProgressivo._cercaDatiRxXp[i].ReturnEePosition.ToString());
									itemLV1.SubItems.Add(formProgressivo._cercaDatiRxXp[i].ReturnSerialNumber.ToString());
									itemLV1.SubItems.Add(formProgressivo._cercaDatiRxXp[i].ReturnSubstituteCode.ToString());
									// The device code returned with each record is mapped back to
									// a dtDevice row. The display text and the Tag both come from
									// that row's Name key, and the Tag is later used by
									// programmaButton_Click to choose the command type.
									DataRow[] drDevice = dsDatas.dtDevice.Select("Code = '" + formProgressivo._cercaDatiRxXp[i].ReturnCodeDeviceTx + "'");
									if (drDevice.Length > 0)
									{
										itemLV1.SubItems.Add(formMain.rm.GetString(drDevice[0]["Name"].ToString()));
										itemLV1.Tag = drDevice[0]["Name"].ToString();
									}
									else
									{
										// When no row carries that code, the fallback key "0264"
										// is used for both the text and the Tag.
										itemLV1.SubItems.Add(formMain.rm.GetString("0264"));
										itemLV1.Tag = "0264";
									}
									// Appended after the five visible columns so that edit and
									// program can read them back as SubItems[5] through
									// SubItems[9].
									itemLV1.SubItems.Add(formProgressivo._cercaDatiRxXp[i].ReturnOutCode1.ToString());
									itemLV1.SubItems.Add(formProgressivo._cercaDatiRxXp[i].ReturnOutCode2.ToString());
									itemLV1.SubItems.Add(formProgressivo._cercaDatiRxXp[i].ReturnOutCode3.ToString());
									itemLV1.SubItems.Add(formProgressivo._cercaDatiRxXp[i].ReturnOutCode4.ToString());
									itemLV1.SubItems.Add(formProgressivo._cercaDatiRxXp[i].ReturnCounter.ToString());
									listViewRisRicerca.Items.Add(itemLV1);
								}
							}
						}
						else //keyboard
						{
							if (!formProgressivo._abort)
							{
								for (int i = 0; i < formProgressivo._cercaDatiTastiera.Length; i++)
								{
									ListViewItem itemLV1 = new ListViewItem();
									itemLV1.Text = ralvitra_class.ralvitraGenerale.ConvertiUlongInNome(formProgressivo._cercaDatiTastiera[i].ReturnName);
									// The user ID is zero-padded to three digits and the password
									// to four, so user 7 shows "007" and password 42 shows "0042".
									// The "000" checks used elsewhere to spot the administrator
									// depend on this format.
									itemLV1.SubItems.Add(formProgressivo._cercaDatiTastiera[i].ReturnUserId.ToString("000"));
									itemLV1.SubItems.Add(formProgressivo._cercaDatiTastiera[i].ReturnPassword.ToString("0000"));
									// The nine returned enable bytes become booleans (any nonzero
									// value is true) and are packed into one string.
									// ConvertiArrayStringInBool turns that string back into the
									// array when the row is edited or programmed.
									itemLV1.SubItems.Add(ralvitra_class.ralvitraGenerale.ConvertiArrayBoolInString(
									new bool[9] {	Convert.ToBoolean(formProgressivo._cercaDatiTastiera[i].ReturnEnableButton1),
													Convert.ToBoolean(formProgressivo._cercaDatiTastiera[i].ReturnEnableButton2),
													Convert.ToBoolean(formProgressivo._cercaDatiTastiera[i].ReturnEnableButton3),
													Convert.ToBoolean(formProgressivo._cercaDatiTastiera[i].ReturnEnableButton4),
													Convert.ToBoolean(formProgressivo._cercaDatiTastiera[i].ReturnEnableButton5),
													Convert.ToBoolean(formProgressivo._cercaDatiTastiera[i].ReturnEnableButton6),
													Convert.ToBoolean(formProgressivo._cercaDatiTastiera[i].ReturnEnableButton7),
													Convert.ToBoolean(formProgressivo._cercaDatiTastiera[i].ReturnEnableButton8),
													Convert.ToBoolean(formProgressivo._cercaDatiTastiera[i].ReturnEnableButton9)}));
									listViewRisRicerca.Items.Add(itemLV1);
								}
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				// Any exception, including a failed cast or conversion, is reported through
				// SegnalazioneErrore, and the list stays as it was when the exception was thrown.
				ralvitra_class.ralvitraGenerale.SegnalazioneErrore(ex.Source, ex.StackTrace, ex.Message);
			}
		}

		private void radioButtonCercaPerNome_CheckedChanged(object sender, EventArgs e)
		{
			labelCerca.Text = rm.GetString("0234") + ":";
			labelPassword.Visible = false;
			passwordNumericUpDown.Left = 257;
			passwordNumericUpDown.Width = 120;
			useridNumericUpDown.Width = 120;
			// The mask accepts up to eight alphanumeric characters and the leading ">" converts
			// them to upper case, so typing "gate1" shows "GATE1". The text is cleared so the
			// designer's placeholder is not sent as a name.
			nomeTextBox.Mask = ">AAAAAAAA";
			nomeTextBox.Text = "";
			numericUpDownCerca.Visible = false;
			nomeTextBox.Visible = true;
			labelCerca.Visible = true;
			useridNumericUpDown.Visible = false;
			passwordNumericUpDown.Visible = false;
		}

		/// <summary>
		/// Shows the single numeric input that fits the category and resets its range and value to
		/// 0, so a value left over from another mode cannot be sent.
		/// </summary>
		private void radioButtonCercaPerEePosition_CheckedChanged(object sender, EventArgs e)
		{
			labelCerca.Text = rm.GetString("0234") + ":";
			labelPassword.Visible = false;
			passwordNumericUpDown.Left = 257;
			passwordNumericUpDown.Width = 120;
			useridNumericUpDown.Width = 120;
			if (_categoriaSelezionata == "0274") //tastiera
			{
				// Keyboard user IDs run from 0 to 999, matching the three-digit "000" format of
				// the result rows.
				useridNumericUpDown.Minimum = 0;
				useridNumericUpDown.Maximum = 999;
				useridNumericUpDown.Value = 0;
				useridNumericUpDown.Visible = true;
				nomeTextBox.Visible = false;
				numericUpDownCerca.Visible = false;
				passwordNumericUpDown.Visible = false;
				labelCerca.Visible = true;
			}
			else //ricevitori
			{
				passwordNumericUpDown.Visible = false;
				useridNumericUpDown.Visible = false;
				// Receiver EE positions run from 0 to 4091, the same range the constructor sets
				// and the KeyUp check enforces.
				numericUpDownCerca.Minimum = 0;
				numericUpDownCerca.Maximum = 4091;
				numericUpDownCerca.Value = 0;
				numericUpDownCerca.Visible = true;
				nomeTextBox.Visible = false;
				labelCerca.Visible = true;
			}
		}

		private void radioButtonCercaPerNumeroSeriale_CheckedChanged(object sender, EventArgs e)
		{
			labelCerca.Text = rm.GetString("0234") + ":";
			labelPassword.Visible = false;
			passwordNumericUpDown.Left = 257;
			passwordNumericUpDown.Width = 120;
			useridNumericUpDown.Width = 120;
			if (_categoriaSelezionata == "0274") //tastiera
			{
				// Keyboard search needs the user ID and the password side by side. Both controls
				// are narrowed to 100, and the password control is moved to 363 under
				// labelPassword, which sits at that x; the other mode handlers restore 257 and
				// 120.
				labelCerca.Text = rm.GetString("0296") + ":";
				labelPassword.Text = rm.GetString("0078") + ":";
				labelPassword.Visible = true;
				passwordNumericUpDown.Left = 363;
				passwordNumericUpDown.Width = 100;
				useridNumericUpDown.Width = 100;
				useridNumericUpDown.Visible = true;
				passwordNumericUpDown.Minimum = 0;
				passwordNumericUpDown.Maximum = 9999;
				passwordNumericUpDown.Value = 0;
				passwordNumericUpDown.Visible = true;
				nomeTextBox.Visible = false;
				labelCerca.Visible = true;
				numericUpDownCerca.Visible = false;
			}
			else //ricevitori
			{
				numericUpDownCerca.Minimum = 0;
				// Receiver serial numbers run from 0 to 9999999, which Convert.ToUInt32 in
				// okButton_Click accepts.
				numericUpDownCerca.Maximum = 9999999;
				numericUpDownCerca.Value = 0;
				numericUpDownCerca.Visible = true;
				nomeTextBox.Visible = false;
				labelCerca.Visible = true;
				passwordNumericUpDown.Visible = false;
				useridNumericUpDown.Visible = false;
			}
		}

		/// <summary>
		/// Checks the typed text on every key release, before NumericUpDown commits it. For
		/// example, 5000 typed in EE-position mode is above 4091, and 12345678 typed in serial mode
		/// is above 9999999; in both cases a warning naming the maximum is shown.
		/// </summary>
		private void numericUpDownCerca_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			int max = 0;
			if (radioButtonCercaPerEePosition.Checked)
			{
				max = 4091;
			}
			if (radioButtonCercaPerNumeroSeriale.Checked)
			{
				max = 9999999;
			}

			if (numericUpDownCerca.Text != null)
			{
				if (numericUpDownCerca.Text != "")
				{
					long valore;
					if (long.TryParse(numericUpDownCerca.Text, out valore) && valore > max)
					{
						MessageBox.Show(this, rm.GetString("0254") + ": '" + max + "' !", Settings.Default.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
						numericUpDownCerca.Validate();
					}
				}
			}
		}

		/// <summary>
		/// All three buttons start disabled and are enabled only for a selected row whose name
		/// differs from the text of resource "0250".
		/// </summary>
		private void listViewRisRicerca_SelectedIndexChanged(object sender, EventArgs e)
		{
			modificaButton.Enabled = false;
			programmaButton.Enabled = false;
			eliminaButton.Enabled = false;
			if (this.listViewRisRicerca.SelectedItems.Count > 0)
			{
				if (listViewRisRicerca.SelectedItems[0].Text != formMain.rm.GetString("0250"))
				{
					modificaButton.Enabled = true;
					programmaButton.Enabled = true;
					eliminaButton.Enabled = true;
				}
				if (_categoriaSelezionata == "0274") //tastiera
				{
					// For a keyboard row whose user ID reads "000", edit and program are enabled
					// and delete is disabled; this check runs after the "0250" test and overrides
					// it.
					if (listViewRisRicerca.SelectedItems[0].SubItems[1].Text == "000") //amministratore
					{
						modificaButton.Enabled = true;
						programmaButton.Enabled = true;
						eliminaButton.Enabled = false;
					}
				}
			}
		}

		private void modificaButton_Click(object sender, EventArgs e)
		{
			ModificaCampoTrovato();
		}

		private void listViewRisRicerca_DoubleClick(object sender, EventArgs e)
		{
			ModificaCampoTrovato();
		}

		/// <summary>
		/// Shared by the edit button and a double-click on a row. It opens an edit dialog for the
		/// selected row and, on OK, replaces the row with the edited values. Nothing here calls
		/// formProgressivo; programmaButton_Click later reads the edited values back from the row.
		/// </summary>
		private void ModificaCampoTrovato()
		{
			if (this.listViewRisRicerca.SelectedItems.Count > 0)
			{
				if (listViewRisRicerca.SelectedItems[0].Text != formMain.rm.GetString("0250"))
				{
					if (_categoriaSelezionata != "0274") //ricevitori
					{
						// Reads SubItems[1] through SubItems[9], so it relies on the ten-entry
						// receiver row built by okButton_Click or programmaButton_Click.
						formModificaNomeSc frmModNomeSc = new formModificaNomeSc();
						string nome = listViewRisRicerca.SelectedItems[0].Text;
						string pos_ee = listViewRisRicerca.SelectedItems[0].SubItems[1].Text;
						string serialn = listViewRisRicerca.SelectedItems[0].SubItems[2].Text;
						string codiceS = listViewRisRicerca.SelectedItems[0].SubItems[3].Text;
						String nomeDispositivoS = listViewRisRicerca.SelectedItems[0].SubItems[4].Text;
						string nomeDispositivo = "";
						if (listViewRisRicerca.SelectedItems[0].Tag != null) nomeDispositivo = listViewRisRicerca.SelectedItems[0].Tag.ToString();
						string out1 = listViewRisRicerca.SelectedItems[0].SubItems[5].Text;
						string out2 = listViewRisRicerca.SelectedItems[0].SubItems[6].Text;
						string out3 = listViewRisRicerca.SelectedItems[0].SubItems[7].Text;
						string out4 = listViewRisRicerca.SelectedItems[0].SubItems[8].Text;
						string countNum = listViewRisRicerca.SelectedItems[0].SubItems[9].Text;
						frmModNomeSc.Text = modificaButton.Text + "...";
						frmModNomeSc.nomeTextBox.Text = nome;
						// The substitute code column is parsed as a decimal to seed the dialog's
						// numeric control; text that does not parse as a number throws here.
						frmModNomeSc.numericUpDown1.Value = Convert.ToDecimal(codiceS);
						if (frmModNomeSc.ShowDialog(this) == DialogResult.OK)
						{
							// The old row is removed and the new one appended, so the edited entry
							// moves to the end of the list without a selection. Everything except
							// the name and the substitute code is copied over unchanged.
							listViewRisRicerca.SelectedItems[0].Remove();
							ListViewItem itemLV4 = new ListViewItem();
							itemLV4.Text = frmModNomeSc.nomeTextBox.Text.Trim();
							itemLV4.SubItems.Add(pos_ee);
							itemLV4.SubItems.Add(serialn);
							itemLV4.SubItems.Add(frmModNomeSc.numericUpDown1.Value.ToString());
							itemLV4.SubItems.Add(nomeDispositivoS);
							itemLV4.Tag = nomeDispositivo;
							itemLV4.SubItems.Add(out1);
							itemLV4.SubItems.Add(out2);
							itemLV4.SubItems.Add(out3);
							itemLV4.SubItems.Add(out4);
							itemLV4.SubItems.Add(countNum);
							listViewRisRicerca.Items.Add(itemLV4);
						}
					}
					else //tastiera
					{
						// The keyboard edit dialog exchanges its data through static fields of
						// formModificaNomePasswordTasti, which are set before ShowDialog and read
						// back after it.
						formModificaNomePasswordTasti frmModNomePasswordTasti = new formModificaNomePasswordTasti();
						string nome = listViewRisRicerca.SelectedItems[0].Text;
						// In keyboard rows SubItems[2] holds the four-digit password.
						string password = listViewRisRicerca.SelectedItems[0].SubItems[2].Text;
						string tastiAbilitati = listViewRisRicerca.SelectedItems[0].SubItems[3].Text;
						string nomeDispositivo = "";
						if (listViewRisRicerca.SelectedItems[0].Tag != null) nomeDispositivo = listViewRisRicerca.SelectedItems[0].Tag.ToString();
						string iduser = listViewRisRicerca.SelectedItems[0].SubItems[1].Text;
						if (iduser == "000") formModificaNomePasswordTasti._admin = true;
						else formModificaNomePasswordTasti._admin = false;
						// The enabled-keys string is turned back into a boolean array; the row
						// rebuilt below reads indices 0 to 8, so the array must have nine entries.
						formModificaNomePasswordTasti._tastiabilitati = ralvitraGenerale.ConvertiArrayStringInBool(tastiAbilitati);
						formModificaNomePasswordTasti._nome = nome;
						formModificaNomePasswordTasti._password = password;
						formModificaNomePasswordTasti._titolo = modificaButton.Text + "...";
						if (frmModNomePasswordTasti.ShowDialog(this) == DialogResult.OK)
						{
							listViewRisRicerca.SelectedItems[0].Remove();
							ListViewItem itemLV4 = new ListViewItem();
							itemLV4.Text = formModificaNomePasswordTasti._nome.Trim();
							itemLV4.SubItems.Add(iduser);
							itemLV4.SubItems.Add(formModificaNomePasswordTasti._password);
							itemLV4.SubItems.Add(ralvitra_class.ralvitraGenerale.ConvertiArrayBoolInString(
							new bool[9] {	formModificaNomePasswordTasti._tastiabilitati[0],
											formModificaNomePasswordTasti._tastiabilitati[1],
											formModificaNomePasswordTasti._tastiabilitati[2],
											formModificaNomePasswordTasti._tastiabilitati[3],
											formModificaNomePasswordTasti._tastiabilitati[4],
											formModificaNomePasswordTasti._tastiabilitati[5],
											formModificaNomePasswordTasti._tastiabilitati[6],
											formModificaNomePasswordTasti._tastiabilitati[7],
											formModificaNomePasswordTasti._tastiabilitati[8]}));
							itemLV4.Tag = nomeDispositivo;
							listViewRisRicerca.Items.Add(itemLV4);
						}
					}
				}
			}
		}

		/// <summary>
		/// Sends the selected row back to the unit. Receiver rows are sent either as XP card data
		/// (category "0125") or as receiver data; keyboard rows are sent as a user record. The row
		/// is refreshed only when the operation reports Flag 1.
		/// </summary>
		private void programmaButton_Click(object sender, EventArgs e)
		{
			try
			{
				if (this.listViewRisRicerca.SelectedItems.Count > 0)
				{
					if (_categoriaSelezionata != "0274") //ricevitori
					{
						if (listViewRisRicerca.SelectedItems[0].Text != formMain.rm.GetString("0250"))
						{
							string nome = listViewRisRicerca.SelectedItems[0].Text;
							string pos_ee = listViewRisRicerca.SelectedItems[0].SubItems[1].Text;
							string serialn = listViewRisRicerca.SelectedItems[0].SubItems[2].Text;
							string codiceS = listViewRisRicerca.SelectedItems[0].SubItems[3].Text;
							string nomeDispositivo = "";
							if (listViewRisRicerca.SelectedItems[0].Tag != null) nomeDispositivo = listViewRisRicerca.SelectedItems[0].Tag.ToString();
							string nomeDispositivoS = listViewRisRicerca.SelectedItems[0].SubItems[4].Text;
							string out1 = listViewRisRicerca.SelectedItems[0].SubItems[5].Text;
							string out2 = listViewRisRicerca.SelectedItems[0].SubItems[6].Text;
							string out3 = listViewRisRicerca.SelectedItems[0].SubItems[7].Text;
							string out4 = listViewRisRicerca.SelectedItems[0].SubItems[8].Text;
							string countNum = listViewRisRicerca.SelectedItems[0].SubItems[9].Text;
							formProgressivo frmProg = new formProgressivo();
							frmProg.Text = programmaButton.Text + "...";
							ralvitra_class.Dispositivo articolo = (ralvitra_class.Dispositivo)articoloComboBox.SelectedItem;
							ralvitra_class.Categoria categoria = (ralvitra_class.Categoria)categoriaComboBox.SelectedItem;
							DataRow[] drDevice = dsDatas.dtDevice.Select("Name = '" + articolo.Id + "'");
							if (drDevice.Length == 1)
							{
								if (categoria.Id != "0125") //articolo diverso da xp
								{
									formProgressivo._rxDatasFromXpTx = new formProgressivo.rxDatasFromXpTx[1];
									// The command type follows the device code of the row's Tag
									// key: code 1 or 20 gives 13, code 4 or 5 gives 29, and any
									// other code gives 45, so code 7 gives 45. A Tag key with no
									// dtDevice row gives 13.
									DataRow[] drDeviceM = dsDatas.dtDevice.Select("Name = '" + nomeDispositivo + "'");
									if (drDeviceM.Length > 0)
									{
										if ((byte)drDeviceM[0]["Code"] == 1 || (byte)drDeviceM[0]["Code"] == 20) formProgressivo._rxDatasFromXpTx[0].ComandType = 13;
										else if ((byte)drDeviceM[0]["Code"] == 4 || (byte)drDeviceM[0]["Code"] == 5) formProgressivo._rxDatasFromXpTx[0].ComandType = 29;
										else formProgressivo._rxDatasFromXpTx[0].ComandType = 45;
									}
									else
									{
										formProgressivo._rxDatasFromXpTx[0].ComandType = 13;
									}
									formProgressivo._rxDatasFromXpTx[0].CodeDevice = (byte)drDevice[0]["Code"];
									formProgressivo._rxDatasFromXpTx[0].Frequence = (byte)drDevice[0]["Frequence"];
									// These conversions parse the row's text. A substitute code,
									// out code or counter outside its type's range, for example a
									// substitute code of 300 for a byte, throws OverflowException,
									// which the catch reports.
									formProgressivo._rxDatasFromXpTx[0].SerialNumber = Convert.ToUInt32(serialn);
									formProgressivo._rxDatasFromXpTx[0].SubstituteCode = Convert.ToByte(codiceS);
									formProgressivo._rxDatasFromXpTx[0].OutCode1 = Convert.ToByte(out1);
									formProgressivo._rxDatasFromXpTx[0].OutCode2 = Convert.ToByte(out2);
									formProgressivo._rxDatasFromXpTx[0].OutCode3 = Convert.ToByte(out3);
									formProgressivo._rxDatasFromXpTx[0].OutCode4 = Convert.ToByte(out4);
									formProgressivo._rxDatasFromXpTx[0].Counter = Convert.ToUInt16(countNum);
									formProgressivo._rxDatasFromXpTx[0].Name = ralvitra_class.ralvitraGenerale.ConvertiNomeInUlong(nome);
									// Flag is set to 0 before the dialog, so only a 1 written
									// during the operation makes the row below get rebuilt.
									formProgressivo._rxDatasFromXpTx[0].Flag = 0;
									formProgressivo._typeDevice = "DownloadRxDataFromXpTx";
									if (frmProg.ShowDialog(this) == DialogResult.OK)
									{
										if (!formProgressivo._abort)
										{
											if (formProgressivo._rxDatasFromXpTx[0].Flag == 1)
											{
												// The row is rebuilt from the struct as it stands
												// after the dialog, taking its EE position, out
												// codes and counter from there, and is appended at
												// the end of the list.
												listViewRisRicerca.SelectedItems[0].Remove();
												ListViewItem itemLV3 = new ListViewItem();
												itemLV3.Text = nome;
												itemLV3.SubItems.Add(formProgressivo._rxDatasFromXpTx[0].EePosition.ToString());
												itemLV3.SubItems.Add(serialn);
												itemLV3.SubItems.Add(codiceS);
												itemLV3.SubItems.Add(nomeDispositivoS);
												itemLV3.Tag = nomeDispositivo;
												itemLV3.SubItems.Add(formProgressivo._rxDatasFromXpTx[0].OutCode1.ToString());
												itemLV3.SubItems.Add(formProgressivo._rxDatasFromXpTx[0].OutCode2.ToString());
												itemLV3.SubItems.Add(formProgressivo._rxDatasFromXpTx[0].OutCode3.ToString());
												itemLV3.SubItems.Add(formProgressivo._rxDatasFromXpTx[0].OutCode4.ToString());
												itemLV3.SubItems.Add(formProgressivo._rxDatasFromXpTx[0].Counter.ToString());
												listViewRisRicerca.Items.Add(itemLV3);
											}
										}
									}
								}
								else //ricevitore xp
								{
									// In the XP branch the device code goes into the shared
									// _xpDatas struct, while the per-record fields go into a fresh
									// one-element _xpDatasFromCard array.
									formProgressivo._xpDatasFromCard = new formProgressivo.xpDatasFromCard[1];
									formProgressivo._xpDatas.CodeDevice = (byte)drDevice[0]["Code"];
									formProgressivo._xpDatasFromCard[0].Frequence = (byte)drDevice[0]["Frequence"];
									formProgressivo._xpDatasFromCard[0].SerialNumber = Convert.ToUInt32(serialn);
									formProgressivo._xpDatasFromCard[0].SubstituteCode = Convert.ToByte(codiceS);
									formProgressivo._xpDatasFromCard[0].Name = ralvitra_class.ralvitraGenerale.ConvertiNomeInUlong(nome);
									formProgressivo._xpDatasFromCard[0].Flag = 0;
									DataRow[] drDeviceM = dsDatas.dtDevice.Select("Name = '" + nomeDispositivo + "'");
									if (drDeviceM.Length > 0)
									{
										// A Tag device with code 3 selects command type 27; any
										// other code, or a Tag with no dtDevice row, selects 14.
										if ((byte)drDeviceM[0]["Code"] == 3)
											formProgressivo._xpDatasFromCard[0].ComandType = 27;
										else formProgressivo._xpDatasFromCard[0].ComandType = 14;
									}
									else formProgressivo._xpDatasFromCard[0].ComandType = 14;
									formProgressivo._typeDevice = "DownloadXpDataFromCard";
									if (frmProg.ShowDialog(this) == DialogResult.OK)
									{
										if (!formProgressivo._abort)
										{
											if (formProgressivo._xpDatasFromCard[0].Flag == 1)
											{
												listViewRisRicerca.SelectedItems[0].Remove();
												ListViewItem itemLV3 = new ListViewItem();
												itemLV3.Text = nome;
												itemLV3.SubItems.Add(formProgressivo._xpDatasFromCard[0].EePosition.ToString());
												itemLV3.SubItems.Add(serialn);
												itemLV3.SubItems.Add(codiceS);
												itemLV3.SubItems.Add(nomeDispositivoS);
												itemLV3.Tag = nomeDispositivo;
												// The card struct carries no out codes or counter,
												// so the previous row's values are copied over
												// unchanged.
												itemLV3.SubItems.Add(out1);
												itemLV3.SubItems.Add(out2);
												itemLV3.SubItems.Add(out3);
												itemLV3.SubItems.Add(out4);
												itemLV3.SubItems.Add(countNum);
												listViewRisRicerca.Items.Add(itemLV3);
											}
										}
									}
								}
							}
						}
					}
					else //tastiera
					{
						if (listViewRisRicerca.SelectedItems[0].Text != formMain.rm.GetString("0250"))
						{
							string nome = listViewRisRicerca.SelectedItems[0].Text;
							string iduser = listViewRisRicerca.SelectedItems[0].SubItems[1].Text;
							string password = listViewRisRicerca.SelectedItems[0].SubItems[2].Text;
							string nomeDispositivo = "";
							if (listViewRisRicerca.SelectedItems[0].Tag != null) nomeDispositivo = listViewRisRicerca.SelectedItems[0].Tag.ToString();
							string tastiabilitati = listViewRisRicerca.SelectedItems[0].SubItems[3].Text;
							formProgressivo frmProg = new formProgressivo();
							frmProg.Text = programmaButton.Text + "...";
							ralvitra_class.Dispositivo articolo = (ralvitra_class.Dispositivo)articoloComboBox.SelectedItem;
							ralvitra_class.Categoria categoria = (ralvitra_class.Categoria)categoriaComboBox.SelectedItem;
							DataRow[] drDevice = dsDatas.dtDevice.Select("Name = '" + articolo.Id + "'");
							if (drDevice.Length == 1)
							{
								// The row's enabled-keys string is converted back to booleans, and
								// each flag is packed into its own byte as the first of eight
								// arguments to ConvertiBoolInByte, with the other seven set to
								// false.
								bool[] tastilab = ralvitraGenerale.ConvertiArrayStringInBool(tastiabilitati);
								formProgressivo._tastieraDatasFromUsers = new formProgressivo.tastieraDatasFromUsers[1];
								formProgressivo._tastieraDatasFromUsers[0].ComandType = 35;
								formProgressivo._tastieraDatasFromUsers[0].EnableButton1 = ralvitraGenerale.ConvertiBoolInByte(tastilab[0], false, false, false, false, false, false, false);
								formProgressivo._tastieraDatasFromUsers[0].EnableButton2 = ralvitraGenerale.ConvertiBoolInByte(tastilab[1], false, false, false, false, false, false, false);
								formProgressivo._tastieraDatasFromUsers[0].EnableButton3 = ralvitraGenerale.ConvertiBoolInByte(tastilab[2], false, false, false, false, false, false, false);
								formProgressivo._tastieraDatasFromUsers[0].EnableButton4 = ralvitraGenerale.ConvertiBoolInByte(tastilab[3], false, false, false, false, false, false, false);
								formProgressivo._tastieraDatasFromUsers[0].EnableButton5 = ralvitraGenerale.ConvertiBoolInByte(tastilab[4], false, false, false, false, false, false, false);
								formProgressivo._tastieraDatasFromUsers[0].EnableButton6 = ralvitraGenerale.ConvertiBoolInByte(tastilab[5], false, false, false, false, false, false, false);
								formProgressivo._tastieraDatasFromUsers[0].EnableButton7 = ralvitraGenerale.ConvertiBoolInByte(tastilab[6], false, false, false, false, false, false, false);
								formProgressivo._tastieraDatasFromUsers[0].EnableButton8 = ralvitraGenerale.ConvertiBoolInByte(tastilab[7], false, false, false, false, false, false, false);
								formProgressivo._tastieraDatasFromUsers[0].EnableButton9 = ralvitraGenerale.ConvertiBoolInByte(tastilab[8], false, false, false, false, false, false, false);
								formProgressivo._tastieraDatasFromUsers[0].Flag = 0;
								formProgressivo._tastieraDatasFromUsers[0].Frequence = (byte)drDevice[0]["Frequence"];
								// The zero-padded texts parse back to numbers, so "007" gives 7
								// and "0042" gives 42.
								formProgressivo._tastieraDatasFromUsers[0].UserId = Convert.ToUInt16(iduser);
								formProgressivo._tastieraDatasFromUsers[0].Password = Convert.ToUInt32(password);
								formProgressivo._tastieraDatasFromUsers[0].Name = ralvitraGenerale.ConvertiNomeInUlong(nome);
								formProgressivo._tastieraDatasFromUsers[0].IdRowDtEe = 0;
								formProgressivo._tastieraDatasFromUsers[0].SerialNumber = Convert.ToUInt32(111);
								formProgressivo._tastieraDatas.NoBase = true; //non verifico se la base è alimentata
								formProgressivo._tastieraDatas.Completa = true; //lanciare il download del progressivo completo
								formProgressivo._tastieraDatas.CodeDevice = (byte)drDevice[0]["Code"];
								formProgressivo._tastieraDatas.SerialNumber = 0; //il seriale si legge dalla tastiera sulla consolle
								formProgressivo._typeDevice = "DownloadTastiera";
								if (frmProg.ShowDialog(this) == DialogResult.OK)
								{
									if (!formProgressivo._abort)
									{
										if (formProgressivo._tastieraDatasFromUsers[0].Flag == 1)
										{
										}
									}
								}
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				ralvitra_class.ralvitraGenerale.SegnalazioneErrore(ex.Source, ex.StackTrace, ex.Message);
			}
		}

		/// <summary>
		/// Deletes the selected entry from the unit: receivers are erased by serial number and
		/// keyboard users by user ID. The row is removed from the list only after the dialog
		/// returns OK with _abort false.
		/// </summary>
		private void eliminaButton_Click(object sender, EventArgs e)
		{
			try
			{
				if (this.listViewRisRicerca.SelectedItems.Count > 0)
				{
					if (listViewRisRicerca.SelectedItems[0].Text != formMain.rm.GetString("0250"))
					{
						if (_categoriaSelezionata != "0274") //ricevitori
						{
							string nome = listViewRisRicerca.SelectedItems[0].Text;
							string pos_ee = listViewRisRicerca.SelectedItems[0].SubItems[1].Text;
							string serialn = listViewRisRicerca.SelectedItems[0].SubItems[2].Text;
							string codiceS = listViewRisRicerca.SelectedItems[0].SubItems[3].Text;
							formProgressivo frmProg = new formProgressivo();
							frmProg.Text = eliminaButton.Text + "...";
							ralvitra_class.Dispositivo articolo = (ralvitra_class.Dispositivo)articoloComboBox.SelectedItem;
							DataRow[] drDevice = dsDatas.dtDevice.Select("Name = '" + articolo.Id + "'");
							if (drDevice.Length == 1)
							{
								// The erase request is a single struct rather than an array,
								// filled with the device code of the selected article and the
								// row's serial number.
								formProgressivo._eraseSerialNumber.CodeDevice = (byte)drDevice[0]["Code"];
								formProgressivo._eraseSerialNumber.SerialNumber = Convert.ToUInt32(serialn);
								formProgressivo._typeDevice = "EraseRxDataFromXpTx";
								if (frmProg.ShowDialog(this) == DialogResult.OK)
								{
									if (!formProgressivo._abort)
									{
										listViewRisRicerca.SelectedItems[0].Remove();
									}
								}
							}
						}
						else //tastiera
						{
							string nome = listViewRisRicerca.SelectedItems[0].Text;
							string iduser = listViewRisRicerca.SelectedItems[0].SubItems[1].Text;
							string password = listViewRisRicerca.SelectedItems[0].SubItems[2].Text;
							string tastiabilitati = listViewRisRicerca.SelectedItems[0].SubItems[3].Text;
							formProgressivo frmProg = new formProgressivo();
							frmProg.Text = eliminaButton.Text + "...";
							ralvitra_class.Dispositivo articolo = (ralvitra_class.Dispositivo)articoloComboBox.SelectedItem;
							DataRow[] drDevice = dsDatas.dtDevice.Select("Name = '" + articolo.Id + "'");
							if (drDevice.Length == 1)
							{
								// The padded text "000" parses to 0, so the administrator row
								// never reaches the erase request, even though the delete button
								// is already disabled for it.
								if (Convert.ToUInt16(iduser) != 0) //non elimino l'utente amministratore (id 000)
								{
									formProgressivo._eraseUserId.CodeDevice = (byte)drDevice[0]["Code"];
									formProgressivo._eraseUserId.UserId = Convert.ToUInt16(iduser);
									formProgressivo._typeDevice = "EraseKeyboardDataFromUserId";
									if (frmProg.ShowDialog(this) == DialogResult.OK)
									{
										if (!formProgressivo._abort)
										{
											listViewRisRicerca.SelectedItems[0].Remove();
										}
									}
								}
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				ralvitra_class.ralvitraGenerale.SegnalazioneErrore(ex.Source, ex.StackTrace, ex.Message);
			}
		}

		/// <summary>
		/// Results belong to the previously selected article, so they are cleared as soon as the
		/// article changes, including when the category handler rebinds the combo.
		/// </summary>
		private void articoloComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.listViewRisRicerca.Items.Clear();
		}

		/// <summary>
		/// "All" mode needs no search value, so every input and the search label are hidden.
		/// </summary>
		private void radioButtonCercaTutti_CheckedChanged(object sender, EventArgs e)
		{
			labelCerca.Visible = false;
			numericUpDownCerca.Visible = false;
			nomeTextBox.Visible = false;
			useridNumericUpDown.Visible = false;
			passwordNumericUpDown.Visible = false;
		}
        #endregion Methods
    }
}
