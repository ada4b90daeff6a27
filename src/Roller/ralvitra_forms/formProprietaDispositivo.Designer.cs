namespace Roller.ralvitra_forms
{
	partial class formProprietaDispositivo
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.articoloLabel = new System.Windows.Forms.Label();
			this.articoloTextBox = new System.Windows.Forms.TextBox();
			this.impiantoLabel = new System.Windows.Forms.Label();
			this.impiantoTextBox = new System.Windows.Forms.TextBox();
			this.personalizzatoCheckBox = new System.Windows.Forms.CheckBox();
			this.nomeLabel = new System.Windows.Forms.Label();
			this.nomeTextBox = new System.Windows.Forms.MaskedTextBox();
			this.descrizioneLabel = new System.Windows.Forms.Label();
			this.descrizioneTextBox = new System.Windows.Forms.TextBox();
			this.serialeLabel = new System.Windows.Forms.Label();
			this.serialeTextBox = new System.Windows.Forms.TextBox();
			this.seriale2Label = new System.Windows.Forms.Label();
			this.seriale2TextBox = new System.Windows.Forms.TextBox();
			this.txPanel = new System.Windows.Forms.Panel();
			this.clienteLabel = new System.Windows.Forms.Label();
			this.clienteTextBox = new System.Windows.Forms.TextBox();
			this.sfogliaClientiButton = new System.Windows.Forms.Button();
			this.codiceSostitutivoLabel = new System.Windows.Forms.Label();
			this.codiceSostitutivoTextBox = new System.Windows.Forms.TextBox();
			this.obsoletoCheckBox = new System.Windows.Forms.CheckBox();
			this.numeroSerialeAutomaticoCheckBox = new System.Windows.Forms.CheckBox();
			this.abilitaLayer2CheckBox = new System.Windows.Forms.CheckBox();
			this.layerLabel = new System.Windows.Forms.Label();
			this.layerNumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.rxPanel = new System.Windows.Forms.Panel();
			this.rangeDaLabel = new System.Windows.Forms.Label();
			this.rangeDaNumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.rangeALabel = new System.Windows.Forms.Label();
			this.rangeANumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.abilitaTastoCheckBox = new System.Windows.Forms.CheckBox();
			this.disabilitaAutoapprendimentoCheckBox = new System.Windows.Forms.CheckBox();
			this.tipologiaLabel = new System.Windows.Forms.Label();
			this.tipologiaComboBox = new System.Windows.Forms.ComboBox();
			this.progressivoTipologiaLabel = new System.Windows.Forms.Label();
			this.progressivoTipologiaNumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.numeroCanaleLabel = new System.Windows.Forms.Label();
			this.numeroCanaleTextBox = new System.Windows.Forms.TextBox();
			this.tastieraPanel = new System.Windows.Forms.Panel();
			this.powerSupplyCheckBox = new System.Windows.Forms.CheckBox();
			this.rangeUtentiDaLabel = new System.Windows.Forms.Label();
			this.rangeUtentiDaNumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.rangeUtentiALabel = new System.Windows.Forms.Label();
			this.rangeUtentiANumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.rangePasswordLabel = new System.Windows.Forms.Label();
			this.rangePasswordNumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.tastiLabel = new System.Windows.Forms.Label();
			this.tasto1CheckBox = new System.Windows.Forms.CheckBox();
			this.tasto2CheckBox = new System.Windows.Forms.CheckBox();
			this.tasto3CheckBox = new System.Windows.Forms.CheckBox();
			this.tasto4CheckBox = new System.Windows.Forms.CheckBox();
			this.tasto5CheckBox = new System.Windows.Forms.CheckBox();
			this.tasto6CheckBox = new System.Windows.Forms.CheckBox();
			this.tasto7CheckBox = new System.Windows.Forms.CheckBox();
			this.tasto8CheckBox = new System.Windows.Forms.CheckBox();
			this.tasto9CheckBox = new System.Windows.Forms.CheckBox();
			this.aggiungiClienteButton = new System.Windows.Forms.Button();
			this.aggiungiRangeButton = new System.Windows.Forms.Button();
			this.eliminaButton = new System.Windows.Forms.Button();
			this.elencoListView = new System.Windows.Forms.ListView();
			this.programmaButton = new System.Windows.Forms.Button();
			this.testRangeButton = new System.Windows.Forms.Button();
			this.okButton = new System.Windows.Forms.Button();
			this.annullaButton = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.layerNumericUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.rangeDaNumericUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.rangeANumericUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.progressivoTipologiaNumericUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.rangeUtentiDaNumericUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.rangeUtentiANumericUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.rangePasswordNumericUpDown)).BeginInit();
			this.txPanel.SuspendLayout();
			this.rxPanel.SuspendLayout();
			this.tastieraPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// articoloLabel
			// 
			this.articoloLabel.AutoSize = true;
			this.articoloLabel.Location = new System.Drawing.Point(11, 18);
			this.articoloLabel.Name = "articoloLabel";
			this.articoloLabel.Size = new System.Drawing.Size(120, 13);
			this.articoloLabel.TabIndex = 1;
			this.articoloLabel.Text = "articoloLabel";
			// 
			// articoloTextBox
			// 
			this.articoloTextBox.Location = new System.Drawing.Point(160, 15);
			this.articoloTextBox.Name = "articoloTextBox";
			this.articoloTextBox.ReadOnly = true;
			this.articoloTextBox.Size = new System.Drawing.Size(250, 20);
			this.articoloTextBox.TabIndex = 2;
			// 
			// impiantoLabel
			// 
			this.impiantoLabel.AutoSize = true;
			this.impiantoLabel.Location = new System.Drawing.Point(11, 44);
			this.impiantoLabel.Name = "impiantoLabel";
			this.impiantoLabel.Size = new System.Drawing.Size(120, 13);
			this.impiantoLabel.TabIndex = 3;
			this.impiantoLabel.Text = "impiantoLabel";
			// 
			// impiantoTextBox
			// 
			this.impiantoTextBox.Location = new System.Drawing.Point(160, 41);
			this.impiantoTextBox.Name = "impiantoTextBox";
			this.impiantoTextBox.ReadOnly = true;
			this.impiantoTextBox.Size = new System.Drawing.Size(250, 20);
			this.impiantoTextBox.TabIndex = 4;
			// 
			// personalizzatoCheckBox
			// 
			this.personalizzatoCheckBox.AutoSize = true;
			this.personalizzatoCheckBox.Enabled = false;
			this.personalizzatoCheckBox.Location = new System.Drawing.Point(420, 43);
			this.personalizzatoCheckBox.Name = "personalizzatoCheckBox";
			this.personalizzatoCheckBox.Size = new System.Drawing.Size(90, 17);
			this.personalizzatoCheckBox.TabIndex = 5;
			this.personalizzatoCheckBox.Text = "personalizzatoCheckBox";
			this.personalizzatoCheckBox.UseVisualStyleBackColor = true;
			// 
			// nomeLabel
			// 
			this.nomeLabel.AutoSize = true;
			this.nomeLabel.Location = new System.Drawing.Point(11, 70);
			this.nomeLabel.Name = "nomeLabel";
			this.nomeLabel.Size = new System.Drawing.Size(120, 13);
			this.nomeLabel.TabIndex = 6;
			this.nomeLabel.Text = "nomeLabel";
			// 
			// nomeTextBox
			// 
			this.nomeTextBox.AsciiOnly = true;
			this.nomeTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.nomeTextBox.Location = new System.Drawing.Point(160, 67);
			this.nomeTextBox.Mask = ">AAAAAAAA";
			this.nomeTextBox.Name = "nomeTextBox";
			this.nomeTextBox.Size = new System.Drawing.Size(120, 20);
			this.nomeTextBox.TabIndex = 7;
			this.nomeTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// descrizioneLabel
			// 
			this.descrizioneLabel.AutoSize = true;
			this.descrizioneLabel.Location = new System.Drawing.Point(11, 96);
			this.descrizioneLabel.Name = "descrizioneLabel";
			this.descrizioneLabel.Size = new System.Drawing.Size(120, 13);
			this.descrizioneLabel.TabIndex = 8;
			this.descrizioneLabel.Text = "descrizioneLabel";
			// 
			// descrizioneTextBox
			// 
			this.descrizioneTextBox.Location = new System.Drawing.Point(160, 93);
			this.descrizioneTextBox.Name = "descrizioneTextBox";
			this.descrizioneTextBox.Size = new System.Drawing.Size(349, 20);
			this.descrizioneTextBox.TabIndex = 9;
			// 
			// serialeLabel
			// 
			this.serialeLabel.AutoSize = true;
			this.serialeLabel.Location = new System.Drawing.Point(11, 122);
			this.serialeLabel.Name = "serialeLabel";
			this.serialeLabel.Size = new System.Drawing.Size(120, 13);
			this.serialeLabel.TabIndex = 10;
			this.serialeLabel.Text = "serialeLabel";
			// 
			// serialeTextBox
			// 
			this.serialeTextBox.Location = new System.Drawing.Point(160, 119);
			this.serialeTextBox.Name = "serialeTextBox";
			this.serialeTextBox.ReadOnly = true;
			this.serialeTextBox.Size = new System.Drawing.Size(120, 20);
			this.serialeTextBox.TabIndex = 11;
			// 
			// seriale2Label
			// 
			this.seriale2Label.AutoSize = true;
			this.seriale2Label.Location = new System.Drawing.Point(11, 148);
			this.seriale2Label.Name = "seriale2Label";
			this.seriale2Label.Size = new System.Drawing.Size(120, 13);
			this.seriale2Label.TabIndex = 12;
			this.seriale2Label.Text = "seriale2Label";
			// 
			// seriale2TextBox
			// 
			this.seriale2TextBox.Location = new System.Drawing.Point(160, 145);
			this.seriale2TextBox.Name = "seriale2TextBox";
			this.seriale2TextBox.ReadOnly = true;
			this.seriale2TextBox.Size = new System.Drawing.Size(120, 20);
			this.seriale2TextBox.TabIndex = 13;
			// 
			// txPanel
			// 
			this.txPanel.Controls.Add(this.layerNumericUpDown);
			this.txPanel.Controls.Add(this.layerLabel);
			this.txPanel.Controls.Add(this.abilitaLayer2CheckBox);
			this.txPanel.Controls.Add(this.numeroSerialeAutomaticoCheckBox);
			this.txPanel.Controls.Add(this.obsoletoCheckBox);
			this.txPanel.Controls.Add(this.codiceSostitutivoTextBox);
			this.txPanel.Controls.Add(this.codiceSostitutivoLabel);
			this.txPanel.Controls.Add(this.sfogliaClientiButton);
			this.txPanel.Controls.Add(this.clienteTextBox);
			this.txPanel.Controls.Add(this.clienteLabel);
			this.txPanel.Location = new System.Drawing.Point(0, 171);
			this.txPanel.Name = "txPanel";
			this.txPanel.Size = new System.Drawing.Size(520, 130);
			this.txPanel.TabIndex = 14;
			// 
			// clienteLabel
			// 
			this.clienteLabel.AutoSize = true;
			this.clienteLabel.Location = new System.Drawing.Point(11, 6);
			this.clienteLabel.Name = "clienteLabel";
			this.clienteLabel.Size = new System.Drawing.Size(120, 13);
			this.clienteLabel.TabIndex = 15;
			this.clienteLabel.Text = "clienteLabel";
			// 
			// clienteTextBox
			// 
			this.clienteTextBox.Location = new System.Drawing.Point(160, 3);
			this.clienteTextBox.Name = "clienteTextBox";
			this.clienteTextBox.ReadOnly = true;
			this.clienteTextBox.Size = new System.Drawing.Size(250, 20);
			this.clienteTextBox.TabIndex = 16;
			// 
			// sfogliaClientiButton
			// 
			this.sfogliaClientiButton.Location = new System.Drawing.Point(415, 2);
			this.sfogliaClientiButton.Name = "sfogliaClientiButton";
			this.sfogliaClientiButton.Size = new System.Drawing.Size(30, 22);
			this.sfogliaClientiButton.TabIndex = 17;
			this.sfogliaClientiButton.Text = "...";
			this.sfogliaClientiButton.UseVisualStyleBackColor = true;
			this.sfogliaClientiButton.Click += new System.EventHandler(this.sfogliaClientiButton_Click);
			// 
			// codiceSostitutivoLabel
			// 
			this.codiceSostitutivoLabel.AutoSize = true;
			this.codiceSostitutivoLabel.Location = new System.Drawing.Point(11, 32);
			this.codiceSostitutivoLabel.Name = "codiceSostitutivoLabel";
			this.codiceSostitutivoLabel.Size = new System.Drawing.Size(120, 13);
			this.codiceSostitutivoLabel.TabIndex = 18;
			this.codiceSostitutivoLabel.Text = "codiceSostitutivoLabel";
			// 
			// codiceSostitutivoTextBox
			// 
			this.codiceSostitutivoTextBox.Location = new System.Drawing.Point(160, 29);
			this.codiceSostitutivoTextBox.Name = "codiceSostitutivoTextBox";
			this.codiceSostitutivoTextBox.ReadOnly = true;
			this.codiceSostitutivoTextBox.Size = new System.Drawing.Size(60, 20);
			this.codiceSostitutivoTextBox.TabIndex = 19;
			// 
			// obsoletoCheckBox
			// 
			this.obsoletoCheckBox.AutoSize = true;
			this.obsoletoCheckBox.Enabled = false;
			this.obsoletoCheckBox.Location = new System.Drawing.Point(240, 31);
			this.obsoletoCheckBox.Name = "obsoletoCheckBox";
			this.obsoletoCheckBox.Size = new System.Drawing.Size(120, 17);
			this.obsoletoCheckBox.TabIndex = 20;
			this.obsoletoCheckBox.Text = "obsoletoCheckBox";
			this.obsoletoCheckBox.UseVisualStyleBackColor = true;
			// 
			// numeroSerialeAutomaticoCheckBox
			// 
			this.numeroSerialeAutomaticoCheckBox.AutoSize = true;
			this.numeroSerialeAutomaticoCheckBox.Enabled = false;
			this.numeroSerialeAutomaticoCheckBox.Location = new System.Drawing.Point(14, 56);
			this.numeroSerialeAutomaticoCheckBox.Name = "numeroSerialeAutomaticoCheckBox";
			this.numeroSerialeAutomaticoCheckBox.Size = new System.Drawing.Size(250, 17);
			this.numeroSerialeAutomaticoCheckBox.TabIndex = 21;
			this.numeroSerialeAutomaticoCheckBox.Text = "numeroSerialeAutomaticoCheckBox";
			this.numeroSerialeAutomaticoCheckBox.UseVisualStyleBackColor = true;
			// 
			// abilitaLayer2CheckBox
			// 
			this.abilitaLayer2CheckBox.AutoSize = true;
			this.abilitaLayer2CheckBox.Location = new System.Drawing.Point(14, 82);
			this.abilitaLayer2CheckBox.Name = "abilitaLayer2CheckBox";
			this.abilitaLayer2CheckBox.Size = new System.Drawing.Size(200, 17);
			this.abilitaLayer2CheckBox.TabIndex = 22;
			this.abilitaLayer2CheckBox.Text = "abilitaLayer2CheckBox";
			this.abilitaLayer2CheckBox.UseVisualStyleBackColor = true;
			this.abilitaLayer2CheckBox.CheckedChanged += new System.EventHandler(this.abilitaLayer2CheckBox_CheckedChanged);
			// 
			// layerLabel
			// 
			this.layerLabel.AutoSize = true;
			this.layerLabel.Location = new System.Drawing.Point(240, 84);
			this.layerLabel.Name = "layerLabel";
			this.layerLabel.Size = new System.Drawing.Size(120, 13);
			this.layerLabel.TabIndex = 23;
			this.layerLabel.Text = "layerLabel";
			// 
			// layerNumericUpDown
			// 
			this.layerNumericUpDown.Location = new System.Drawing.Point(400, 81);
			this.layerNumericUpDown.Maximum = new decimal(new int[] {
			2,
			0,
			0,
			0});
			this.layerNumericUpDown.Minimum = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.layerNumericUpDown.Name = "layerNumericUpDown";
			this.layerNumericUpDown.Size = new System.Drawing.Size(50, 20);
			this.layerNumericUpDown.TabIndex = 24;
			this.layerNumericUpDown.Value = new decimal(new int[] {
			1,
			0,
			0,
			0});
			// 
			// rxPanel
			// 
			this.rxPanel.Controls.Add(this.numeroCanaleTextBox);
			this.rxPanel.Controls.Add(this.numeroCanaleLabel);
			this.rxPanel.Controls.Add(this.progressivoTipologiaNumericUpDown);
			this.rxPanel.Controls.Add(this.progressivoTipologiaLabel);
			this.rxPanel.Controls.Add(this.tipologiaComboBox);
			this.rxPanel.Controls.Add(this.tipologiaLabel);
			this.rxPanel.Controls.Add(this.disabilitaAutoapprendimentoCheckBox);
			this.rxPanel.Controls.Add(this.abilitaTastoCheckBox);
			this.rxPanel.Controls.Add(this.rangeANumericUpDown);
			this.rxPanel.Controls.Add(this.rangeALabel);
			this.rxPanel.Controls.Add(this.rangeDaNumericUpDown);
			this.rxPanel.Controls.Add(this.rangeDaLabel);
			this.rxPanel.Location = new System.Drawing.Point(0, 171);
			this.rxPanel.Name = "rxPanel";
			this.rxPanel.Size = new System.Drawing.Size(520, 130);
			this.rxPanel.TabIndex = 25;
			// 
			// rangeDaLabel
			// 
			this.rangeDaLabel.AutoSize = true;
			this.rangeDaLabel.Location = new System.Drawing.Point(11, 6);
			this.rangeDaLabel.Name = "rangeDaLabel";
			this.rangeDaLabel.Size = new System.Drawing.Size(120, 13);
			this.rangeDaLabel.TabIndex = 26;
			this.rangeDaLabel.Text = "rangeDaLabel";
			// 
			// rangeDaNumericUpDown
			// 
			this.rangeDaNumericUpDown.Location = new System.Drawing.Point(160, 3);
			this.rangeDaNumericUpDown.Maximum = new decimal(new int[] {
			-1,
			0,
			0,
			0});
			this.rangeDaNumericUpDown.Name = "rangeDaNumericUpDown";
			this.rangeDaNumericUpDown.Size = new System.Drawing.Size(100, 20);
			this.rangeDaNumericUpDown.TabIndex = 27;
			// 
			// rangeALabel
			// 
			this.rangeALabel.AutoSize = true;
			this.rangeALabel.Location = new System.Drawing.Point(280, 6);
			this.rangeALabel.Name = "rangeALabel";
			this.rangeALabel.Size = new System.Drawing.Size(20, 13);
			this.rangeALabel.TabIndex = 28;
			this.rangeALabel.Text = "rangeALabel";
			// 
			// rangeANumericUpDown
			// 
			this.rangeANumericUpDown.Location = new System.Drawing.Point(310, 3);
			this.rangeANumericUpDown.Maximum = new decimal(new int[] {
			-1,
			0,
			0,
			0});
			this.rangeANumericUpDown.Name = "rangeANumericUpDown";
			this.rangeANumericUpDown.Size = new System.Drawing.Size(100, 20);
			this.rangeANumericUpDown.TabIndex = 29;
			// 
			// abilitaTastoCheckBox
			// 
			this.abilitaTastoCheckBox.AutoSize = true;
			this.abilitaTastoCheckBox.Location = new System.Drawing.Point(14, 31);
			this.abilitaTastoCheckBox.Name = "abilitaTastoCheckBox";
			this.abilitaTastoCheckBox.Size = new System.Drawing.Size(200, 17);
			this.abilitaTastoCheckBox.TabIndex = 30;
			this.abilitaTastoCheckBox.Text = "abilitaTastoCheckBox";
			this.abilitaTastoCheckBox.UseVisualStyleBackColor = true;
			// 
			// disabilitaAutoapprendimentoCheckBox
			// 
			this.disabilitaAutoapprendimentoCheckBox.AutoSize = true;
			this.disabilitaAutoapprendimentoCheckBox.Location = new System.Drawing.Point(240, 31);
			this.disabilitaAutoapprendimentoCheckBox.Name = "disabilitaAutoapprendimentoCheckBox";
			this.disabilitaAutoapprendimentoCheckBox.Size = new System.Drawing.Size(250, 17);
			this.disabilitaAutoapprendimentoCheckBox.TabIndex = 31;
			this.disabilitaAutoapprendimentoCheckBox.Text = "disabilitaAutoapprendimentoCheckBox";
			this.disabilitaAutoapprendimentoCheckBox.UseVisualStyleBackColor = true;
			// 
			// tipologiaLabel
			// 
			this.tipologiaLabel.AutoSize = true;
			this.tipologiaLabel.Location = new System.Drawing.Point(11, 58);
			this.tipologiaLabel.Name = "tipologiaLabel";
			this.tipologiaLabel.Size = new System.Drawing.Size(120, 13);
			this.tipologiaLabel.TabIndex = 32;
			this.tipologiaLabel.Text = "tipologiaLabel";
			// 
			// tipologiaComboBox
			// 
			this.tipologiaComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.tipologiaComboBox.FormattingEnabled = true;
			this.tipologiaComboBox.Location = new System.Drawing.Point(160, 55);
			this.tipologiaComboBox.Name = "tipologiaComboBox";
			this.tipologiaComboBox.Size = new System.Drawing.Size(169, 21);
			this.tipologiaComboBox.TabIndex = 33;
			// 
			// progressivoTipologiaLabel
			// 
			this.progressivoTipologiaLabel.AutoSize = true;
			this.progressivoTipologiaLabel.Location = new System.Drawing.Point(11, 84);
			this.progressivoTipologiaLabel.Name = "progressivoTipologiaLabel";
			this.progressivoTipologiaLabel.Size = new System.Drawing.Size(120, 13);
			this.progressivoTipologiaLabel.TabIndex = 34;
			this.progressivoTipologiaLabel.Text = "progressivoTipologiaLabel";
			// 
			// progressivoTipologiaNumericUpDown
			// 
			this.progressivoTipologiaNumericUpDown.Location = new System.Drawing.Point(160, 81);
			this.progressivoTipologiaNumericUpDown.Maximum = new decimal(new int[] {
			65535,
			0,
			0,
			0});
			this.progressivoTipologiaNumericUpDown.Name = "progressivoTipologiaNumericUpDown";
			this.progressivoTipologiaNumericUpDown.Size = new System.Drawing.Size(80, 20);
			this.progressivoTipologiaNumericUpDown.TabIndex = 35;
			// 
			// numeroCanaleLabel
			// 
			this.numeroCanaleLabel.AutoSize = true;
			this.numeroCanaleLabel.Location = new System.Drawing.Point(11, 110);
			this.numeroCanaleLabel.Name = "numeroCanaleLabel";
			this.numeroCanaleLabel.Size = new System.Drawing.Size(120, 13);
			this.numeroCanaleLabel.TabIndex = 36;
			this.numeroCanaleLabel.Text = "numeroCanaleLabel";
			// 
			// numeroCanaleTextBox
			// 
			this.numeroCanaleTextBox.Location = new System.Drawing.Point(160, 107);
			this.numeroCanaleTextBox.Name = "numeroCanaleTextBox";
			this.numeroCanaleTextBox.Size = new System.Drawing.Size(100, 20);
			this.numeroCanaleTextBox.TabIndex = 37;
			// 
			// tastieraPanel
			// 
			this.tastieraPanel.Controls.Add(this.eliminaButton);
			this.tastieraPanel.Controls.Add(this.aggiungiRangeButton);
			this.tastieraPanel.Controls.Add(this.aggiungiClienteButton);
			this.tastieraPanel.Controls.Add(this.tasto9CheckBox);
			this.tastieraPanel.Controls.Add(this.tasto8CheckBox);
			this.tastieraPanel.Controls.Add(this.tasto7CheckBox);
			this.tastieraPanel.Controls.Add(this.tasto6CheckBox);
			this.tastieraPanel.Controls.Add(this.tasto5CheckBox);
			this.tastieraPanel.Controls.Add(this.tasto4CheckBox);
			this.tastieraPanel.Controls.Add(this.tasto3CheckBox);
			this.tastieraPanel.Controls.Add(this.tasto2CheckBox);
			this.tastieraPanel.Controls.Add(this.tasto1CheckBox);
			this.tastieraPanel.Controls.Add(this.tastiLabel);
			this.tastieraPanel.Controls.Add(this.rangePasswordNumericUpDown);
			this.tastieraPanel.Controls.Add(this.rangePasswordLabel);
			this.tastieraPanel.Controls.Add(this.rangeUtentiANumericUpDown);
			this.tastieraPanel.Controls.Add(this.rangeUtentiALabel);
			this.tastieraPanel.Controls.Add(this.rangeUtentiDaNumericUpDown);
			this.tastieraPanel.Controls.Add(this.rangeUtentiDaLabel);
			this.tastieraPanel.Controls.Add(this.powerSupplyCheckBox);
			this.tastieraPanel.Location = new System.Drawing.Point(0, 171);
			this.tastieraPanel.Name = "tastieraPanel";
			this.tastieraPanel.Size = new System.Drawing.Size(520, 130);
			this.tastieraPanel.TabIndex = 38;
			// 
			// powerSupplyCheckBox
			// 
			this.powerSupplyCheckBox.AutoSize = true;
			this.powerSupplyCheckBox.Location = new System.Drawing.Point(14, 5);
			this.powerSupplyCheckBox.Name = "powerSupplyCheckBox";
			this.powerSupplyCheckBox.Size = new System.Drawing.Size(250, 17);
			this.powerSupplyCheckBox.TabIndex = 39;
			this.powerSupplyCheckBox.Text = "powerSupplyCheckBox";
			this.powerSupplyCheckBox.UseVisualStyleBackColor = true;
			// 
			// rangeUtentiDaLabel
			// 
			this.rangeUtentiDaLabel.AutoSize = true;
			this.rangeUtentiDaLabel.Location = new System.Drawing.Point(11, 32);
			this.rangeUtentiDaLabel.Name = "rangeUtentiDaLabel";
			this.rangeUtentiDaLabel.Size = new System.Drawing.Size(120, 13);
			this.rangeUtentiDaLabel.TabIndex = 40;
			this.rangeUtentiDaLabel.Text = "rangeUtentiDaLabel";
			// 
			// rangeUtentiDaNumericUpDown
			// 
			this.rangeUtentiDaNumericUpDown.Location = new System.Drawing.Point(160, 29);
			this.rangeUtentiDaNumericUpDown.Maximum = new decimal(new int[] {
			999,
			0,
			0,
			0});
			this.rangeUtentiDaNumericUpDown.Name = "rangeUtentiDaNumericUpDown";
			this.rangeUtentiDaNumericUpDown.Size = new System.Drawing.Size(60, 20);
			this.rangeUtentiDaNumericUpDown.TabIndex = 41;
			// 
			// rangeUtentiALabel
			// 
			this.rangeUtentiALabel.AutoSize = true;
			this.rangeUtentiALabel.Location = new System.Drawing.Point(235, 32);
			this.rangeUtentiALabel.Name = "rangeUtentiALabel";
			this.rangeUtentiALabel.Size = new System.Drawing.Size(20, 13);
			this.rangeUtentiALabel.TabIndex = 42;
			this.rangeUtentiALabel.Text = "rangeUtentiALabel";
			// 
			// rangeUtentiANumericUpDown
			// 
			this.rangeUtentiANumericUpDown.Location = new System.Drawing.Point(260, 29);
			this.rangeUtentiANumericUpDown.Maximum = new decimal(new int[] {
			999,
			0,
			0,
			0});
			this.rangeUtentiANumericUpDown.Name = "rangeUtentiANumericUpDown";
			this.rangeUtentiANumericUpDown.Size = new System.Drawing.Size(60, 20);
			this.rangeUtentiANumericUpDown.TabIndex = 43;
			// 
			// rangePasswordLabel
			// 
			this.rangePasswordLabel.AutoSize = true;
			this.rangePasswordLabel.Location = new System.Drawing.Point(11, 58);
			this.rangePasswordLabel.Name = "rangePasswordLabel";
			this.rangePasswordLabel.Size = new System.Drawing.Size(120, 13);
			this.rangePasswordLabel.TabIndex = 44;
			this.rangePasswordLabel.Text = "rangePasswordLabel";
			// 
			// rangePasswordNumericUpDown
			// 
			this.rangePasswordNumericUpDown.Location = new System.Drawing.Point(160, 55);
			this.rangePasswordNumericUpDown.Maximum = new decimal(new int[] {
			9999,
			0,
			0,
			0});
			this.rangePasswordNumericUpDown.Name = "rangePasswordNumericUpDown";
			this.rangePasswordNumericUpDown.Size = new System.Drawing.Size(60, 20);
			this.rangePasswordNumericUpDown.TabIndex = 45;
			// 
			// tastiLabel
			// 
			this.tastiLabel.AutoSize = true;
			this.tastiLabel.Location = new System.Drawing.Point(11, 84);
			this.tastiLabel.Name = "tastiLabel";
			this.tastiLabel.Size = new System.Drawing.Size(120, 13);
			this.tastiLabel.TabIndex = 46;
			this.tastiLabel.Text = "tastiLabel";
			// 
			// tasto1CheckBox
			// 
			this.tasto1CheckBox.AutoSize = true;
			this.tasto1CheckBox.Location = new System.Drawing.Point(160, 83);
			this.tasto1CheckBox.Name = "tasto1CheckBox";
			this.tasto1CheckBox.Size = new System.Drawing.Size(32, 17);
			this.tasto1CheckBox.TabIndex = 47;
			this.tasto1CheckBox.Text = "1";
			this.tasto1CheckBox.UseVisualStyleBackColor = true;
			// 
			// tasto2CheckBox
			// 
			this.tasto2CheckBox.AutoSize = true;
			this.tasto2CheckBox.Location = new System.Drawing.Point(198, 83);
			this.tasto2CheckBox.Name = "tasto2CheckBox";
			this.tasto2CheckBox.Size = new System.Drawing.Size(32, 17);
			this.tasto2CheckBox.TabIndex = 48;
			this.tasto2CheckBox.Text = "2";
			this.tasto2CheckBox.UseVisualStyleBackColor = true;
			// 
			// tasto3CheckBox
			// 
			this.tasto3CheckBox.AutoSize = true;
			this.tasto3CheckBox.Location = new System.Drawing.Point(236, 83);
			this.tasto3CheckBox.Name = "tasto3CheckBox";
			this.tasto3CheckBox.Size = new System.Drawing.Size(32, 17);
			this.tasto3CheckBox.TabIndex = 49;
			this.tasto3CheckBox.Text = "3";
			this.tasto3CheckBox.UseVisualStyleBackColor = true;
			// 
			// tasto4CheckBox
			// 
			this.tasto4CheckBox.AutoSize = true;
			this.tasto4CheckBox.Location = new System.Drawing.Point(274, 83);
			this.tasto4CheckBox.Name = "tasto4CheckBox";
			this.tasto4CheckBox.Size = new System.Drawing.Size(32, 17);
			this.tasto4CheckBox.TabIndex = 50;
			this.tasto4CheckBox.Text = "4";
			this.tasto4CheckBox.UseVisualStyleBackColor = true;
			// 
			// tasto5CheckBox
			// 
			this.tasto5CheckBox.AutoSize = true;
			this.tasto5CheckBox.Location = new System.Drawing.Point(312, 83);
			this.tasto5CheckBox.Name = "tasto5CheckBox";
			this.tasto5CheckBox.Size = new System.Drawing.Size(32, 17);
			this.tasto5CheckBox.TabIndex = 51;
			this.tasto5CheckBox.Text = "5";
			this.tasto5CheckBox.UseVisualStyleBackColor = true;
			// 
			// tasto6CheckBox
			// 
			this.tasto6CheckBox.AutoSize = true;
			this.tasto6CheckBox.Location = new System.Drawing.Point(350, 83);
			this.tasto6CheckBox.Name = "tasto6CheckBox";
			this.tasto6CheckBox.Size = new System.Drawing.Size(32, 17);
			this.tasto6CheckBox.TabIndex = 52;
			this.tasto6CheckBox.Text = "6";
			this.tasto6CheckBox.UseVisualStyleBackColor = true;
			// 
			// tasto7CheckBox
			// 
			this.tasto7CheckBox.AutoSize = true;
			this.tasto7CheckBox.Location = new System.Drawing.Point(388, 83);
			this.tasto7CheckBox.Name = "tasto7CheckBox";
			this.tasto7CheckBox.Size = new System.Drawing.Size(32, 17);
			this.tasto7CheckBox.TabIndex = 53;
			this.tasto7CheckBox.Text = "7";
			this.tasto7CheckBox.UseVisualStyleBackColor = true;
			// 
			// tasto8CheckBox
			// 
			this.tasto8CheckBox.AutoSize = true;
			this.tasto8CheckBox.Location = new System.Drawing.Point(426, 83);
			this.tasto8CheckBox.Name = "tasto8CheckBox";
			this.tasto8CheckBox.Size = new System.Drawing.Size(32, 17);
			this.tasto8CheckBox.TabIndex = 54;
			this.tasto8CheckBox.Text = "8";
			this.tasto8CheckBox.UseVisualStyleBackColor = true;
			// 
			// tasto9CheckBox
			// 
			this.tasto9CheckBox.AutoSize = true;
			this.tasto9CheckBox.Location = new System.Drawing.Point(464, 83);
			this.tasto9CheckBox.Name = "tasto9CheckBox";
			this.tasto9CheckBox.Size = new System.Drawing.Size(32, 17);
			this.tasto9CheckBox.TabIndex = 55;
			this.tasto9CheckBox.Text = "9";
			this.tasto9CheckBox.UseVisualStyleBackColor = true;
			// 
			// aggiungiClienteButton
			// 
			this.aggiungiClienteButton.BackColor = System.Drawing.Color.Lavender;
			this.aggiungiClienteButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.aggiungiClienteButton.ForeColor = System.Drawing.Color.SteelBlue;
			this.aggiungiClienteButton.Location = new System.Drawing.Point(11, 104);
			this.aggiungiClienteButton.Name = "aggiungiClienteButton";
			this.aggiungiClienteButton.Size = new System.Drawing.Size(120, 23);
			this.aggiungiClienteButton.TabIndex = 56;
			this.aggiungiClienteButton.Text = "notext";
			this.aggiungiClienteButton.UseVisualStyleBackColor = false;
			this.aggiungiClienteButton.Click += new System.EventHandler(this.aggiungiClienteButton_Click);
			// 
			// aggiungiRangeButton
			// 
			this.aggiungiRangeButton.BackColor = System.Drawing.Color.Lavender;
			this.aggiungiRangeButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.aggiungiRangeButton.ForeColor = System.Drawing.Color.SteelBlue;
			this.aggiungiRangeButton.Location = new System.Drawing.Point(137, 104);
			this.aggiungiRangeButton.Name = "aggiungiRangeButton";
			this.aggiungiRangeButton.Size = new System.Drawing.Size(120, 23);
			this.aggiungiRangeButton.TabIndex = 57;
			this.aggiungiRangeButton.Text = "notext";
			this.aggiungiRangeButton.UseVisualStyleBackColor = false;
			this.aggiungiRangeButton.Click += new System.EventHandler(this.aggiungiRangeButton_Click);
			// 
			// eliminaButton
			// 
			this.eliminaButton.BackColor = System.Drawing.Color.Lavender;
			this.eliminaButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.eliminaButton.ForeColor = System.Drawing.Color.SteelBlue;
			this.eliminaButton.Location = new System.Drawing.Point(263, 104);
			this.eliminaButton.Name = "eliminaButton";
			this.eliminaButton.Size = new System.Drawing.Size(120, 23);
			this.eliminaButton.TabIndex = 58;
			this.eliminaButton.Text = "notext";
			this.eliminaButton.UseVisualStyleBackColor = false;
			this.eliminaButton.Click += new System.EventHandler(this.eliminaButton_Click);
			// 
			// elencoListView
			// 
			this.elencoListView.FullRowSelect = true;
			this.elencoListView.GridLines = true;
			this.elencoListView.HideSelection = false;
			this.elencoListView.Location = new System.Drawing.Point(11, 307);
			this.elencoListView.MultiSelect = false;
			this.elencoListView.Name = "elencoListView";
			this.elencoListView.Size = new System.Drawing.Size(498, 200);
			this.elencoListView.TabIndex = 59;
			this.elencoListView.UseCompatibleStateImageBehavior = false;
			this.elencoListView.View = System.Windows.Forms.View.Details;
			// 
			// programmaButton
			// 
			this.programmaButton.BackColor = System.Drawing.Color.Lavender;
			this.programmaButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.programmaButton.ForeColor = System.Drawing.Color.SteelBlue;
			this.programmaButton.Location = new System.Drawing.Point(11, 516);
			this.programmaButton.Name = "programmaButton";
			this.programmaButton.Size = new System.Drawing.Size(110, 42);
			this.programmaButton.TabIndex = 60;
			this.programmaButton.Text = "notext";
			this.programmaButton.UseVisualStyleBackColor = false;
			this.programmaButton.Click += new System.EventHandler(this.programmaButton_Click);
			// 
			// testRangeButton
			// 
			this.testRangeButton.BackColor = System.Drawing.Color.Lavender;
			this.testRangeButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.testRangeButton.ForeColor = System.Drawing.Color.SteelBlue;
			this.testRangeButton.Location = new System.Drawing.Point(127, 516);
			this.testRangeButton.Name = "testRangeButton";
			this.testRangeButton.Size = new System.Drawing.Size(110, 42);
			this.testRangeButton.TabIndex = 61;
			this.testRangeButton.Text = "notext";
			this.testRangeButton.UseVisualStyleBackColor = false;
			this.testRangeButton.Click += new System.EventHandler(this.testRangeButton_Click);
			// 
			// okButton
			// 
			this.okButton.BackColor = System.Drawing.Color.Lavender;
			this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.okButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.okButton.ForeColor = System.Drawing.Color.SteelBlue;
			this.okButton.Location = new System.Drawing.Point(331, 516);
			this.okButton.Name = "okButton";
			this.okButton.Size = new System.Drawing.Size(86, 42);
			this.okButton.TabIndex = 62;
			this.okButton.Text = "notext";
			this.okButton.UseVisualStyleBackColor = false;
			this.okButton.Click += new System.EventHandler(this.okButton_Click);
			// 
			// annullaButton
			// 
			this.annullaButton.BackColor = System.Drawing.Color.Lavender;
			this.annullaButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.annullaButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.annullaButton.ForeColor = System.Drawing.Color.SteelBlue;
			this.annullaButton.Location = new System.Drawing.Point(423, 516);
			this.annullaButton.Name = "annullaButton";
			this.annullaButton.Size = new System.Drawing.Size(86, 42);
			this.annullaButton.TabIndex = 63;
			this.annullaButton.Text = "notext";
			this.annullaButton.UseVisualStyleBackColor = false;
			// 
			// formProprietaDispositivo
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ClientSize = new System.Drawing.Size(520, 570);
			this.Controls.Add(this.annullaButton);
			this.Controls.Add(this.okButton);
			this.Controls.Add(this.testRangeButton);
			this.Controls.Add(this.programmaButton);
			this.Controls.Add(this.elencoListView);
			this.Controls.Add(this.tastieraPanel);
			this.Controls.Add(this.rxPanel);
			this.Controls.Add(this.txPanel);
			this.Controls.Add(this.seriale2TextBox);
			this.Controls.Add(this.seriale2Label);
			this.Controls.Add(this.serialeTextBox);
			this.Controls.Add(this.serialeLabel);
			this.Controls.Add(this.descrizioneTextBox);
			this.Controls.Add(this.descrizioneLabel);
			this.Controls.Add(this.nomeTextBox);
			this.Controls.Add(this.nomeLabel);
			this.Controls.Add(this.personalizzatoCheckBox);
			this.Controls.Add(this.impiantoTextBox);
			this.Controls.Add(this.impiantoLabel);
			this.Controls.Add(this.articoloTextBox);
			this.Controls.Add(this.articoloLabel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "formProprietaDispositivo";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "formProprietaDispositivo";
			((System.ComponentModel.ISupportInitialize)(this.layerNumericUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rangeDaNumericUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rangeANumericUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.progressivoTipologiaNumericUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rangeUtentiDaNumericUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rangeUtentiANumericUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rangePasswordNumericUpDown)).EndInit();
			this.txPanel.ResumeLayout(false);
			this.txPanel.PerformLayout();
			this.rxPanel.ResumeLayout(false);
			this.rxPanel.PerformLayout();
			this.tastieraPanel.ResumeLayout(false);
			this.tastieraPanel.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.Label articoloLabel;
		private System.Windows.Forms.TextBox articoloTextBox;
		private System.Windows.Forms.Label impiantoLabel;
		private System.Windows.Forms.TextBox impiantoTextBox;
		private System.Windows.Forms.CheckBox personalizzatoCheckBox;
		private System.Windows.Forms.Label nomeLabel;
		private System.Windows.Forms.MaskedTextBox nomeTextBox;
		private System.Windows.Forms.Label descrizioneLabel;
		private System.Windows.Forms.TextBox descrizioneTextBox;
		private System.Windows.Forms.Label serialeLabel;
		private System.Windows.Forms.TextBox serialeTextBox;
		private System.Windows.Forms.Label seriale2Label;
		private System.Windows.Forms.TextBox seriale2TextBox;
		private System.Windows.Forms.Panel txPanel;
		private System.Windows.Forms.Label clienteLabel;
		private System.Windows.Forms.TextBox clienteTextBox;
		private System.Windows.Forms.Button sfogliaClientiButton;
		private System.Windows.Forms.Label codiceSostitutivoLabel;
		private System.Windows.Forms.TextBox codiceSostitutivoTextBox;
		private System.Windows.Forms.CheckBox obsoletoCheckBox;
		private System.Windows.Forms.CheckBox numeroSerialeAutomaticoCheckBox;
		private System.Windows.Forms.CheckBox abilitaLayer2CheckBox;
		private System.Windows.Forms.Label layerLabel;
		private System.Windows.Forms.NumericUpDown layerNumericUpDown;
		private System.Windows.Forms.Panel rxPanel;
		private System.Windows.Forms.Label rangeDaLabel;
		private System.Windows.Forms.NumericUpDown rangeDaNumericUpDown;
		private System.Windows.Forms.Label rangeALabel;
		private System.Windows.Forms.NumericUpDown rangeANumericUpDown;
		private System.Windows.Forms.CheckBox abilitaTastoCheckBox;
		private System.Windows.Forms.CheckBox disabilitaAutoapprendimentoCheckBox;
		private System.Windows.Forms.Label tipologiaLabel;
		private System.Windows.Forms.ComboBox tipologiaComboBox;
		private System.Windows.Forms.Label progressivoTipologiaLabel;
		private System.Windows.Forms.NumericUpDown progressivoTipologiaNumericUpDown;
		private System.Windows.Forms.Label numeroCanaleLabel;
		private System.Windows.Forms.TextBox numeroCanaleTextBox;
		private System.Windows.Forms.Panel tastieraPanel;
		private System.Windows.Forms.CheckBox powerSupplyCheckBox;
		private System.Windows.Forms.Label rangeUtentiDaLabel;
		private System.Windows.Forms.NumericUpDown rangeUtentiDaNumericUpDown;
		private System.Windows.Forms.Label rangeUtentiALabel;
		private System.Windows.Forms.NumericUpDown rangeUtentiANumericUpDown;
		private System.Windows.Forms.Label rangePasswordLabel;
		private System.Windows.Forms.NumericUpDown rangePasswordNumericUpDown;
		private System.Windows.Forms.Label tastiLabel;
		private System.Windows.Forms.CheckBox tasto1CheckBox;
		private System.Windows.Forms.CheckBox tasto2CheckBox;
		private System.Windows.Forms.CheckBox tasto3CheckBox;
		private System.Windows.Forms.CheckBox tasto4CheckBox;
		private System.Windows.Forms.CheckBox tasto5CheckBox;
		private System.Windows.Forms.CheckBox tasto6CheckBox;
		private System.Windows.Forms.CheckBox tasto7CheckBox;
		private System.Windows.Forms.CheckBox tasto8CheckBox;
		private System.Windows.Forms.CheckBox tasto9CheckBox;
		private System.Windows.Forms.Button aggiungiClienteButton;
		private System.Windows.Forms.Button aggiungiRangeButton;
		private System.Windows.Forms.Button eliminaButton;
		private System.Windows.Forms.ListView elencoListView;
		private System.Windows.Forms.Button programmaButton;
		private System.Windows.Forms.Button testRangeButton;
		private System.Windows.Forms.Button okButton;
		private System.Windows.Forms.Button annullaButton;
	}
}
