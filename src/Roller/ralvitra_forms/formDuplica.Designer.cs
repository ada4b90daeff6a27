namespace Roller.ralvitra_forms
{
	partial class formDuplica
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
			this.numeroLabel = new System.Windows.Forms.Label();
			this.numeroNumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.annullaButton = new System.Windows.Forms.Button();
			this.okButton = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.numeroNumericUpDown)).BeginInit();
			this.SuspendLayout();
			// 
			// numeroLabel
			// 
			this.numeroLabel.AutoSize = true;
			this.numeroLabel.Location = new System.Drawing.Point(11, 27);
			this.numeroLabel.Name = "numeroLabel";
			this.numeroLabel.Size = new System.Drawing.Size(67, 13);
			this.numeroLabel.TabIndex = 0;
			this.numeroLabel.Text = "numeroLabel";
			// 
			// numeroNumericUpDown
			// 
			this.numeroNumericUpDown.Location = new System.Drawing.Point(120, 24);
			this.numeroNumericUpDown.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
			this.numeroNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.numeroNumericUpDown.Name = "numeroNumericUpDown";
			this.numeroNumericUpDown.Size = new System.Drawing.Size(169, 20);
			this.numeroNumericUpDown.TabIndex = 1;
			this.numeroNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.numeroNumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			// 
			// annullaButton
			// 
			this.annullaButton.BackColor = System.Drawing.Color.Lavender;
			this.annullaButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.annullaButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.annullaButton.ForeColor = System.Drawing.Color.SteelBlue;
			this.annullaButton.Location = new System.Drawing.Point(157, 69);
			this.annullaButton.Name = "annullaButton";
			this.annullaButton.Size = new System.Drawing.Size(86, 42);
			this.annullaButton.TabIndex = 3;
			this.annullaButton.Text = "notext";
			this.annullaButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.annullaButton.UseVisualStyleBackColor = false;
			// 
			// okButton
			// 
			this.okButton.BackColor = System.Drawing.Color.Lavender;
			this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.okButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.okButton.ForeColor = System.Drawing.Color.SteelBlue;
			this.okButton.Location = new System.Drawing.Point(65, 69);
			this.okButton.Name = "okButton";
			this.okButton.Size = new System.Drawing.Size(86, 42);
			this.okButton.TabIndex = 2;
			this.okButton.Text = "notext";
			this.okButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.okButton.UseVisualStyleBackColor = false;
			this.okButton.Click += new System.EventHandler(this.okButton_Click);
			// 
			// formDuplica
			// 
			this.AcceptButton = this.okButton;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.CancelButton = this.annullaButton;
			this.ClientSize = new System.Drawing.Size(311, 125);
			this.Controls.Add(this.numeroLabel);
			this.Controls.Add(this.numeroNumericUpDown);
			this.Controls.Add(this.okButton);
			this.Controls.Add(this.annullaButton);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "formDuplica";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "formDuplica";
			((System.ComponentModel.ISupportInitialize)(this.numeroNumericUpDown)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.Label numeroLabel;
		private System.Windows.Forms.NumericUpDown numeroNumericUpDown;
		private System.Windows.Forms.Button annullaButton;
		private System.Windows.Forms.Button okButton;
	}
}
