namespace Roller.ralvitra_forms
{
	partial class formListaRubrica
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
			System.Windows.Forms.DataGridViewCellStyle headerCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle rowsCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
			this.annullaButton = new System.Windows.Forms.Button();
			this.okButton = new System.Windows.Forms.Button();
			this.rubricaDataGridView = new System.Windows.Forms.DataGridView();
			this.idDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.nomeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.cognomeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.aziendaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			((System.ComponentModel.ISupportInitialize)(this.rubricaDataGridView)).BeginInit();
			this.SuspendLayout();
			// 
			// annullaButton
			// 
			this.annullaButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.annullaButton.BackColor = System.Drawing.Color.Lavender;
			this.annullaButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.annullaButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.annullaButton.ForeColor = System.Drawing.Color.SteelBlue;
			this.annullaButton.Location = new System.Drawing.Point(300, 298);
			this.annullaButton.Name = "annullaButton";
			this.annullaButton.Size = new System.Drawing.Size(86, 42);
			this.annullaButton.TabIndex = 2;
			this.annullaButton.Text = "notext";
			this.annullaButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.annullaButton.UseVisualStyleBackColor = false;
			// 
			// okButton
			// 
			this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.okButton.BackColor = System.Drawing.Color.Lavender;
			this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.okButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.okButton.ForeColor = System.Drawing.Color.SteelBlue;
			this.okButton.Location = new System.Drawing.Point(208, 298);
			this.okButton.Name = "okButton";
			this.okButton.Size = new System.Drawing.Size(86, 42);
			this.okButton.TabIndex = 1;
			this.okButton.Text = "notext";
			this.okButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.okButton.UseVisualStyleBackColor = false;
			this.okButton.Click += new System.EventHandler(this.okButton_Click);
			// 
			// rubricaDataGridView
			// 
			this.rubricaDataGridView.AllowUserToAddRows = false;
			this.rubricaDataGridView.AllowUserToDeleteRows = false;
			this.rubricaDataGridView.AllowUserToResizeRows = false;
			this.rubricaDataGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.rubricaDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.rubricaDataGridView.BackgroundColor = System.Drawing.Color.White;
			this.rubricaDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.rubricaDataGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
			headerCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			headerCellStyle.BackColor = System.Drawing.Color.SteelBlue;
			headerCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			headerCellStyle.ForeColor = System.Drawing.Color.White;
			headerCellStyle.SelectionBackColor = System.Drawing.Color.SteelBlue;
			headerCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			headerCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.rubricaDataGridView.ColumnHeadersDefaultCellStyle = headerCellStyle;
			this.rubricaDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.rubricaDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.idDataGridViewTextBoxColumn,
            this.nomeDataGridViewTextBoxColumn,
            this.cognomeDataGridViewTextBoxColumn,
            this.aziendaDataGridViewTextBoxColumn});
			this.rubricaDataGridView.EnableHeadersVisualStyles = false;
			this.rubricaDataGridView.GridColor = System.Drawing.Color.SteelBlue;
			this.rubricaDataGridView.Location = new System.Drawing.Point(14, 14);
			this.rubricaDataGridView.Name = "rubricaDataGridView";
			this.rubricaDataGridView.ReadOnly = true;
			this.rubricaDataGridView.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
			this.rubricaDataGridView.RowHeadersVisible = false;
			rowsCellStyle.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
			rowsCellStyle.SelectionForeColor = System.Drawing.Color.Black;
			this.rubricaDataGridView.RowsDefaultCellStyle = rowsCellStyle;
			this.rubricaDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.rubricaDataGridView.Size = new System.Drawing.Size(372, 266);
			this.rubricaDataGridView.TabIndex = 0;
			// 
			// idDataGridViewTextBoxColumn
			// 
			this.idDataGridViewTextBoxColumn.DataPropertyName = "Id";
			this.idDataGridViewTextBoxColumn.HeaderText = "Id";
			this.idDataGridViewTextBoxColumn.Name = "idDataGridViewTextBoxColumn";
			this.idDataGridViewTextBoxColumn.ReadOnly = true;
			this.idDataGridViewTextBoxColumn.Visible = false;
			// 
			// nomeDataGridViewTextBoxColumn
			// 
			this.nomeDataGridViewTextBoxColumn.DataPropertyName = "Nome";
			this.nomeDataGridViewTextBoxColumn.HeaderText = "nome";
			this.nomeDataGridViewTextBoxColumn.MinimumWidth = 30;
			this.nomeDataGridViewTextBoxColumn.Name = "nomeDataGridViewTextBoxColumn";
			this.nomeDataGridViewTextBoxColumn.ReadOnly = true;
			// 
			// cognomeDataGridViewTextBoxColumn
			// 
			this.cognomeDataGridViewTextBoxColumn.DataPropertyName = "Cognome";
			this.cognomeDataGridViewTextBoxColumn.HeaderText = "cognome";
			this.cognomeDataGridViewTextBoxColumn.MinimumWidth = 30;
			this.cognomeDataGridViewTextBoxColumn.Name = "cognomeDataGridViewTextBoxColumn";
			this.cognomeDataGridViewTextBoxColumn.ReadOnly = true;
			// 
			// aziendaDataGridViewTextBoxColumn
			// 
			this.aziendaDataGridViewTextBoxColumn.DataPropertyName = "Azienda";
			this.aziendaDataGridViewTextBoxColumn.HeaderText = "azienda";
			this.aziendaDataGridViewTextBoxColumn.MinimumWidth = 30;
			this.aziendaDataGridViewTextBoxColumn.Name = "aziendaDataGridViewTextBoxColumn";
			this.aziendaDataGridViewTextBoxColumn.ReadOnly = true;
			// 
			// formListaRubrica
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.CancelButton = this.annullaButton;
			this.ClientSize = new System.Drawing.Size(398, 352);
			this.Controls.Add(this.rubricaDataGridView);
			this.Controls.Add(this.annullaButton);
			this.Controls.Add(this.okButton);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "formListaRubrica";
			this.ShowInTaskbar = false;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "formListaRubrica";
			this.Shown += new System.EventHandler(this.formListaRubrica_Shown);
			((System.ComponentModel.ISupportInitialize)(this.rubricaDataGridView)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.Button annullaButton;
		private System.Windows.Forms.Button okButton;
		private System.Windows.Forms.DataGridView rubricaDataGridView;
		private System.Windows.Forms.DataGridViewTextBoxColumn idDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn nomeDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn cognomeDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn aziendaDataGridViewTextBoxColumn;
	}
}
