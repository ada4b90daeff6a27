namespace Roller.ralvitra_forms
{
	partial class formAssociaDispositivo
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
			this.ricevitoriDataGridView = new System.Windows.Forms.DataGridView();
			this.idDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.nomeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.articoloDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.descrizioneDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			((System.ComponentModel.ISupportInitialize)(this.ricevitoriDataGridView)).BeginInit();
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
			// ricevitoriDataGridView
			// 
			this.ricevitoriDataGridView.AllowUserToAddRows = false;
			this.ricevitoriDataGridView.AllowUserToDeleteRows = false;
			this.ricevitoriDataGridView.AllowUserToResizeRows = false;
			this.ricevitoriDataGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.ricevitoriDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.ricevitoriDataGridView.BackgroundColor = System.Drawing.Color.White;
			this.ricevitoriDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.ricevitoriDataGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
			headerCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			headerCellStyle.BackColor = System.Drawing.Color.SteelBlue;
			headerCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			headerCellStyle.ForeColor = System.Drawing.Color.White;
			headerCellStyle.SelectionBackColor = System.Drawing.Color.SteelBlue;
			headerCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			headerCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.ricevitoriDataGridView.ColumnHeadersDefaultCellStyle = headerCellStyle;
			this.ricevitoriDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.ricevitoriDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.idDataGridViewTextBoxColumn,
            this.nomeDataGridViewTextBoxColumn,
            this.articoloDataGridViewTextBoxColumn,
            this.descrizioneDataGridViewTextBoxColumn});
			this.ricevitoriDataGridView.EnableHeadersVisualStyles = false;
			this.ricevitoriDataGridView.GridColor = System.Drawing.Color.SteelBlue;
			this.ricevitoriDataGridView.Location = new System.Drawing.Point(14, 14);
			this.ricevitoriDataGridView.MultiSelect = false;
			this.ricevitoriDataGridView.Name = "ricevitoriDataGridView";
			this.ricevitoriDataGridView.ReadOnly = true;
			this.ricevitoriDataGridView.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
			this.ricevitoriDataGridView.RowHeadersVisible = false;
			rowsCellStyle.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
			rowsCellStyle.SelectionForeColor = System.Drawing.Color.Black;
			this.ricevitoriDataGridView.RowsDefaultCellStyle = rowsCellStyle;
			this.ricevitoriDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.ricevitoriDataGridView.Size = new System.Drawing.Size(372, 266);
			this.ricevitoriDataGridView.TabIndex = 0;
			// 
			// idDataGridViewTextBoxColumn
			// 
			this.idDataGridViewTextBoxColumn.HeaderText = "Id";
			this.idDataGridViewTextBoxColumn.Name = "idDataGridViewTextBoxColumn";
			this.idDataGridViewTextBoxColumn.ReadOnly = true;
			this.idDataGridViewTextBoxColumn.Visible = false;
			// 
			// nomeDataGridViewTextBoxColumn
			// 
			this.nomeDataGridViewTextBoxColumn.HeaderText = "nome";
			this.nomeDataGridViewTextBoxColumn.MinimumWidth = 30;
			this.nomeDataGridViewTextBoxColumn.Name = "nomeDataGridViewTextBoxColumn";
			this.nomeDataGridViewTextBoxColumn.ReadOnly = true;
			// 
			// articoloDataGridViewTextBoxColumn
			// 
			this.articoloDataGridViewTextBoxColumn.HeaderText = "articolo";
			this.articoloDataGridViewTextBoxColumn.MinimumWidth = 30;
			this.articoloDataGridViewTextBoxColumn.Name = "articoloDataGridViewTextBoxColumn";
			this.articoloDataGridViewTextBoxColumn.ReadOnly = true;
			// 
			// descrizioneDataGridViewTextBoxColumn
			// 
			this.descrizioneDataGridViewTextBoxColumn.HeaderText = "descrizione";
			this.descrizioneDataGridViewTextBoxColumn.MinimumWidth = 30;
			this.descrizioneDataGridViewTextBoxColumn.Name = "descrizioneDataGridViewTextBoxColumn";
			this.descrizioneDataGridViewTextBoxColumn.ReadOnly = true;
			// 
			// formAssociaDispositivo
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.CancelButton = this.annullaButton;
			this.ClientSize = new System.Drawing.Size(398, 352);
			this.Controls.Add(this.ricevitoriDataGridView);
			this.Controls.Add(this.annullaButton);
			this.Controls.Add(this.okButton);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "formAssociaDispositivo";
			this.ShowInTaskbar = false;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "formAssociaDispositivo";
			((System.ComponentModel.ISupportInitialize)(this.ricevitoriDataGridView)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.Button annullaButton;
		private System.Windows.Forms.Button okButton;
		private System.Windows.Forms.DataGridView ricevitoriDataGridView;
		private System.Windows.Forms.DataGridViewTextBoxColumn idDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn nomeDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn articoloDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn descrizioneDataGridViewTextBoxColumn;
	}
}
