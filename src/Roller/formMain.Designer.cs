namespace Roller
{
    partial class formMain
    {
        /// <summary>
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Codice generato da Progettazione Windows Form

        /// <summary>
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode("Slave 1", 4, 4);
            System.Windows.Forms.TreeNode treeNode9 = new System.Windows.Forms.TreeNode("Master", 2, 2, new System.Windows.Forms.TreeNode[] {
            treeNode8});
            System.Windows.Forms.TreeNode treeNode10 = new System.Windows.Forms.TreeNode("Digitali", 4, 4);
            System.Windows.Forms.TreeNode treeNode11 = new System.Windows.Forms.TreeNode("Analogici", 4, 4);
            System.Windows.Forms.TreeNode treeNode12 = new System.Windows.Forms.TreeNode("Elenco Uscite", new System.Windows.Forms.TreeNode[] {
            treeNode10,
            treeNode11});
            System.Windows.Forms.TreeNode treeNode13 = new System.Windows.Forms.TreeNode("Digitali", 4, 4);
            System.Windows.Forms.TreeNode treeNode14 = new System.Windows.Forms.TreeNode("Analogici", 4, 4);
            System.Windows.Forms.TreeNode treeNode15 = new System.Windows.Forms.TreeNode("Elenco Ingressi", new System.Windows.Forms.TreeNode[] {
            treeNode13,
            treeNode14});
            System.Windows.Forms.TreeNode treeNode16 = new System.Windows.Forms.TreeNode("Monostabile", 4, 4);
            System.Windows.Forms.TreeNode treeNode17 = new System.Windows.Forms.TreeNode("Passo Passo", 4, 4);
            System.Windows.Forms.TreeNode treeNode18 = new System.Windows.Forms.TreeNode("Tapparella", 4, 4);
            System.Windows.Forms.TreeNode treeNode19 = new System.Windows.Forms.TreeNode("Tapparella Auto", 4, 4);
            System.Windows.Forms.TreeNode treeNode20 = new System.Windows.Forms.TreeNode("Set Reset", 4, 4);
            System.Windows.Forms.TreeNode treeNode21 = new System.Windows.Forms.TreeNode("Temporizzata", 4, 4);
            System.Windows.Forms.TreeNode treeNode22 = new System.Windows.Forms.TreeNode("Orologio", 4, 4);
            System.Windows.Forms.TreeNode treeNode23 = new System.Windows.Forms.TreeNode("Funzioni", 3, 3, new System.Windows.Forms.TreeNode[] {
            treeNode16,
            treeNode17,
            treeNode18,
            treeNode19,
            treeNode20,
            treeNode21,
            treeNode22});
            System.Windows.Forms.TreeNode treeNode24 = new System.Windows.Forms.TreeNode("Progetto", new System.Windows.Forms.TreeNode[] {
            treeNode9,
            treeNode12,
            treeNode15,
            treeNode23});
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formMain));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem(new string[] {
            "aaa",
            "1",
            "pippoi"}, 3);
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            this.mainSplitContainer = new System.Windows.Forms.SplitContainer();
            this.elencoTreeView = new System.Windows.Forms.TreeView();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.aggiungiNuovoToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.headerStripTitle = new System.Windows.Forms.Ralvitra.HeaderStrip();
            this.TitoloDinamicotoolStripLabel = new System.Windows.Forms.ToolStripLabel();
            this.updateToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.headerStrip3 = new System.Windows.Forms.Ralvitra.HeaderStrip();
            this.titleElencoToolStripLabel = new System.Windows.Forms.ToolStripLabel();
            this.areaSplitContainer = new System.Windows.Forms.SplitContainer();
            this.areaPanel = new System.Windows.Forms.Panel();
            this.clientiDataGridView = new System.Windows.Forms.DataGridView();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.aggiungiNuovoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.creasostToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dupplicaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.proprietaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.associaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.eliminaToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.modificaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deviceDataGridView = new System.Windows.Forms.DataGridView();
            this.idDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.articoloDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nomeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.impiantoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clienteDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tipologiaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.descrizioneDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DatiCanali = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Obsoleto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProgrammatoSostitutivo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NumeroSeriale = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.impiantiDataGridView = new System.Windows.Forms.DataGridView();
            this.areaListView = new System.Windows.Forms.ListView();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.headerStrip2 = new System.Windows.Forms.Ralvitra.HeaderStrip();
            this.titleAreaToolStripLabel = new System.Windows.Forms.ToolStripLabel();
            this.colonneTool = new System.Windows.Forms.ToolStripButton();
            this.tileTool = new System.Windows.Forms.ToolStripButton();
            this.dettagliTool = new System.Windows.Forms.ToolStripButton();
            this.messageListView = new System.Windows.Forms.ListView();
            this.columnMsgId = new System.Windows.Forms.ColumnHeader();
            this.columnMsgNome = new System.Windows.Forms.ColumnHeader();
            this.columnMsgDescrizione = new System.Windows.Forms.ColumnHeader();
            this.columnMsgTabella = new System.Windows.Forms.ColumnHeader();
            this.columnMsgImpianto = new System.Windows.Forms.ColumnHeader();
            this.headerStrip1 = new System.Windows.Forms.Ralvitra.HeaderStrip();
            this.titleLogToolStripLabel = new System.Windows.Forms.ToolStripLabel();
            this.findToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.findToolStripComboBox = new System.Windows.Forms.ToolStripComboBox();
            this.findinToolStripLabel = new System.Windows.Forms.ToolStripLabel();
            this.findToolStripTextBox = new System.Windows.Forms.ToolStripTextBox();
            this.findToolStripLabel = new System.Windows.Forms.ToolStripLabel();
            this.menuStripMain = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.progettoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.apriToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.salvaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.salvaConNomeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.chiudiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.esciToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.inserisciToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.impiantoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.nuovoTelecomandoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nuovaCartaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nuovoRicevitoreToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tipologiaRicevitoreToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.clienteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.operatoreToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.impostazioniToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.generaliToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.guidaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.guidaToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.statusToolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.principaleToolStrip = new System.Windows.Forms.ToolStrip();
            this.nuovoToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.apriToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.salvaToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.salvaConStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.newImpiantoToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.newRemoteToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.newCardToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.newKeyToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.tipologieToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.CercaStripButton = new System.Windows.Forms.ToolStripButton();
            this.configuraStripButton = new System.Windows.Forms.ToolStripButton();
            this.guidaToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.userToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.bkpTimer = new System.Windows.Forms.Timer(this.components);
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn101 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn19 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn22 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnNumero = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnNome = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnCliente = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnIndirizzo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnCAP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnComando = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnProvincia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnStato = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnTelefono1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnTelefono2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnFax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnEmail = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnOperatore = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnPersonalizzato = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.columnRiferimento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnData = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mainSplitContainer.Panel1.SuspendLayout();
            this.mainSplitContainer.Panel2.SuspendLayout();
            this.mainSplitContainer.SuspendLayout();
            this.contextMenuStrip2.SuspendLayout();
            this.headerStripTitle.SuspendLayout();
            this.headerStrip3.SuspendLayout();
            this.areaSplitContainer.Panel1.SuspendLayout();
            this.areaSplitContainer.Panel2.SuspendLayout();
            this.areaSplitContainer.SuspendLayout();
            this.areaPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.clientiDataGridView)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deviceDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.impiantiDataGridView)).BeginInit();
            this.headerStrip2.SuspendLayout();
            this.headerStrip1.SuspendLayout();
            this.menuStripMain.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.principaleToolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainSplitContainer
            // 
            this.mainSplitContainer.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.mainSplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainSplitContainer.Location = new System.Drawing.Point(0, 69);
            this.mainSplitContainer.Name = "mainSplitContainer";
            // 
            // mainSplitContainer.Panel1
            // 
            this.mainSplitContainer.Panel1.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.mainSplitContainer.Panel1.Controls.Add(this.elencoTreeView);
            this.mainSplitContainer.Panel1.Controls.Add(this.headerStripTitle);
            this.mainSplitContainer.Panel1.Controls.Add(this.headerStrip3);
            // 
            // mainSplitContainer.Panel2
            // 
            this.mainSplitContainer.Panel2.Controls.Add(this.areaSplitContainer);
            this.mainSplitContainer.Size = new System.Drawing.Size(980, 422);
            this.mainSplitContainer.SplitterDistance = 305;
            this.mainSplitContainer.TabIndex = 0;
            // 
            // elencoTreeView
            // 
            this.elencoTreeView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.elencoTreeView.ContextMenuStrip = this.contextMenuStrip2;
            this.elencoTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.elencoTreeView.FullRowSelect = true;
            this.elencoTreeView.HideSelection = false;
            this.elencoTreeView.Indent = 35;
            this.elencoTreeView.ItemHeight = 42;
            this.elencoTreeView.LineColor = System.Drawing.Color.Silver;
            this.elencoTreeView.Location = new System.Drawing.Point(0, 44);
            this.elencoTreeView.Name = "elencoTreeView";
            treeNode8.ImageIndex = 4;
            treeNode8.Name = "Node18";
            treeNode8.SelectedImageIndex = 4;
            treeNode8.Text = "Slave 1";
            treeNode9.ImageIndex = 2;
            treeNode9.Name = "Node2";
            treeNode9.SelectedImageIndex = 2;
            treeNode9.Text = "Master";
            treeNode10.ImageIndex = 4;
            treeNode10.Name = "Node6";
            treeNode10.SelectedImageIndex = 4;
            treeNode10.Text = "Digitali";
            treeNode11.ImageIndex = 4;
            treeNode11.Name = "Node7";
            treeNode11.SelectedImageIndex = 4;
            treeNode11.Text = "Analogici";
            treeNode12.Name = "Node1";
            treeNode12.Text = "Elenco Uscite";
            treeNode13.ImageIndex = 4;
            treeNode13.Name = "Node4";
            treeNode13.SelectedImageIndex = 4;
            treeNode13.Text = "Digitali";
            treeNode14.ImageIndex = 4;
            treeNode14.Name = "Node5";
            treeNode14.SelectedImageIndex = 4;
            treeNode14.Text = "Analogici";
            treeNode15.Name = "Node0";
            treeNode15.Text = "Elenco Ingressi";
            treeNode16.ImageIndex = 4;
            treeNode16.Name = "Node9";
            treeNode16.SelectedImageIndex = 4;
            treeNode16.Text = "Monostabile";
            treeNode17.ImageIndex = 4;
            treeNode17.Name = "Node11";
            treeNode17.SelectedImageIndex = 4;
            treeNode17.Text = "Passo Passo";
            treeNode18.ImageIndex = 4;
            treeNode18.Name = "Node12";
            treeNode18.SelectedImageIndex = 4;
            treeNode18.Text = "Tapparella";
            treeNode19.ImageIndex = 4;
            treeNode19.Name = "Node14";
            treeNode19.SelectedImageIndex = 4;
            treeNode19.Text = "Tapparella Auto";
            treeNode20.ImageIndex = 4;
            treeNode20.Name = "Node15";
            treeNode20.SelectedImageIndex = 4;
            treeNode20.Text = "Set Reset";
            treeNode21.ImageIndex = 4;
            treeNode21.Name = "Node16";
            treeNode21.SelectedImageIndex = 4;
            treeNode21.Text = "Temporizzata";
            treeNode22.ImageIndex = 4;
            treeNode22.Name = "Node17";
            treeNode22.SelectedImageIndex = 4;
            treeNode22.Text = "Orologio";
            treeNode23.ImageIndex = 3;
            treeNode23.Name = "Node3";
            treeNode23.SelectedImageIndex = 3;
            treeNode23.Text = "Funzioni";
            treeNode24.Name = "Node8";
            treeNode24.Text = "Progetto";
            this.elencoTreeView.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode24});
            this.elencoTreeView.ShowNodeToolTips = true;
            this.elencoTreeView.Size = new System.Drawing.Size(305, 378);
            this.elencoTreeView.TabIndex = 14;
            this.elencoTreeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.elencoTreeView_AfterSelect);
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aggiungiNuovoToolStripMenuItem2});
            this.contextMenuStrip2.Name = "contextMenuStrip1";
            this.contextMenuStrip2.Size = new System.Drawing.Size(210, 26);
            this.contextMenuStrip2.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip2_Opening);
            // 
            // aggiungiNuovoToolStripMenuItem2
            // 
            this.aggiungiNuovoToolStripMenuItem2.Image = ((System.Drawing.Image)(resources.GetObject("aggiungiNuovoToolStripMenuItem2.Image")));
            this.aggiungiNuovoToolStripMenuItem2.Name = "aggiungiNuovoToolStripMenuItem2";
            this.aggiungiNuovoToolStripMenuItem2.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.N | System.Windows.Forms.Keys.Control)));
            this.aggiungiNuovoToolStripMenuItem2.Size = new System.Drawing.Size(209, 22);
            this.aggiungiNuovoToolStripMenuItem2.Text = "aggiungiNuovo";
            this.aggiungiNuovoToolStripMenuItem2.Click += new System.EventHandler(this.nuovo_Click);
            // 
            // headerStripTitle
            // 
            this.headerStripTitle.AutoSize = false;
            this.headerStripTitle.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.headerStripTitle.ForeColor = System.Drawing.Color.Black;
            this.headerStripTitle.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.headerStripTitle.HeaderStyle = System.Windows.Forms.Ralvitra.AreaHeaderStyle.Small;
            this.headerStripTitle.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TitoloDinamicotoolStripLabel,
            this.updateToolStripButton});
            this.headerStripTitle.Location = new System.Drawing.Point(0, 25);
            this.headerStripTitle.Name = "headerStripTitle";
            this.headerStripTitle.Size = new System.Drawing.Size(305, 19);
            this.headerStripTitle.TabIndex = 13;
            this.headerStripTitle.Text = "headerStrip4";
            // 
            // TitoloDinamicotoolStripLabel
            // 
            this.TitoloDinamicotoolStripLabel.Name = "TitoloDinamicotoolStripLabel";
            this.TitoloDinamicotoolStripLabel.Size = new System.Drawing.Size(55, 16);
            this.TitoloDinamicotoolStripLabel.Text = "Impianto";
            // 
            // updateToolStripButton
            // 
            this.updateToolStripButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.updateToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.updateToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("updateToolStripButton.Image")));
            this.updateToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.updateToolStripButton.Name = "updateToolStripButton";
            this.updateToolStripButton.Size = new System.Drawing.Size(23, 16);
            this.updateToolStripButton.Click += new System.EventHandler(this.updateToolStripButton_Click);
            // 
            // headerStrip3
            // 
            this.headerStrip3.AutoSize = false;
            this.headerStrip3.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.headerStrip3.ForeColor = System.Drawing.Color.White;
            this.headerStrip3.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.headerStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.titleElencoToolStripLabel});
            this.headerStrip3.Location = new System.Drawing.Point(0, 0);
            this.headerStrip3.Name = "headerStrip3";
            this.headerStrip3.Size = new System.Drawing.Size(305, 25);
            this.headerStrip3.TabIndex = 0;
            this.headerStrip3.Text = "headerStrip3";
            // 
            // titleElencoToolStripLabel
            // 
            this.titleElencoToolStripLabel.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.titleElencoToolStripLabel.Name = "titleElencoToolStripLabel";
            this.titleElencoToolStripLabel.Size = new System.Drawing.Size(115, 22);
            this.titleElencoToolStripLabel.Tag = "";
            this.titleElencoToolStripLabel.Text = "Elenco impianti";
            // 
            // areaSplitContainer
            // 
            this.areaSplitContainer.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.areaSplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.areaSplitContainer.Location = new System.Drawing.Point(0, 0);
            this.areaSplitContainer.Name = "areaSplitContainer";
            this.areaSplitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // areaSplitContainer.Panel1
            // 
            this.areaSplitContainer.Panel1.BackColor = System.Drawing.Color.White;
            this.areaSplitContainer.Panel1.Controls.Add(this.areaPanel);
            this.areaSplitContainer.Panel1.Controls.Add(this.headerStrip2);
            // 
            // areaSplitContainer.Panel2
            // 
            this.areaSplitContainer.Panel2.Controls.Add(this.messageListView);
            this.areaSplitContainer.Panel2.Controls.Add(this.headerStrip1);
            this.areaSplitContainer.Size = new System.Drawing.Size(671, 422);
            this.areaSplitContainer.SplitterDistance = 319;
            this.areaSplitContainer.TabIndex = 1;
            // 
            // areaPanel
            // 
            this.areaPanel.BackColor = System.Drawing.Color.Gainsboro;
            this.areaPanel.Controls.Add(this.clientiDataGridView);
            this.areaPanel.Controls.Add(this.deviceDataGridView);
            this.areaPanel.Controls.Add(this.impiantiDataGridView);
            this.areaPanel.Controls.Add(this.areaListView);
            this.areaPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.areaPanel.Location = new System.Drawing.Point(0, 25);
            this.areaPanel.Name = "areaPanel";
            this.areaPanel.Padding = new System.Windows.Forms.Padding(10);
            this.areaPanel.Size = new System.Drawing.Size(671, 294);
            this.areaPanel.TabIndex = 1;
            // 
            // clientiDataGridView
            // 
            this.clientiDataGridView.AllowUserToAddRows = false;
            this.clientiDataGridView.AllowUserToResizeRows = false;
            this.clientiDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.clientiDataGridView.BackgroundColor = System.Drawing.Color.White;
            this.clientiDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.clientiDataGridView.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            this.clientiDataGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.clientiDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.clientiDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.clientiDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn7,
            this.dataGridViewTextBoxColumn8,
            this.dataGridViewTextBoxColumn101,
            this.Column2,
            this.Column3,
            this.dataGridViewTextBoxColumn9,
            this.dataGridViewTextBoxColumn10,
            this.dataGridViewTextBoxColumn11,
            this.dataGridViewTextBoxColumn12,
            this.dataGridViewTextBoxColumn13,
            this.dataGridViewTextBoxColumn16,
            this.dataGridViewTextBoxColumn17,
            this.dataGridViewTextBoxColumn18,
            this.dataGridViewTextBoxColumn19,
            this.dataGridViewTextBoxColumn22});
            this.clientiDataGridView.ContextMenuStrip = this.contextMenuStrip1;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.clientiDataGridView.DefaultCellStyle = dataGridViewCellStyle2;
            this.clientiDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.clientiDataGridView.EnableHeadersVisualStyles = false;
            this.clientiDataGridView.GridColor = System.Drawing.Color.LightSteelBlue;
            this.clientiDataGridView.Location = new System.Drawing.Point(10, 200);
            this.clientiDataGridView.Name = "clientiDataGridView";
            this.clientiDataGridView.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.clientiDataGridView.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.clientiDataGridView.RowHeadersVisible = false;
            this.clientiDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.clientiDataGridView.Size = new System.Drawing.Size(648, 62);
            this.clientiDataGridView.TabIndex = 12;
            this.clientiDataGridView.Visible = false;
            this.clientiDataGridView.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.impiantiDataGridView_CellValueChanged);
            this.clientiDataGridView.DoubleClick += new System.EventHandler(this.clientiDataGridView_DoubleClick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aggiungiNuovoToolStripMenuItem,
            this.creasostToolStripMenuItem,
            this.dupplicaToolStripMenuItem,
            this.proprietaToolStripMenuItem,
            this.toolStripSeparator6,
            this.associaToolStripMenuItem,
            this.toolStripSeparator11,
            this.eliminaToolStripMenuItem1});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.OwnerItem = this.modificaToolStripMenuItem;
            this.contextMenuStrip1.Size = new System.Drawing.Size(210, 148);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // aggiungiNuovoToolStripMenuItem
            // 
            this.aggiungiNuovoToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("aggiungiNuovoToolStripMenuItem.Image")));
            this.aggiungiNuovoToolStripMenuItem.Name = "aggiungiNuovoToolStripMenuItem";
            this.aggiungiNuovoToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.N | System.Windows.Forms.Keys.Control)));
            this.aggiungiNuovoToolStripMenuItem.Size = new System.Drawing.Size(209, 22);
            this.aggiungiNuovoToolStripMenuItem.Text = "aggiungiNuovo";
            this.aggiungiNuovoToolStripMenuItem.Click += new System.EventHandler(this.nuovo_Click);
            // 
            // creasostToolStripMenuItem
            // 
            this.creasostToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("creasostToolStripMenuItem.Image")));
            this.creasostToolStripMenuItem.Name = "creasostToolStripMenuItem";
            this.creasostToolStripMenuItem.Size = new System.Drawing.Size(209, 22);
            this.creasostToolStripMenuItem.Text = "creaSostitutivo";
            this.creasostToolStripMenuItem.Click += new System.EventHandler(this.creasostToolStripMenuItem_Click);
            // 
            // dupplicaToolStripMenuItem
            // 
            this.dupplicaToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("dupplicaToolStripMenuItem.Image")));
            this.dupplicaToolStripMenuItem.Name = "dupplicaToolStripMenuItem";
            this.dupplicaToolStripMenuItem.Size = new System.Drawing.Size(209, 22);
            this.dupplicaToolStripMenuItem.Text = "dupplica";
            this.dupplicaToolStripMenuItem.Click += new System.EventHandler(this.dupplicaToolStripMenuItem_Click);
            // 
            // proprietaToolStripMenuItem
            // 
            this.proprietaToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.proprietaToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("proprietaToolStripMenuItem.Image")));
            this.proprietaToolStripMenuItem.Name = "proprietaToolStripMenuItem";
            this.proprietaToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.P | System.Windows.Forms.Keys.Control)));
            this.proprietaToolStripMenuItem.Size = new System.Drawing.Size(209, 22);
            this.proprietaToolStripMenuItem.Text = "proprieta";
            this.proprietaToolStripMenuItem.Click += new System.EventHandler(this.proprietaToolStripMenuItem_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(206, 6);
            // 
            // associaToolStripMenuItem
            // 
            this.associaToolStripMenuItem.Name = "associaToolStripMenuItem";
            this.associaToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.A | System.Windows.Forms.Keys.Control)));
            this.associaToolStripMenuItem.Size = new System.Drawing.Size(209, 22);
            this.associaToolStripMenuItem.Text = "associa";
            this.associaToolStripMenuItem.Click += new System.EventHandler(this.associaToolStripMenuItem_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(206, 6);
            // 
            // eliminaToolStripMenuItem1
            // 
            this.eliminaToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("eliminaToolStripMenuItem1.Image")));
            this.eliminaToolStripMenuItem1.Name = "eliminaToolStripMenuItem1";
            this.eliminaToolStripMenuItem1.ShortcutKeyDisplayString = "";
            this.eliminaToolStripMenuItem1.ShortcutKeys = System.Windows.Forms.Keys.Delete;
            this.eliminaToolStripMenuItem1.Size = new System.Drawing.Size(209, 22);
            this.eliminaToolStripMenuItem1.Text = "elimina";
            this.eliminaToolStripMenuItem1.Click += new System.EventHandler(this.elimina_Click);
            // 
            // modificaToolStripMenuItem
            // 
            this.modificaToolStripMenuItem.DropDown = this.contextMenuStrip1;
            this.modificaToolStripMenuItem.Name = "modificaToolStripMenuItem";
            this.modificaToolStripMenuItem.Size = new System.Drawing.Size(66, 20);
            this.modificaToolStripMenuItem.Text = "modifica";
            this.modificaToolStripMenuItem.Click += new System.EventHandler(this.modificaToolStripMenuItem_Click);
            // 
            // deviceDataGridView
            // 
            this.deviceDataGridView.AllowUserToAddRows = false;
            this.deviceDataGridView.AllowUserToResizeRows = false;
            this.deviceDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.deviceDataGridView.BackgroundColor = System.Drawing.Color.White;
            this.deviceDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.deviceDataGridView.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            this.deviceDataGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.NullValue = " ";
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.deviceDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.deviceDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.deviceDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.idDataGridViewTextBoxColumn,
            this.articoloDataGridViewTextBoxColumn,
            this.nomeDataGridViewTextBoxColumn,
            this.impiantoDataGridViewTextBoxColumn,
            this.clienteDataGridViewTextBoxColumn,
            this.tipologiaDataGridViewTextBoxColumn,
            this.descrizioneDataGridViewTextBoxColumn,
            this.dataDataGridViewTextBoxColumn,
            this.DatiCanali,
            this.Obsoleto,
            this.ProgrammatoSostitutivo,
            this.NumeroSeriale});
            this.deviceDataGridView.ContextMenuStrip = this.contextMenuStrip1;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.deviceDataGridView.DefaultCellStyle = dataGridViewCellStyle5;
            this.deviceDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.deviceDataGridView.EnableHeadersVisualStyles = false;
            this.deviceDataGridView.GridColor = System.Drawing.Color.LightSteelBlue;
            this.deviceDataGridView.Location = new System.Drawing.Point(10, 136);
            this.deviceDataGridView.Name = "deviceDataGridView";
            this.deviceDataGridView.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.NullValue = " ";
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.deviceDataGridView.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.deviceDataGridView.RowHeadersVisible = false;
            this.deviceDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.deviceDataGridView.Size = new System.Drawing.Size(648, 41);
            this.deviceDataGridView.TabIndex = 11;
            this.deviceDataGridView.Visible = false;
            this.deviceDataGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.deviceDataGridView_CellClick);
            this.deviceDataGridView.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.impiantiDataGridView_CellValueChanged);
            this.deviceDataGridView.DoubleClick += new System.EventHandler(this.deviceDataGridView_DoubleClick);
            this.deviceDataGridView.SelectionChanged += new System.EventHandler(this.deviceDataGridView_SelectionChanged);
            // 
            // idDataGridViewTextBoxColumn
            // 
            this.idDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Format = "N0";
            dataGridViewCellStyle7.NullValue = null;
            this.idDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle7;
            this.idDataGridViewTextBoxColumn.FillWeight = 35F;
            this.idDataGridViewTextBoxColumn.HeaderText = "n°";
            this.idDataGridViewTextBoxColumn.MaxInputLength = 3;
            this.idDataGridViewTextBoxColumn.Name = "idDataGridViewTextBoxColumn";
            this.idDataGridViewTextBoxColumn.ReadOnly = true;
            this.idDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.idDataGridViewTextBoxColumn.Width = 41;
            // 
            // articoloDataGridViewTextBoxColumn
            // 
            this.articoloDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.articoloDataGridViewTextBoxColumn.HeaderText = "Articolo";
            this.articoloDataGridViewTextBoxColumn.Name = "articoloDataGridViewTextBoxColumn";
            this.articoloDataGridViewTextBoxColumn.ReadOnly = true;
            this.articoloDataGridViewTextBoxColumn.Width = 66;
            // 
            // nomeDataGridViewTextBoxColumn
            // 
            this.nomeDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.nomeDataGridViewTextBoxColumn.HeaderText = "Nome";
            this.nomeDataGridViewTextBoxColumn.Name = "nomeDataGridViewTextBoxColumn";
            this.nomeDataGridViewTextBoxColumn.ReadOnly = true;
            this.nomeDataGridViewTextBoxColumn.Width = 59;
            // 
            // impiantoDataGridViewTextBoxColumn
            // 
            this.impiantoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.impiantoDataGridViewTextBoxColumn.HeaderText = "Impianto";
            this.impiantoDataGridViewTextBoxColumn.Name = "impiantoDataGridViewTextBoxColumn";
            this.impiantoDataGridViewTextBoxColumn.ReadOnly = true;
            this.impiantoDataGridViewTextBoxColumn.Width = 71;
            // 
            // clienteDataGridViewTextBoxColumn
            // 
            this.clienteDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.clienteDataGridViewTextBoxColumn.HeaderText = "Cliente";
            this.clienteDataGridViewTextBoxColumn.Name = "clienteDataGridViewTextBoxColumn";
            this.clienteDataGridViewTextBoxColumn.ReadOnly = true;
            this.clienteDataGridViewTextBoxColumn.Width = 63;
            // 
            // tipologiaDataGridViewTextBoxColumn
            // 
            this.tipologiaDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.tipologiaDataGridViewTextBoxColumn.HeaderText = "Tipologia";
            this.tipologiaDataGridViewTextBoxColumn.Name = "tipologiaDataGridViewTextBoxColumn";
            this.tipologiaDataGridViewTextBoxColumn.ReadOnly = true;
            this.tipologiaDataGridViewTextBoxColumn.Width = 74;
            // 
            // descrizioneDataGridViewTextBoxColumn
            // 
            this.descrizioneDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.descrizioneDataGridViewTextBoxColumn.HeaderText = "Descrizione";
            this.descrizioneDataGridViewTextBoxColumn.Name = "descrizioneDataGridViewTextBoxColumn";
            this.descrizioneDataGridViewTextBoxColumn.Width = 86;
            // 
            // dataDataGridViewTextBoxColumn
            // 
            this.dataDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataDataGridViewTextBoxColumn.HeaderText = "Data";
            this.dataDataGridViewTextBoxColumn.Name = "dataDataGridViewTextBoxColumn";
            this.dataDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // DatiCanali
            // 
            this.DatiCanali.HeaderText = "DatiCanaliColumn";
            this.DatiCanali.Name = "DatiCanali";
            this.DatiCanali.ReadOnly = true;
            this.DatiCanali.Visible = false;
            // 
            // Obsoleto
            // 
            this.Obsoleto.HeaderText = "ObsoletoColumn";
            this.Obsoleto.Name = "Obsoleto";
            this.Obsoleto.ReadOnly = true;
            this.Obsoleto.Visible = false;
            // 
            // ProgrammatoSostitutivo
            // 
            this.ProgrammatoSostitutivo.HeaderText = "ProgrammatoSostitutivo";
            this.ProgrammatoSostitutivo.Name = "ProgrammatoSostitutivo";
            this.ProgrammatoSostitutivo.Visible = false;
            // 
            // NumeroSeriale
            // 
            this.NumeroSeriale.HeaderText = "NumeroSeriale";
            this.NumeroSeriale.Name = "NumeroSeriale";
            this.NumeroSeriale.Visible = false;
            // 
            // impiantiDataGridView
            // 
            this.impiantiDataGridView.AllowUserToAddRows = false;
            this.impiantiDataGridView.AllowUserToResizeRows = false;
            this.impiantiDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.impiantiDataGridView.BackgroundColor = System.Drawing.Color.White;
            this.impiantiDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.impiantiDataGridView.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            this.impiantiDataGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.NullValue = " ";
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.impiantiDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.impiantiDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.impiantiDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.columnNumero,
            this.columnNome,
            this.columnCliente,
            this.columnIndirizzo,
            this.columnCAP,
            this.columnComando,
            this.columnProvincia,
            this.columnStato,
            this.columnTelefono1,
            this.columnTelefono2,
            this.columnFax,
            this.columnEmail,
            this.columnOperatore,
            this.columnPersonalizzato,
            this.columnRiferimento,
            this.columnData});
            this.impiantiDataGridView.ContextMenuStrip = this.contextMenuStrip1;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.impiantiDataGridView.DefaultCellStyle = dataGridViewCellStyle9;
            this.impiantiDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.impiantiDataGridView.EnableHeadersVisualStyles = false;
            this.impiantiDataGridView.GridColor = System.Drawing.Color.LightSteelBlue;
            this.impiantiDataGridView.Location = new System.Drawing.Point(10, 71);
            this.impiantiDataGridView.MultiSelect = false;
            this.impiantiDataGridView.Name = "impiantiDataGridView";
            this.impiantiDataGridView.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.impiantiDataGridView.RowHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.impiantiDataGridView.RowHeadersVisible = false;
            this.impiantiDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.impiantiDataGridView.Size = new System.Drawing.Size(648, 41);
            this.impiantiDataGridView.TabIndex = 10;
            this.impiantiDataGridView.Visible = false;
            this.impiantiDataGridView.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.impiantiDataGridView_CellValueChanged);
            this.impiantiDataGridView.DoubleClick += new System.EventHandler(this.impiantiDataGridView_DoubleClick);
            // 
            // areaListView
            // 
            this.areaListView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.areaListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5});
            this.areaListView.ContextMenuStrip = this.contextMenuStrip1;
            this.areaListView.FullRowSelect = true;
            this.areaListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.areaListView.HideSelection = false;
            this.areaListView.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem1});
            this.areaListView.Location = new System.Drawing.Point(10, 10);
            this.areaListView.Name = "areaListView";
            this.areaListView.Size = new System.Drawing.Size(648, 55);
            this.areaListView.TabIndex = 8;
            this.areaListView.UseCompatibleStateImageBehavior = false;
            this.areaListView.Visible = false;
            this.areaListView.SelectedIndexChanged += new System.EventHandler(this.areaListView_SelectedIndexChanged);
            this.areaListView.DoubleClick += new System.EventHandler(this.areaListView_DoubleClick);
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Nome";
            this.columnHeader3.Width = 150;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Numero";
            this.columnHeader4.Width = 80;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Descrizione";
            this.columnHeader5.Width = 300;
            // 
            // headerStrip2
            // 
            this.headerStrip2.AutoSize = false;
            this.headerStrip2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.headerStrip2.ForeColor = System.Drawing.Color.White;
            this.headerStrip2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.headerStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.titleAreaToolStripLabel,
            this.colonneTool,
            this.tileTool,
            this.dettagliTool});
            this.headerStrip2.Location = new System.Drawing.Point(0, 0);
            this.headerStrip2.Name = "headerStrip2";
            this.headerStrip2.Size = new System.Drawing.Size(671, 25);
            this.headerStrip2.TabIndex = 0;
            this.headerStrip2.Text = "headerStrip2";
            // 
            // titleAreaToolStripLabel
            // 
            this.titleAreaToolStripLabel.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.titleAreaToolStripLabel.ForeColor = System.Drawing.Color.White;
            this.titleAreaToolStripLabel.Name = "titleAreaToolStripLabel";
            this.titleAreaToolStripLabel.Size = new System.Drawing.Size(114, 22);
            this.titleAreaToolStripLabel.Text = "Area principale";
            // 
            // colonneTool
            // 
            this.colonneTool.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.colonneTool.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.colonneTool.Image = ((System.Drawing.Image)(resources.GetObject("colonneTool.Image")));
            this.colonneTool.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.colonneTool.Name = "colonneTool";
            this.colonneTool.Size = new System.Drawing.Size(23, 22);
            this.colonneTool.Text = "Imposta Colonne";
            this.colonneTool.Click += new System.EventHandler(this.colonneTool_Click);
            // 
            // tileTool
            // 
            this.tileTool.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tileTool.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tileTool.Image = ((System.Drawing.Image)(resources.GetObject("tileTool.Image")));
            this.tileTool.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tileTool.Name = "tileTool";
            this.tileTool.Size = new System.Drawing.Size(23, 22);
            this.tileTool.Text = "Visualizza Titoli";
            this.tileTool.Click += new System.EventHandler(this.tileTool_Click);
            // 
            // dettagliTool
            // 
            this.dettagliTool.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.dettagliTool.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.dettagliTool.Image = ((System.Drawing.Image)(resources.GetObject("dettagliTool.Image")));
            this.dettagliTool.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.dettagliTool.Name = "dettagliTool";
            this.dettagliTool.Size = new System.Drawing.Size(23, 22);
            this.dettagliTool.Text = "Visualizza Dettagli";
            this.dettagliTool.Click += new System.EventHandler(this.dettagliTool_Click);
            // 
            // messageListView
            // 
            this.messageListView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.messageListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnMsgId,
            this.columnMsgNome,
            this.columnMsgDescrizione,
            this.columnMsgTabella,
            this.columnMsgImpianto});
            this.messageListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.messageListView.FullRowSelect = true;
            this.messageListView.GridLines = true;
            this.messageListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.messageListView.Location = new System.Drawing.Point(0, 25);
            this.messageListView.MultiSelect = false;
            this.messageListView.Name = "messageListView";
            this.messageListView.ShowGroups = false;
            this.messageListView.Size = new System.Drawing.Size(671, 74);
            this.messageListView.TabIndex = 6;
            this.messageListView.UseCompatibleStateImageBehavior = false;
            this.messageListView.View = System.Windows.Forms.View.Details;
            this.messageListView.DoubleClick += new System.EventHandler(this.messageListView_DoubleClick);
            // 
            // columnMsgId
            // 
            this.columnMsgId.Width = 50;
            // 
            // columnMsgNome
            // 
            this.columnMsgNome.Width = 80;
            // 
            // columnMsgDescrizione
            // 
            this.columnMsgDescrizione.Width = 150;
            // 
            // columnMsgTabella
            // 
            this.columnMsgTabella.Width = 150;
            // 
            // columnMsgImpianto
            // 
            this.columnMsgImpianto.Width = 150;
            // 
            // headerStrip1
            // 
            this.headerStrip1.AutoSize = false;
            this.headerStrip1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.headerStrip1.ForeColor = System.Drawing.Color.White;
            this.headerStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.headerStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.titleLogToolStripLabel,
            this.findToolStripButton,
            this.findToolStripComboBox,
            this.findinToolStripLabel,
            this.findToolStripTextBox,
            this.findToolStripLabel});
            this.headerStrip1.Location = new System.Drawing.Point(0, 0);
            this.headerStrip1.Name = "headerStrip1";
            this.headerStrip1.Size = new System.Drawing.Size(671, 25);
            this.headerStrip1.TabIndex = 2;
            this.headerStrip1.Text = "headerStrip1";
            // 
            // titleLogToolStripLabel
            // 
            this.titleLogToolStripLabel.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.titleLogToolStripLabel.Name = "titleLogToolStripLabel";
            this.titleLogToolStripLabel.Size = new System.Drawing.Size(34, 22);
            this.titleLogToolStripLabel.Text = "Log";
            // 
            // findToolStripButton
            // 
            this.findToolStripButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.findToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.findToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("findToolStripButton.Image")));
            this.findToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.findToolStripButton.Margin = new System.Windows.Forms.Padding(10, 1, 10, 2);
            this.findToolStripButton.Name = "findToolStripButton";
            this.findToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.findToolStripButton.Click += new System.EventHandler(this.findToolStripButton_Click);
            // 
            // findToolStripComboBox
            // 
            this.findToolStripComboBox.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.findToolStripComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.findToolStripComboBox.Name = "findToolStripComboBox";
            this.findToolStripComboBox.Size = new System.Drawing.Size(90, 25);
            // 
            // findinToolStripLabel
            // 
            this.findinToolStripLabel.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.findinToolStripLabel.Font = new System.Drawing.Font("Arial", 8F);
            this.findinToolStripLabel.Margin = new System.Windows.Forms.Padding(10, 1, 0, 2);
            this.findinToolStripLabel.Name = "findinToolStripLabel";
            this.findinToolStripLabel.Size = new System.Drawing.Size(43, 22);
            this.findinToolStripLabel.Text = "cercain";
            // 
            // findToolStripTextBox
            // 
            this.findToolStripTextBox.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.findToolStripTextBox.Margin = new System.Windows.Forms.Padding(1, 1, 1, 0);
            this.findToolStripTextBox.Name = "findToolStripTextBox";
            this.findToolStripTextBox.Size = new System.Drawing.Size(100, 24);
            // Mono lays a text box out at the width of its text: the minimum keeps the designed width
            this.findToolStripTextBox.TextBox.MinimumSize = new System.Drawing.Size(100, 0);
            this.findToolStripTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.findToolStripTextBox_KeyDown);
            // 
            // findToolStripLabel
            // 
            this.findToolStripLabel.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.findToolStripLabel.Font = new System.Drawing.Font("Arial", 8F);
            this.findToolStripLabel.Margin = new System.Windows.Forms.Padding(10, 1, 0, 2);
            this.findToolStripLabel.Name = "findToolStripLabel";
            this.findToolStripLabel.Size = new System.Drawing.Size(35, 22);
            this.findToolStripLabel.Text = "cerca";
            // 
            // menuStripMain
            // 
            this.menuStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.modificaToolStripMenuItem,
            this.inserisciToolStripMenuItem,
            this.impostazioniToolStripMenuItem,
            this.guidaToolStripMenuItem});
            this.menuStripMain.Location = new System.Drawing.Point(0, 0);
            this.menuStripMain.Name = "menuStripMain";
            this.menuStripMain.Size = new System.Drawing.Size(980, 24);
            this.menuStripMain.TabIndex = 1;
            this.menuStripMain.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.progettoToolStripMenuItem,
            this.apriToolStripMenuItem,
            this.toolStripSeparator8,
            this.salvaToolStripMenuItem,
            this.salvaConNomeToolStripMenuItem,
            this.toolStripSeparator9,
            this.chiudiToolStripMenuItem,
            this.toolStripSeparator7,
            this.esciToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(65, 20);
            this.fileToolStripMenuItem.Text = "progetto";
            // 
            // progettoToolStripMenuItem
            // 
            this.progettoToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("progettoToolStripMenuItem.Image")));
            this.progettoToolStripMenuItem.Name = "progettoToolStripMenuItem";
            this.progettoToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
            this.progettoToolStripMenuItem.Text = "Nuovo";
            this.progettoToolStripMenuItem.Click += new System.EventHandler(this.nuovoToolStripButton_Click);
            // 
            // apriToolStripMenuItem
            // 
            this.apriToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("apriToolStripMenuItem.Image")));
            this.apriToolStripMenuItem.Name = "apriToolStripMenuItem";
            this.apriToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
            this.apriToolStripMenuItem.Text = "Apri";
            this.apriToolStripMenuItem.Click += new System.EventHandler(this.apriToolStripButton_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(155, 6);
            // 
            // salvaToolStripMenuItem
            // 
            this.salvaToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("salvaToolStripMenuItem.Image")));
            this.salvaToolStripMenuItem.Name = "salvaToolStripMenuItem";
            this.salvaToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
            this.salvaToolStripMenuItem.Text = "Salva";
            this.salvaToolStripMenuItem.Click += new System.EventHandler(this.salvaToolStripButton_Click);
            // 
            // salvaConNomeToolStripMenuItem
            // 
            this.salvaConNomeToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("salvaConNomeToolStripMenuItem.Image")));
            this.salvaConNomeToolStripMenuItem.Name = "salvaConNomeToolStripMenuItem";
            this.salvaConNomeToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
            this.salvaConNomeToolStripMenuItem.Text = "Salva con nome";
            this.salvaConNomeToolStripMenuItem.Click += new System.EventHandler(this.salvaConStripButton_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(155, 6);
            // 
            // chiudiToolStripMenuItem
            // 
            this.chiudiToolStripMenuItem.Name = "chiudiToolStripMenuItem";
            this.chiudiToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
            this.chiudiToolStripMenuItem.Text = "Chiudi";
            this.chiudiToolStripMenuItem.Click += new System.EventHandler(this.chiudiToolStripMenuItem_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(155, 6);
            // 
            // esciToolStripMenuItem
            // 
            this.esciToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("esciToolStripMenuItem.Image")));
            this.esciToolStripMenuItem.Name = "esciToolStripMenuItem";
            this.esciToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
            this.esciToolStripMenuItem.Text = "Esci";
            this.esciToolStripMenuItem.Click += new System.EventHandler(this.esciToolStripMenuItem_Click);
            // 
            // inserisciToolStripMenuItem
            // 
            this.inserisciToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.impiantoToolStripMenuItem,
            this.toolStripSeparator3,
            this.nuovoTelecomandoToolStripMenuItem,
            this.nuovaCartaToolStripMenuItem,
            this.nuovoRicevitoreToolStripMenuItem,
            this.toolStripSeparator4,
            this.tipologiaRicevitoreToolStripMenuItem,
            this.toolStripSeparator5,
            this.clienteToolStripMenuItem,
            this.operatoreToolStripMenuItem});
            this.inserisciToolStripMenuItem.Name = "inserisciToolStripMenuItem";
            this.inserisciToolStripMenuItem.Size = new System.Drawing.Size(61, 20);
            this.inserisciToolStripMenuItem.Text = "inserisci";
            // 
            // impiantoToolStripMenuItem
            // 
            this.impiantoToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("impiantoToolStripMenuItem.Image")));
            this.impiantoToolStripMenuItem.Name = "impiantoToolStripMenuItem";
            this.impiantoToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
            this.impiantoToolStripMenuItem.Tag = "impianto";
            this.impiantoToolStripMenuItem.Text = "Impianto";
            this.impiantoToolStripMenuItem.Click += new System.EventHandler(this.inserisci_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(166, 6);
            // 
            // nuovoTelecomandoToolStripMenuItem
            // 
            this.nuovoTelecomandoToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("nuovoTelecomandoToolStripMenuItem.Image")));
            this.nuovoTelecomandoToolStripMenuItem.Name = "nuovoTelecomandoToolStripMenuItem";
            this.nuovoTelecomandoToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
            this.nuovoTelecomandoToolStripMenuItem.Tag = "telecomando";
            this.nuovoTelecomandoToolStripMenuItem.Text = "Telecomando";
            this.nuovoTelecomandoToolStripMenuItem.Click += new System.EventHandler(this.inserisci_Click);
            // 
            // nuovaCartaToolStripMenuItem
            // 
            this.nuovaCartaToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("nuovaCartaToolStripMenuItem.Image")));
            this.nuovaCartaToolStripMenuItem.Name = "nuovaCartaToolStripMenuItem";
            this.nuovaCartaToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
            this.nuovaCartaToolStripMenuItem.Tag = "carta";
            this.nuovaCartaToolStripMenuItem.Text = "Carta";
            this.nuovaCartaToolStripMenuItem.Click += new System.EventHandler(this.inserisci_Click);
            // 
            // nuovoRicevitoreToolStripMenuItem
            // 
            this.nuovoRicevitoreToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("nuovoRicevitoreToolStripMenuItem.Image")));
            this.nuovoRicevitoreToolStripMenuItem.Name = "nuovoRicevitoreToolStripMenuItem";
            this.nuovoRicevitoreToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
            this.nuovoRicevitoreToolStripMenuItem.Tag = "ricevitore";
            this.nuovoRicevitoreToolStripMenuItem.Text = "Ricevitore";
            this.nuovoRicevitoreToolStripMenuItem.Click += new System.EventHandler(this.inserisci_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(166, 6);
            // 
            // tipologiaRicevitoreToolStripMenuItem
            // 
            this.tipologiaRicevitoreToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("tipologiaRicevitoreToolStripMenuItem.Image")));
            this.tipologiaRicevitoreToolStripMenuItem.Name = "tipologiaRicevitoreToolStripMenuItem";
            this.tipologiaRicevitoreToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
            this.tipologiaRicevitoreToolStripMenuItem.Tag = "tipologie";
            this.tipologiaRicevitoreToolStripMenuItem.Text = "gestioneTipologie";
            this.tipologiaRicevitoreToolStripMenuItem.Click += new System.EventHandler(this.inserisci_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(166, 6);
            // 
            // clienteToolStripMenuItem
            // 
            this.clienteToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("clienteToolStripMenuItem.Image")));
            this.clienteToolStripMenuItem.Name = "clienteToolStripMenuItem";
            this.clienteToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
            this.clienteToolStripMenuItem.Tag = "cliente";
            this.clienteToolStripMenuItem.Text = "Cliente";
            this.clienteToolStripMenuItem.Click += new System.EventHandler(this.inserisci_Click);
            // 
            // operatoreToolStripMenuItem
            // 
            this.operatoreToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("operatoreToolStripMenuItem.Image")));
            this.operatoreToolStripMenuItem.Name = "operatoreToolStripMenuItem";
            this.operatoreToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
            this.operatoreToolStripMenuItem.Tag = "operatore";
            this.operatoreToolStripMenuItem.Text = "Operatore";
            this.operatoreToolStripMenuItem.Click += new System.EventHandler(this.inserisci_Click);
            // 
            // impostazioniToolStripMenuItem
            // 
            this.impostazioniToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.generaliToolStripMenuItem});
            this.impostazioniToolStripMenuItem.Name = "impostazioniToolStripMenuItem";
            this.impostazioniToolStripMenuItem.Size = new System.Drawing.Size(87, 20);
            this.impostazioniToolStripMenuItem.Text = "impostazioni";
            // 
            // generaliToolStripMenuItem
            // 
            this.generaliToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("generaliToolStripMenuItem.Image")));
            this.generaliToolStripMenuItem.Name = "generaliToolStripMenuItem";
            this.generaliToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
            this.generaliToolStripMenuItem.Text = "Generali";
            this.generaliToolStripMenuItem.Click += new System.EventHandler(this.configuraStripButton_Click);
            // 
            // guidaToolStripMenuItem
            // 
            this.guidaToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.guidaToolStripMenuItem1});
            this.guidaToolStripMenuItem.Name = "guidaToolStripMenuItem";
            this.guidaToolStripMenuItem.Size = new System.Drawing.Size(24, 20);
            this.guidaToolStripMenuItem.Text = "&?";
            // 
            // guidaToolStripMenuItem1
            // 
            this.guidaToolStripMenuItem1.Name = "guidaToolStripMenuItem1";
            this.guidaToolStripMenuItem1.Size = new System.Drawing.Size(105, 22);
            this.guidaToolStripMenuItem1.Text = "Guida";
            this.guidaToolStripMenuItem1.Click += new System.EventHandler(this.guidaToolStripButton_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.statusToolStripStatusLabel});
            this.statusStrip1.Location = new System.Drawing.Point(0, 491);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode;
            this.statusStrip1.Size = new System.Drawing.Size(980, 22);
            this.statusStrip1.TabIndex = 3;
            this.statusStrip1.Text = "Pronto.";
            // 
            // statusToolStripStatusLabel
            // 
            this.statusToolStripStatusLabel.Name = "statusToolStripStatusLabel";
            this.statusToolStripStatusLabel.Size = new System.Drawing.Size(46, 17);
            this.statusToolStripStatusLabel.Text = "Pronto.";
            // 
            // principaleToolStrip
            // 
            this.principaleToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.principaleToolStrip.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.principaleToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.nuovoToolStripButton,
            this.apriToolStripButton,
            this.salvaToolStripButton,
            this.salvaConStripButton,
            this.toolStripSeparator2,
            this.newImpiantoToolStripButton,
            this.newRemoteToolStripButton,
            this.newCardToolStripButton,
            this.newKeyToolStripButton,
            this.toolStripSeparator12,
            this.tipologieToolStripButton,
            this.toolStripSeparator1,
            this.CercaStripButton,
            this.configuraStripButton,
            this.guidaToolStripButton,
            this.userToolStripButton});
            this.principaleToolStrip.Location = new System.Drawing.Point(0, 24);
            this.principaleToolStrip.Name = "principaleToolStrip";
            this.principaleToolStrip.Size = new System.Drawing.Size(980, 45);
            this.principaleToolStrip.TabIndex = 4;
            this.principaleToolStrip.Text = "toolStrip1";
            // 
            // nuovoToolStripButton
            // 
            this.nuovoToolStripButton.AutoSize = false;
            this.nuovoToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.nuovoToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("nuovoToolStripButton.Image")));
            this.nuovoToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.nuovoToolStripButton.Name = "nuovoToolStripButton";
            this.nuovoToolStripButton.Size = new System.Drawing.Size(42, 42);
            this.nuovoToolStripButton.Text = "x Nuovo";
            this.nuovoToolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.nuovoToolStripButton.Click += new System.EventHandler(this.nuovoToolStripButton_Click);
            // 
            // apriToolStripButton
            // 
            this.apriToolStripButton.AutoSize = false;
            this.apriToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.apriToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("apriToolStripButton.Image")));
            this.apriToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.apriToolStripButton.Name = "apriToolStripButton";
            this.apriToolStripButton.Size = new System.Drawing.Size(42, 42);
            this.apriToolStripButton.Text = "x Apri";
            this.apriToolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.apriToolStripButton.Click += new System.EventHandler(this.apriToolStripButton_Click);
            // 
            // salvaToolStripButton
            // 
            this.salvaToolStripButton.AutoSize = false;
            this.salvaToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.salvaToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("salvaToolStripButton.Image")));
            this.salvaToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.salvaToolStripButton.Name = "salvaToolStripButton";
            this.salvaToolStripButton.Size = new System.Drawing.Size(42, 42);
            this.salvaToolStripButton.Text = "Salva";
            this.salvaToolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.salvaToolStripButton.Click += new System.EventHandler(this.salvaToolStripButton_Click);
            // 
            // salvaConStripButton
            // 
            this.salvaConStripButton.AutoSize = false;
            this.salvaConStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.salvaConStripButton.Image = ((System.Drawing.Image)(resources.GetObject("salvaConStripButton.Image")));
            this.salvaConStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.salvaConStripButton.Name = "salvaConStripButton";
            this.salvaConStripButton.Size = new System.Drawing.Size(42, 42);
            this.salvaConStripButton.Text = "x Salva con nome";
            this.salvaConStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.salvaConStripButton.Click += new System.EventHandler(this.salvaConStripButton_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 45);
            // 
            // newImpiantoToolStripButton
            // 
            this.newImpiantoToolStripButton.AutoSize = false;
            this.newImpiantoToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.newImpiantoToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("newImpiantoToolStripButton.Image")));
            this.newImpiantoToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.newImpiantoToolStripButton.Name = "newImpiantoToolStripButton";
            this.newImpiantoToolStripButton.Size = new System.Drawing.Size(42, 42);
            this.newImpiantoToolStripButton.Tag = "impianto";
            this.newImpiantoToolStripButton.Text = "x Nuovo Impianto";
            this.newImpiantoToolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.newImpiantoToolStripButton.Click += new System.EventHandler(this.inserisci_Click);
            // 
            // newRemoteToolStripButton
            // 
            this.newRemoteToolStripButton.AutoSize = false;
            this.newRemoteToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.newRemoteToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("newRemoteToolStripButton.Image")));
            this.newRemoteToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.newRemoteToolStripButton.Name = "newRemoteToolStripButton";
            this.newRemoteToolStripButton.Size = new System.Drawing.Size(42, 42);
            this.newRemoteToolStripButton.Tag = "telecomando";
            this.newRemoteToolStripButton.Text = "x Nuovo Impianto";
            this.newRemoteToolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.newRemoteToolStripButton.Click += new System.EventHandler(this.inserisci_Click);
            // 
            // newCardToolStripButton
            // 
            this.newCardToolStripButton.AutoSize = false;
            this.newCardToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.newCardToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("newCardToolStripButton.Image")));
            this.newCardToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.newCardToolStripButton.Name = "newCardToolStripButton";
            this.newCardToolStripButton.Size = new System.Drawing.Size(42, 42);
            this.newCardToolStripButton.Tag = "carta";
            this.newCardToolStripButton.Text = "x Nuovo Impianto";
            this.newCardToolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.newCardToolStripButton.Click += new System.EventHandler(this.inserisci_Click);
            // 
            // newKeyToolStripButton
            // 
            this.newKeyToolStripButton.AutoSize = false;
            this.newKeyToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.newKeyToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("newKeyToolStripButton.Image")));
            this.newKeyToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.newKeyToolStripButton.Name = "newKeyToolStripButton";
            this.newKeyToolStripButton.Size = new System.Drawing.Size(42, 42);
            this.newKeyToolStripButton.Tag = "ricevitore";
            this.newKeyToolStripButton.Text = "x Nuovo Impianto";
            this.newKeyToolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.newKeyToolStripButton.Click += new System.EventHandler(this.inserisci_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(6, 45);
            // 
            // tipologieToolStripButton
            // 
            this.tipologieToolStripButton.AutoSize = false;
            this.tipologieToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tipologieToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("tipologieToolStripButton.Image")));
            this.tipologieToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tipologieToolStripButton.Name = "tipologieToolStripButton";
            this.tipologieToolStripButton.Size = new System.Drawing.Size(42, 42);
            this.tipologieToolStripButton.Tag = "tipologie";
            this.tipologieToolStripButton.Text = "x Nuovo Impianto";
            this.tipologieToolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tipologieToolStripButton.Click += new System.EventHandler(this.inserisci_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 45);
            // 
            // CercaStripButton
            // 
            this.CercaStripButton.AutoSize = false;
            this.CercaStripButton.Checked = true;
            this.CercaStripButton.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CercaStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.CercaStripButton.Image = ((System.Drawing.Image)(resources.GetObject("CercaStripButton.Image")));
            this.CercaStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.CercaStripButton.Name = "CercaStripButton";
            this.CercaStripButton.Size = new System.Drawing.Size(42, 42);
            this.CercaStripButton.Text = "x Cerca";
            this.CercaStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.CercaStripButton.Click += new System.EventHandler(this.CercaStripButton_Click);
            // 
            // configuraStripButton
            // 
            this.configuraStripButton.AutoSize = false;
            this.configuraStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.configuraStripButton.Image = ((System.Drawing.Image)(resources.GetObject("configuraStripButton.Image")));
            this.configuraStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.configuraStripButton.Name = "configuraStripButton";
            this.configuraStripButton.Size = new System.Drawing.Size(42, 42);
            this.configuraStripButton.Text = "x Impostazioni";
            this.configuraStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.configuraStripButton.Click += new System.EventHandler(this.configuraStripButton_Click);
            // 
            // guidaToolStripButton
            // 
            this.guidaToolStripButton.AutoSize = false;
            this.guidaToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.guidaToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("guidaToolStripButton.Image")));
            this.guidaToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.guidaToolStripButton.Name = "guidaToolStripButton";
            this.guidaToolStripButton.Size = new System.Drawing.Size(42, 42);
            this.guidaToolStripButton.Text = "x Guida";
            this.guidaToolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.guidaToolStripButton.Click += new System.EventHandler(this.guidaToolStripButton_Click);
            // 
            // userToolStripButton
            // 
            this.userToolStripButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.userToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("userToolStripButton.Image")));
            this.userToolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.userToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.userToolStripButton.Name = "userToolStripButton";
            this.userToolStripButton.Size = new System.Drawing.Size(137, 42);
            this.userToolStripButton.Text = "Utente sconosciuto";
            this.userToolStripButton.Visible = false;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // bkpTimer
            // 
            this.bkpTimer.Tick += new System.EventHandler(this.bkpTimer_Tick);
            // 
            // dataGridViewTextBoxColumn3
            // 
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle11.Format = "N0";
            dataGridViewCellStyle11.NullValue = null;
            this.dataGridViewTextBoxColumn3.DefaultCellStyle = dataGridViewCellStyle11;
            this.dataGridViewTextBoxColumn3.FillWeight = 35F;
            this.dataGridViewTextBoxColumn3.HeaderText = "n°";
            this.dataGridViewTextBoxColumn3.MaxInputLength = 3;
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.HeaderText = "Nome";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.HeaderText = "Cognome";
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            // 
            // dataGridViewTextBoxColumn101
            // 
            this.dataGridViewTextBoxColumn101.HeaderText = "Azienda";
            this.dataGridViewTextBoxColumn101.Name = "dataGridViewTextBoxColumn101";
            // 
            // Column2
            // 
            this.Column2.HeaderText = "Codice Fiscale";
            this.Column2.Name = "Column2";
            // 
            // Column3
            // 
            this.Column3.HeaderText = "Partita Iva";
            this.Column3.Name = "Column3";
            // 
            // dataGridViewTextBoxColumn9
            // 
            this.dataGridViewTextBoxColumn9.HeaderText = "Indirizzo";
            this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            // 
            // dataGridViewTextBoxColumn10
            // 
            this.dataGridViewTextBoxColumn10.HeaderText = "CAP";
            this.dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
            this.dataGridViewTextBoxColumn10.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn11
            // 
            this.dataGridViewTextBoxColumn11.HeaderText = "Comune";
            this.dataGridViewTextBoxColumn11.Name = "dataGridViewTextBoxColumn11";
            this.dataGridViewTextBoxColumn11.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn12
            // 
            this.dataGridViewTextBoxColumn12.HeaderText = "Provincia";
            this.dataGridViewTextBoxColumn12.Name = "dataGridViewTextBoxColumn12";
            this.dataGridViewTextBoxColumn12.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn13
            // 
            this.dataGridViewTextBoxColumn13.HeaderText = "Stato";
            this.dataGridViewTextBoxColumn13.Name = "dataGridViewTextBoxColumn13";
            this.dataGridViewTextBoxColumn13.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn16
            // 
            this.dataGridViewTextBoxColumn16.HeaderText = "Telefono 1";
            this.dataGridViewTextBoxColumn16.Name = "dataGridViewTextBoxColumn16";
            // 
            // dataGridViewTextBoxColumn17
            // 
            this.dataGridViewTextBoxColumn17.HeaderText = "Telefono 2";
            this.dataGridViewTextBoxColumn17.Name = "dataGridViewTextBoxColumn17";
            // 
            // dataGridViewTextBoxColumn18
            // 
            this.dataGridViewTextBoxColumn18.HeaderText = "Fax";
            this.dataGridViewTextBoxColumn18.Name = "dataGridViewTextBoxColumn18";
            // 
            // dataGridViewTextBoxColumn19
            // 
            this.dataGridViewTextBoxColumn19.HeaderText = "Email";
            this.dataGridViewTextBoxColumn19.Name = "dataGridViewTextBoxColumn19";
            // 
            // dataGridViewTextBoxColumn22
            // 
            this.dataGridViewTextBoxColumn22.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn22.HeaderText = "Data";
            this.dataGridViewTextBoxColumn22.Name = "dataGridViewTextBoxColumn22";
            this.dataGridViewTextBoxColumn22.ReadOnly = true;
            // 
            // columnNumero
            // 
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle12.Format = "N0";
            dataGridViewCellStyle12.NullValue = null;
            this.columnNumero.DefaultCellStyle = dataGridViewCellStyle12;
            this.columnNumero.FillWeight = 35F;
            this.columnNumero.HeaderText = "n°";
            this.columnNumero.MaxInputLength = 3;
            this.columnNumero.Name = "columnNumero";
            this.columnNumero.ReadOnly = true;
            this.columnNumero.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // columnNome
            // 
            this.columnNome.HeaderText = "Nome";
            this.columnNome.Name = "columnNome";
            this.columnNome.ReadOnly = true;
            // 
            // columnCliente
            // 
            this.columnCliente.HeaderText = "Cliente";
            this.columnCliente.Name = "columnCliente";
            this.columnCliente.ReadOnly = true;
            // 
            // columnIndirizzo
            // 
            this.columnIndirizzo.HeaderText = "Indirizzo";
            this.columnIndirizzo.Name = "columnIndirizzo";
            // 
            // columnCAP
            // 
            this.columnCAP.HeaderText = "CAP";
            this.columnCAP.Name = "columnCAP";
            this.columnCAP.ReadOnly = true;
            // 
            // columnComando
            // 
            this.columnComando.HeaderText = "Comune";
            this.columnComando.Name = "columnComando";
            this.columnComando.ReadOnly = true;
            // 
            // columnProvincia
            // 
            this.columnProvincia.HeaderText = "Provincia";
            this.columnProvincia.Name = "columnProvincia";
            this.columnProvincia.ReadOnly = true;
            // 
            // columnStato
            // 
            this.columnStato.HeaderText = "Stato";
            this.columnStato.Name = "columnStato";
            this.columnStato.ReadOnly = true;
            // 
            // columnTelefono1
            // 
            this.columnTelefono1.HeaderText = "Telefono 1";
            this.columnTelefono1.Name = "columnTelefono1";
            // 
            // columnTelefono2
            // 
            this.columnTelefono2.HeaderText = "Telefono 2";
            this.columnTelefono2.Name = "columnTelefono2";
            // 
            // columnFax
            // 
            this.columnFax.HeaderText = "Fax";
            this.columnFax.Name = "columnFax";
            // 
            // columnEmail
            // 
            this.columnEmail.HeaderText = "Email";
            this.columnEmail.Name = "columnEmail";
            // 
            // columnOperatore
            // 
            this.columnOperatore.HeaderText = "Operatore";
            this.columnOperatore.Name = "columnOperatore";
            this.columnOperatore.ReadOnly = true;
            // 
            // columnPersonalizzato
            // 
            this.columnPersonalizzato.HeaderText = "Personalizzato";
            this.columnPersonalizzato.Name = "columnPersonalizzato";
            this.columnPersonalizzato.ReadOnly = true;
            // 
            // columnRiferimento
            // 
            this.columnRiferimento.HeaderText = "Riferimento";
            this.columnRiferimento.Name = "columnRiferimento";
            this.columnRiferimento.ReadOnly = true;
            // 
            // columnData
            // 
            this.columnData.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.columnData.HeaderText = "Data";
            this.columnData.Name = "columnData";
            this.columnData.ReadOnly = true;
            // 
            // formMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(980, 513);
            this.Controls.Add(this.mainSplitContainer);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.principaleToolStrip);
            this.Controls.Add(this.menuStripMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStripMain;
            this.Name = "formMain";
            this.Text = "Roller v0.0.1";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formMain_FormClosing);
            this.mainSplitContainer.Panel1.ResumeLayout(false);
            this.mainSplitContainer.Panel2.ResumeLayout(false);
            this.mainSplitContainer.ResumeLayout(false);
            this.contextMenuStrip2.ResumeLayout(false);
            this.headerStripTitle.ResumeLayout(false);
            this.headerStripTitle.PerformLayout();
            this.headerStrip3.ResumeLayout(false);
            this.headerStrip3.PerformLayout();
            this.areaSplitContainer.Panel1.ResumeLayout(false);
            this.areaSplitContainer.Panel2.ResumeLayout(false);
            this.areaSplitContainer.ResumeLayout(false);
            this.areaPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.clientiDataGridView)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.deviceDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.impiantiDataGridView)).EndInit();
            this.headerStrip2.ResumeLayout(false);
            this.headerStrip2.PerformLayout();
            this.headerStrip1.ResumeLayout(false);
            this.headerStrip1.PerformLayout();
            this.menuStripMain.ResumeLayout(false);
            this.menuStripMain.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.principaleToolStrip.ResumeLayout(false);
            this.principaleToolStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
