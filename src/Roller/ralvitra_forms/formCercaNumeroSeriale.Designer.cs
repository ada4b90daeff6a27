namespace Roller.ralvitra_forms
{
	partial class formCercaNumeroSeriale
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
			this.categoriaLabel = new System.Windows.Forms.Label();
			this.categoriaComboBox = new System.Windows.Forms.ComboBox();
			this.articoloLabel = new System.Windows.Forms.Label();
			this.articoloComboBox = new System.Windows.Forms.ComboBox();
			this.numeroSerialeLabel = new System.Windows.Forms.Label();
			this.numeroSerialeTextBox = new System.Windows.Forms.TextBox();
			this.codiceSostitutivoLabel = new System.Windows.Forms.Label();
			this.codiceSostitutivoTextBox = new System.Windows.Forms.TextBox();
			this.annullaButton = new System.Windows.Forms.Button();
			this.okButton = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// categoriaLabel
			// 
			this.categoriaLabel.AutoSize = true;
			this.categoriaLabel.Location = new System.Drawing.Point(11, 27);
			this.categoriaLabel.Name = "categoriaLabel";
			this.categoriaLabel.Size = new System.Drawing.Size(77, 13);
			this.categoriaLabel.TabIndex = 0;
			this.categoriaLabel.Text = "categoriaLabel";
			// 
			// categoriaComboBox
			// 
			this.categoriaComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.categoriaComboBox.FormattingEnabled = true;
			this.categoriaComboBox.Location = new System.Drawing.Point(120, 24);
			this.categoriaComboBox.Name = "categoriaComboBox";
			this.categoriaComboBox.Size = new System.Drawing.Size(169, 21);
			this.categoriaComboBox.TabIndex = 1;
			this.categoriaComboBox.SelectedIndexChanged += new System.EventHandler(this.categoriaComboBox_SelectedIndexChanged);
			// 
			// articoloLabel
			// 
			this.articoloLabel.AutoSize = true;
			this.articoloLabel.Location = new System.Drawing.Point(11, 54);
			this.articoloLabel.Name = "articoloLabel";
			this.articoloLabel.Size = new System.Drawing.Size(67, 13);
			this.articoloLabel.TabIndex = 2;
			this.articoloLabel.Text = "articoloLabel";
			// 
			// articoloComboBox
			// 
			this.articoloComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.articoloComboBox.FormattingEnabled = true;
			this.articoloComboBox.Location = new System.Drawing.Point(120, 51);
			this.articoloComboBox.Name = "articoloComboBox";
			this.articoloComboBox.Size = new System.Drawing.Size(169, 21);
			this.articoloComboBox.TabIndex = 3;
			// 
			// numeroSerialeLabel
			// 
			this.numeroSerialeLabel.AutoSize = true;
			this.numeroSerialeLabel.Location = new System.Drawing.Point(11, 92);
			this.numeroSerialeLabel.Name = "numeroSerialeLabel";
			this.numeroSerialeLabel.Size = new System.Drawing.Size(102, 13);
			this.numeroSerialeLabel.TabIndex = 4;
			this.numeroSerialeLabel.Text = "numeroSerialeLabel";
			// 
			// numeroSerialeTextBox
			// 
			this.numeroSerialeTextBox.BackColor = System.Drawing.Color.White;
			this.numeroSerialeTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.numeroSerialeTextBox.Location = new System.Drawing.Point(120, 89);
			this.numeroSerialeTextBox.Name = "numeroSerialeTextBox";
			this.numeroSerialeTextBox.ReadOnly = true;
			this.numeroSerialeTextBox.Size = new System.Drawing.Size(169, 20);
			this.numeroSerialeTextBox.TabIndex = 5;
			this.numeroSerialeTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// codiceSostitutivoLabel
			// 
			this.codiceSostitutivoLabel.AutoSize = true;
			this.codiceSostitutivoLabel.Location = new System.Drawing.Point(11, 119);
			this.codiceSostitutivoLabel.Name = "codiceSostitutivoLabel";
			this.codiceSostitutivoLabel.Size = new System.Drawing.Size(117, 13);
			this.codiceSostitutivoLabel.TabIndex = 6;
			this.codiceSostitutivoLabel.Text = "codiceSostitutivoLabel";
			// 
			// codiceSostitutivoTextBox
			// 
			this.codiceSostitutivoTextBox.BackColor = System.Drawing.Color.White;
			this.codiceSostitutivoTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.codiceSostitutivoTextBox.Location = new System.Drawing.Point(120, 116);
			this.codiceSostitutivoTextBox.Name = "codiceSostitutivoTextBox";
			this.codiceSostitutivoTextBox.ReadOnly = true;
			this.codiceSostitutivoTextBox.Size = new System.Drawing.Size(169, 20);
			this.codiceSostitutivoTextBox.TabIndex = 7;
			this.codiceSostitutivoTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// annullaButton
			// 
			this.annullaButton.BackColor = System.Drawing.Color.Lavender;
			this.annullaButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.annullaButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.annullaButton.ForeColor = System.Drawing.Color.SteelBlue;
			this.annullaButton.Location = new System.Drawing.Point(157, 156);
			this.annullaButton.Name = "annullaButton";
			this.annullaButton.Size = new System.Drawing.Size(86, 42);
			this.annullaButton.TabIndex = 9;
			this.annullaButton.Text = "notext";
			this.annullaButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.annullaButton.UseVisualStyleBackColor = false;
			// 
			// okButton
			// 
			this.okButton.BackColor = System.Drawing.Color.Lavender;
			this.okButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.okButton.ForeColor = System.Drawing.Color.SteelBlue;
			this.okButton.Location = new System.Drawing.Point(65, 156);
			this.okButton.Name = "okButton";
			this.okButton.Size = new System.Drawing.Size(86, 42);
			this.okButton.TabIndex = 8;
			this.okButton.Text = "notext";
			this.okButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.okButton.UseVisualStyleBackColor = false;
			this.okButton.Click += new System.EventHandler(this.okButton_Click);
			// 
			// formCercaNumeroSeriale
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ClientSize = new System.Drawing.Size(311, 212);
			this.Controls.Add(this.categoriaLabel);
			this.Controls.Add(this.categoriaComboBox);
			this.Controls.Add(this.articoloLabel);
			this.Controls.Add(this.articoloComboBox);
			this.Controls.Add(this.numeroSerialeLabel);
			this.Controls.Add(this.numeroSerialeTextBox);
			this.Controls.Add(this.codiceSostitutivoLabel);
			this.Controls.Add(this.codiceSostitutivoTextBox);
			this.Controls.Add(this.okButton);
			this.Controls.Add(this.annullaButton);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "formCercaNumeroSeriale";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "formCercaNumeroSeriale";
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.Label categoriaLabel;
		public System.Windows.Forms.ComboBox categoriaComboBox;
		private System.Windows.Forms.Label articoloLabel;
		public System.Windows.Forms.ComboBox articoloComboBox;
		private System.Windows.Forms.Label numeroSerialeLabel;
		private System.Windows.Forms.TextBox numeroSerialeTextBox;
		private System.Windows.Forms.Label codiceSostitutivoLabel;
		private System.Windows.Forms.TextBox codiceSostitutivoTextBox;
		private System.Windows.Forms.Button annullaButton;
		private System.Windows.Forms.Button okButton;
	}
}
