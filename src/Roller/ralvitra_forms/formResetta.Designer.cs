namespace Roller.ralvitra_forms
{
	partial class formResetta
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formResetta));
			this.articoloLabel = new System.Windows.Forms.Label();
			this.annullaButton = new System.Windows.Forms.Button();
			this.okButton = new System.Windows.Forms.Button();
			this.articoloComboBox = new System.Windows.Forms.ComboBox();
			this.categoriaComboBox = new System.Windows.Forms.ComboBox();
			this.categoriaLabel = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// articoloLabel
			// 
			this.articoloLabel.AutoSize = true;
			this.articoloLabel.Location = new System.Drawing.Point(11, 54);
			this.articoloLabel.Name = "articoloLabel";
			this.articoloLabel.Size = new System.Drawing.Size(67, 13);
			this.articoloLabel.TabIndex = 22;
			this.articoloLabel.Text = "articoloLabel";
			// 
			// annullaButton
			// 
			this.annullaButton.BackColor = System.Drawing.Color.Lavender;
			this.annullaButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.annullaButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.annullaButton.ForeColor = System.Drawing.Color.SteelBlue;
			this.annullaButton.Image = ((System.Drawing.Image)(resources.GetObject("annullaButton.Image")));
			this.annullaButton.Location = new System.Drawing.Point(157, 108);
			this.annullaButton.Name = "annullaButton";
			this.annullaButton.Size = new System.Drawing.Size(86, 42);
			this.annullaButton.TabIndex = 64;
			this.annullaButton.Text = "notext";
			this.annullaButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.annullaButton.UseVisualStyleBackColor = false;
			// 
			// okButton
			// 
			this.okButton.BackColor = System.Drawing.Color.Lavender;
			this.okButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.okButton.ForeColor = System.Drawing.Color.SteelBlue;
			this.okButton.Image = ((System.Drawing.Image)(resources.GetObject("okButton.Image")));
			this.okButton.Location = new System.Drawing.Point(65, 108);
			this.okButton.Name = "okButton";
			this.okButton.Size = new System.Drawing.Size(86, 42);
			this.okButton.TabIndex = 63;
			this.okButton.Text = "notext";
			this.okButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.okButton.UseVisualStyleBackColor = false;
			this.okButton.Click += new System.EventHandler(this.okButton_Click);
			// 
			// articoloComboBox
			// 
			this.articoloComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.articoloComboBox.FormattingEnabled = true;
			this.articoloComboBox.Location = new System.Drawing.Point(120, 51);
			this.articoloComboBox.Name = "articoloComboBox";
			this.articoloComboBox.Size = new System.Drawing.Size(169, 21);
			this.articoloComboBox.TabIndex = 70;
			// 
			// categoriaComboBox
			// 
			this.categoriaComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.categoriaComboBox.FormattingEnabled = true;
			this.categoriaComboBox.Location = new System.Drawing.Point(120, 24);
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
			this.categoriaLabel.Location = new System.Drawing.Point(11, 27);
			this.categoriaLabel.Name = "categoriaLabel";
			this.categoriaLabel.Size = new System.Drawing.Size(77, 13);
			this.categoriaLabel.TabIndex = 72;
			this.categoriaLabel.Text = "categoriaLabel";
			// 
			// formResetta
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ClientSize = new System.Drawing.Size(311, 164);
			this.Controls.Add(this.categoriaComboBox);
			this.Controls.Add(this.categoriaLabel);
			this.Controls.Add(this.articoloComboBox);
			this.Controls.Add(this.annullaButton);
			this.Controls.Add(this.okButton);
			this.Controls.Add(this.articoloLabel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "formResetta";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "formResetta";
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		public System.Windows.Forms.Label articoloLabel;
		private System.Windows.Forms.Button annullaButton;
		private System.Windows.Forms.Button okButton;
		public System.Windows.Forms.ComboBox articoloComboBox;
		public System.Windows.Forms.ComboBox categoriaComboBox;
		public System.Windows.Forms.Label categoriaLabel;
	}
}
