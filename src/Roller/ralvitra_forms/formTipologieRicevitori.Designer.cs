namespace Roller.ralvitra_forms
{
	partial class formTipologieRicevitori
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formTipologieRicevitori));
			System.Windows.Forms.DataGridViewCellStyle headerCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle rowsCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle idCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle nomeCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle descrizioneCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
			this.annullaButton = new System.Windows.Forms.Button();
			this.okButton = new System.Windows.Forms.Button();
			this.impiantoComboBox = new System.Windows.Forms.ComboBox();
			this.impiantoLabel = new System.Windows.Forms.Label();
			this.tipologieDataGridView = new System.Windows.Forms.DataGridView();
			this.tipologieLabel = new System.Windows.Forms.Label();
			this.idDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.nomeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.descrizioneDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			((System.ComponentModel.ISupportInitialize)(this.tipologieDataGridView)).BeginInit();
			this.SuspendLayout();
			// 
			// annullaButton
			// 
			this.annullaButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.annullaButton.BackColor = System.Drawing.Color.Lavender;
			this.annullaButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.annullaButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.annullaButton.ForeColor = System.Drawing.Color.SteelBlue;
			this.annullaButton.Image = ((System.Drawing.Image)(resources.GetObject("annullaButton.Image")));
			this.annullaButton.Location = new System.Drawing.Point(300, 298);
			this.annullaButton.Name = "annullaButton";
			this.annullaButton.Size = new System.Drawing.Size(86, 42);
			this.annullaButton.TabIndex = 66;
			this.annullaButton.Text = "notext";
			this.annullaButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.annullaButton.UseVisualStyleBackColor = false;
			this.annullaButton.Click += new System.EventHandler(this.annullaButton_Click);
			// 
			// okButton
			// 
			this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.okButton.BackColor = System.Drawing.Color.Lavender;
			this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.okButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.okButton.ForeColor = System.Drawing.Color.SteelBlue;
			this.okButton.Image = ((System.Drawing.Image)(resources.GetObject("okButton.Image")));
			this.okButton.Location = new System.Drawing.Point(208, 298);
			this.okButton.Name = "okButton";
			this.okButton.Size = new System.Drawing.Size(86, 42);
			this.okButton.TabIndex = 65;
			this.okButton.Text = "notext";
			this.okButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.okButton.UseVisualStyleBackColor = false;
			this.okButton.Click += new System.EventHandler(this.okButton_Click);
			// 
			// impiantoComboBox
			// 
			this.impiantoComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.impiantoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.impiantoComboBox.FormattingEnabled = true;
			this.impiantoComboBox.Location = new System.Drawing.Point(15, 29);
			this.impiantoComboBox.Name = "impiantoComboBox";
			this.impiantoComboBox.Size = new System.Drawing.Size(371, 21);
			this.impiantoComboBox.TabIndex = 75;
			this.impiantoComboBox.SelectedIndexChanged += new System.EventHandler(this.impiantoComboBox_SelectedIndexChanged);
			// 
			// impiantoLabel
			// 
			this.impiantoLabel.AutoSize = true;
			this.impiantoLabel.Location = new System.Drawing.Point(12, 11);
			this.impiantoLabel.Name = "impiantoLabel";
			this.impiantoLabel.Size = new System.Drawing.Size(72, 13);
			this.impiantoLabel.TabIndex = 74;
			this.impiantoLabel.Text = "impiantoLabel";
			// 
			// tipologieDataGridView
			// 
			this.tipologieDataGridView.AllowUserToAddRows = false;
			this.tipologieDataGridView.AllowUserToDeleteRows = false;
			this.tipologieDataGridView.AllowUserToResizeRows = false;
			this.tipologieDataGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.tipologieDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.tipologieDataGridView.BackgroundColor = System.Drawing.Color.White;
			this.tipologieDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.tipologieDataGridView.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
			this.tipologieDataGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
			headerCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			headerCellStyle.BackColor = System.Drawing.Color.SteelBlue;
			headerCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			headerCellStyle.ForeColor = System.Drawing.Color.White;
			headerCellStyle.SelectionBackColor = System.Drawing.Color.SteelBlue;
			headerCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			headerCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.tipologieDataGridView.ColumnHeadersDefaultCellStyle = headerCellStyle;
			this.tipologieDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.tipologieDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.idDataGridViewTextBoxColumn,
            this.nomeDataGridViewTextBoxColumn,
            this.descrizioneDataGridViewTextBoxColumn});
			this.tipologieDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
			this.tipologieDataGridView.EnableHeadersVisualStyles = false;
			this.tipologieDataGridView.GridColor = System.Drawing.Color.SteelBlue;
			this.tipologieDataGridView.Location = new System.Drawing.Point(14, 91);
			this.tipologieDataGridView.MultiSelect = false;
			this.tipologieDataGridView.Name = "tipologieDataGridView";
			this.tipologieDataGridView.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
			this.tipologieDataGridView.RowHeadersVisible = false;
			rowsCellStyle.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
			rowsCellStyle.SelectionForeColor = System.Drawing.Color.Black;
			this.tipologieDataGridView.RowsDefaultCellStyle = rowsCellStyle;
			this.tipologieDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
			this.tipologieDataGridView.Size = new System.Drawing.Size(372, 189);
			this.tipologieDataGridView.TabIndex = 76;
			this.tipologieDataGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.tipologieDataGridView_DataError);
			// 
			// tipologieLabel
			// 
			this.tipologieLabel.AutoSize = true;
			this.tipologieLabel.Location = new System.Drawing.Point(12, 70);
			this.tipologieLabel.Name = "tipologieLabel";
			this.tipologieLabel.Size = new System.Drawing.Size(72, 13);
			this.tipologieLabel.TabIndex = 77;
			this.tipologieLabel.Text = "tipologieLabel";
			// 
			// idDataGridViewTextBoxColumn
			// 
			this.idDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			idCellStyle.BackColor = System.Drawing.SystemColors.Control;
			idCellStyle.Format = "N0";
			idCellStyle.NullValue = null;
			this.idDataGridViewTextBoxColumn.DefaultCellStyle = idCellStyle;
			this.idDataGridViewTextBoxColumn.FillWeight = 4.469855F;
			this.idDataGridViewTextBoxColumn.HeaderText = "n°";
			this.idDataGridViewTextBoxColumn.MaxInputLength = 3;
			this.idDataGridViewTextBoxColumn.MinimumWidth = 25;
			this.idDataGridViewTextBoxColumn.Name = "idDataGridViewTextBoxColumn";
			this.idDataGridViewTextBoxColumn.ReadOnly = true;
			this.idDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.idDataGridViewTextBoxColumn.Width = 41;
			// 
			// nomeDataGridViewTextBoxColumn
			// 
			this.nomeDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			nomeCellStyle.NullValue = " ";
			this.nomeDataGridViewTextBoxColumn.DefaultCellStyle = nomeCellStyle;
			this.nomeDataGridViewTextBoxColumn.FillWeight = 109.1371F;
			this.nomeDataGridViewTextBoxColumn.HeaderText = "nome";
			this.nomeDataGridViewTextBoxColumn.MinimumWidth = 30;
			this.nomeDataGridViewTextBoxColumn.Name = "nomeDataGridViewTextBoxColumn";
			this.nomeDataGridViewTextBoxColumn.Width = 57;
			// 
			// descrizioneDataGridViewTextBoxColumn
			// 
			this.descrizioneDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			descrizioneCellStyle.NullValue = " ";
			this.descrizioneDataGridViewTextBoxColumn.DefaultCellStyle = descrizioneCellStyle;
			this.descrizioneDataGridViewTextBoxColumn.FillWeight = 101.3931F;
			this.descrizioneDataGridViewTextBoxColumn.HeaderText = "descrizione";
			this.descrizioneDataGridViewTextBoxColumn.MinimumWidth = 30;
			this.descrizioneDataGridViewTextBoxColumn.Name = "descrizioneDataGridViewTextBoxColumn";
			// 
			// formTipologieRicevitori
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ClientSize = new System.Drawing.Size(398, 352);
			this.Controls.Add(this.tipologieLabel);
			this.Controls.Add(this.tipologieDataGridView);
			this.Controls.Add(this.impiantoComboBox);
			this.Controls.Add(this.impiantoLabel);
			this.Controls.Add(this.annullaButton);
			this.Controls.Add(this.okButton);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "formTipologieRicevitori";
			this.ShowInTaskbar = false;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "formTipologieRicevitori";
			((System.ComponentModel.ISupportInitialize)(this.tipologieDataGridView)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.Button annullaButton;
		private System.Windows.Forms.Button okButton;
		public System.Windows.Forms.ComboBox impiantoComboBox;
		public System.Windows.Forms.Label impiantoLabel;
		public System.Windows.Forms.DataGridView tipologieDataGridView;
		public System.Windows.Forms.Label tipologieLabel;
		private System.Windows.Forms.DataGridViewTextBoxColumn idDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn nomeDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn descrizioneDataGridViewTextBoxColumn;
	}
}
