namespace Roller.ralvitra_forms
{
	partial class formModificaPassword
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
			this.passwordLabel = new System.Windows.Forms.Label();
			this.passwordTextBox = new System.Windows.Forms.TextBox();
			this.ripetiPasswordLabel = new System.Windows.Forms.Label();
			this.ripetiPasswordTextBox = new System.Windows.Forms.TextBox();
			this.annullaButton = new System.Windows.Forms.Button();
			this.okButton = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// passwordLabel
			// 
			this.passwordLabel.AutoSize = true;
			this.passwordLabel.Location = new System.Drawing.Point(11, 27);
			this.passwordLabel.Name = "passwordLabel";
			this.passwordLabel.Size = new System.Drawing.Size(75, 13);
			this.passwordLabel.TabIndex = 0;
			this.passwordLabel.Text = "passwordLabel";
			// 
			// passwordTextBox
			// 
			this.passwordTextBox.Location = new System.Drawing.Point(120, 24);
			this.passwordTextBox.Name = "passwordTextBox";
			this.passwordTextBox.Size = new System.Drawing.Size(169, 20);
			this.passwordTextBox.TabIndex = 1;
			this.passwordTextBox.UseSystemPasswordChar = true;
			// 
			// ripetiPasswordLabel
			// 
			this.ripetiPasswordLabel.AutoSize = true;
			this.ripetiPasswordLabel.Location = new System.Drawing.Point(11, 54);
			this.ripetiPasswordLabel.Name = "ripetiPasswordLabel";
			this.ripetiPasswordLabel.Size = new System.Drawing.Size(99, 13);
			this.ripetiPasswordLabel.TabIndex = 2;
			this.ripetiPasswordLabel.Text = "ripetiPasswordLabel";
			// 
			// ripetiPasswordTextBox
			// 
			this.ripetiPasswordTextBox.Location = new System.Drawing.Point(120, 51);
			this.ripetiPasswordTextBox.Name = "ripetiPasswordTextBox";
			this.ripetiPasswordTextBox.Size = new System.Drawing.Size(169, 20);
			this.ripetiPasswordTextBox.TabIndex = 3;
			this.ripetiPasswordTextBox.UseSystemPasswordChar = true;
			// 
			// annullaButton
			// 
			this.annullaButton.BackColor = System.Drawing.Color.Lavender;
			this.annullaButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.annullaButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.annullaButton.ForeColor = System.Drawing.Color.SteelBlue;
			this.annullaButton.Location = new System.Drawing.Point(157, 96);
			this.annullaButton.Name = "annullaButton";
			this.annullaButton.Size = new System.Drawing.Size(86, 42);
			this.annullaButton.TabIndex = 5;
			this.annullaButton.Text = "notext";
			this.annullaButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.annullaButton.UseVisualStyleBackColor = false;
			// 
			// okButton
			// 
			this.okButton.BackColor = System.Drawing.Color.Lavender;
			this.okButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.okButton.ForeColor = System.Drawing.Color.SteelBlue;
			this.okButton.Location = new System.Drawing.Point(65, 96);
			this.okButton.Name = "okButton";
			this.okButton.Size = new System.Drawing.Size(86, 42);
			this.okButton.TabIndex = 4;
			this.okButton.Text = "notext";
			this.okButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.okButton.UseVisualStyleBackColor = false;
			this.okButton.Click += new System.EventHandler(this.okButton_Click);
			// 
			// formModificaPassword
			// 
			this.AcceptButton = this.okButton;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.CancelButton = this.annullaButton;
			this.ClientSize = new System.Drawing.Size(311, 152);
			this.Controls.Add(this.passwordLabel);
			this.Controls.Add(this.passwordTextBox);
			this.Controls.Add(this.ripetiPasswordLabel);
			this.Controls.Add(this.ripetiPasswordTextBox);
			this.Controls.Add(this.okButton);
			this.Controls.Add(this.annullaButton);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "formModificaPassword";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "formModificaPassword";
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.Label passwordLabel;
		public System.Windows.Forms.TextBox passwordTextBox;
		public System.Windows.Forms.Label ripetiPasswordLabel;
		public System.Windows.Forms.TextBox ripetiPasswordTextBox;
		private System.Windows.Forms.Button annullaButton;
		private System.Windows.Forms.Button okButton;
	}
}
