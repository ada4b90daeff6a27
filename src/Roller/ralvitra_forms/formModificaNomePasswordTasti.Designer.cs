namespace Roller.ralvitra_forms
{
	partial class formModificaNomePasswordTasti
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
			this.nomeLabel = new System.Windows.Forms.Label();
			this.nomeTextBox = new System.Windows.Forms.MaskedTextBox();
			this.passwordLabel = new System.Windows.Forms.Label();
			this.passwordNumericUpDown = new Roller.ralvitra_controls.ralvitraDigitNumericUpDown();
			this.tastiGroupBox = new System.Windows.Forms.GroupBox();
			this.tasto1CheckBox = new System.Windows.Forms.CheckBox();
			this.tasto2CheckBox = new System.Windows.Forms.CheckBox();
			this.tasto3CheckBox = new System.Windows.Forms.CheckBox();
			this.tasto4CheckBox = new System.Windows.Forms.CheckBox();
			this.tasto5CheckBox = new System.Windows.Forms.CheckBox();
			this.tasto6CheckBox = new System.Windows.Forms.CheckBox();
			this.tasto7CheckBox = new System.Windows.Forms.CheckBox();
			this.tasto8CheckBox = new System.Windows.Forms.CheckBox();
			this.tasto9CheckBox = new System.Windows.Forms.CheckBox();
			this.annullaButton = new System.Windows.Forms.Button();
			this.okButton = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.passwordNumericUpDown)).BeginInit();
			this.tastiGroupBox.SuspendLayout();
			this.SuspendLayout();
			// 
			// nomeLabel
			// 
			this.nomeLabel.AutoSize = true;
			this.nomeLabel.Location = new System.Drawing.Point(11, 27);
			this.nomeLabel.Name = "nomeLabel";
			this.nomeLabel.Size = new System.Drawing.Size(59, 13);
			this.nomeLabel.TabIndex = 0;
			this.nomeLabel.Text = "nomeLabel";
			// 
			// nomeTextBox
			// 
			this.nomeTextBox.AsciiOnly = true;
			this.nomeTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.nomeTextBox.Location = new System.Drawing.Point(120, 24);
			this.nomeTextBox.Mask = ">AAAAAAAA";
			this.nomeTextBox.Name = "nomeTextBox";
			this.nomeTextBox.Size = new System.Drawing.Size(169, 20);
			this.nomeTextBox.TabIndex = 1;
			this.nomeTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// passwordLabel
			// 
			this.passwordLabel.AutoSize = true;
			this.passwordLabel.Location = new System.Drawing.Point(11, 54);
			this.passwordLabel.Name = "passwordLabel";
			this.passwordLabel.Size = new System.Drawing.Size(78, 13);
			this.passwordLabel.TabIndex = 2;
			this.passwordLabel.Text = "passwordLabel";
			// 
			// passwordNumericUpDown
			// 
			this.passwordNumericUpDown.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.passwordNumericUpDown.Location = new System.Drawing.Point(120, 51);
			this.passwordNumericUpDown.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
			this.passwordNumericUpDown.Name = "passwordNumericUpDown";
			this.passwordNumericUpDown.Size = new System.Drawing.Size(169, 20);
			this.passwordNumericUpDown.TabIndex = 3;
			this.passwordNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// tastiGroupBox
			// 
			this.tastiGroupBox.Controls.Add(this.tasto1CheckBox);
			this.tastiGroupBox.Controls.Add(this.tasto2CheckBox);
			this.tastiGroupBox.Controls.Add(this.tasto3CheckBox);
			this.tastiGroupBox.Controls.Add(this.tasto4CheckBox);
			this.tastiGroupBox.Controls.Add(this.tasto5CheckBox);
			this.tastiGroupBox.Controls.Add(this.tasto6CheckBox);
			this.tastiGroupBox.Controls.Add(this.tasto7CheckBox);
			this.tastiGroupBox.Controls.Add(this.tasto8CheckBox);
			this.tastiGroupBox.Controls.Add(this.tasto9CheckBox);
			this.tastiGroupBox.Location = new System.Drawing.Point(14, 84);
			this.tastiGroupBox.Name = "tastiGroupBox";
			this.tastiGroupBox.Size = new System.Drawing.Size(275, 100);
			this.tastiGroupBox.TabIndex = 4;
			this.tastiGroupBox.TabStop = false;
			this.tastiGroupBox.Text = "tastiGroupBox";
			// 
			// tasto1CheckBox
			// 
			this.tasto1CheckBox.AutoSize = true;
			this.tasto1CheckBox.Location = new System.Drawing.Point(40, 22);
			this.tasto1CheckBox.Name = "tasto1CheckBox";
			this.tasto1CheckBox.Size = new System.Drawing.Size(32, 17);
			this.tasto1CheckBox.TabIndex = 0;
			this.tasto1CheckBox.Text = "1";
			this.tasto1CheckBox.UseVisualStyleBackColor = true;
			// 
			// tasto2CheckBox
			// 
			this.tasto2CheckBox.AutoSize = true;
			this.tasto2CheckBox.Location = new System.Drawing.Point(120, 22);
			this.tasto2CheckBox.Name = "tasto2CheckBox";
			this.tasto2CheckBox.Size = new System.Drawing.Size(32, 17);
			this.tasto2CheckBox.TabIndex = 1;
			this.tasto2CheckBox.Text = "2";
			this.tasto2CheckBox.UseVisualStyleBackColor = true;
			// 
			// tasto3CheckBox
			// 
			this.tasto3CheckBox.AutoSize = true;
			this.tasto3CheckBox.Location = new System.Drawing.Point(200, 22);
			this.tasto3CheckBox.Name = "tasto3CheckBox";
			this.tasto3CheckBox.Size = new System.Drawing.Size(32, 17);
			this.tasto3CheckBox.TabIndex = 2;
			this.tasto3CheckBox.Text = "3";
			this.tasto3CheckBox.UseVisualStyleBackColor = true;
			// 
			// tasto4CheckBox
			// 
			this.tasto4CheckBox.AutoSize = true;
			this.tasto4CheckBox.Location = new System.Drawing.Point(40, 47);
			this.tasto4CheckBox.Name = "tasto4CheckBox";
			this.tasto4CheckBox.Size = new System.Drawing.Size(32, 17);
			this.tasto4CheckBox.TabIndex = 3;
			this.tasto4CheckBox.Text = "4";
			this.tasto4CheckBox.UseVisualStyleBackColor = true;
			// 
			// tasto5CheckBox
			// 
			this.tasto5CheckBox.AutoSize = true;
			this.tasto5CheckBox.Location = new System.Drawing.Point(120, 47);
			this.tasto5CheckBox.Name = "tasto5CheckBox";
			this.tasto5CheckBox.Size = new System.Drawing.Size(32, 17);
			this.tasto5CheckBox.TabIndex = 4;
			this.tasto5CheckBox.Text = "5";
			this.tasto5CheckBox.UseVisualStyleBackColor = true;
			// 
			// tasto6CheckBox
			// 
			this.tasto6CheckBox.AutoSize = true;
			this.tasto6CheckBox.Location = new System.Drawing.Point(200, 47);
			this.tasto6CheckBox.Name = "tasto6CheckBox";
			this.tasto6CheckBox.Size = new System.Drawing.Size(32, 17);
			this.tasto6CheckBox.TabIndex = 5;
			this.tasto6CheckBox.Text = "6";
			this.tasto6CheckBox.UseVisualStyleBackColor = true;
			// 
			// tasto7CheckBox
			// 
			this.tasto7CheckBox.AutoSize = true;
			this.tasto7CheckBox.Location = new System.Drawing.Point(40, 72);
			this.tasto7CheckBox.Name = "tasto7CheckBox";
			this.tasto7CheckBox.Size = new System.Drawing.Size(32, 17);
			this.tasto7CheckBox.TabIndex = 6;
			this.tasto7CheckBox.Text = "7";
			this.tasto7CheckBox.UseVisualStyleBackColor = true;
			// 
			// tasto8CheckBox
			// 
			this.tasto8CheckBox.AutoSize = true;
			this.tasto8CheckBox.Location = new System.Drawing.Point(120, 72);
			this.tasto8CheckBox.Name = "tasto8CheckBox";
			this.tasto8CheckBox.Size = new System.Drawing.Size(32, 17);
			this.tasto8CheckBox.TabIndex = 7;
			this.tasto8CheckBox.Text = "8";
			this.tasto8CheckBox.UseVisualStyleBackColor = true;
			// 
			// tasto9CheckBox
			// 
			this.tasto9CheckBox.AutoSize = true;
			this.tasto9CheckBox.Location = new System.Drawing.Point(200, 72);
			this.tasto9CheckBox.Name = "tasto9CheckBox";
			this.tasto9CheckBox.Size = new System.Drawing.Size(32, 17);
			this.tasto9CheckBox.TabIndex = 8;
			this.tasto9CheckBox.Text = "9";
			this.tasto9CheckBox.UseVisualStyleBackColor = true;
			// 
			// annullaButton
			// 
			this.annullaButton.BackColor = System.Drawing.Color.Lavender;
			this.annullaButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.annullaButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.annullaButton.ForeColor = System.Drawing.Color.SteelBlue;
			this.annullaButton.Location = new System.Drawing.Point(157, 200);
			this.annullaButton.Name = "annullaButton";
			this.annullaButton.Size = new System.Drawing.Size(86, 42);
			this.annullaButton.TabIndex = 6;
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
			this.okButton.Location = new System.Drawing.Point(65, 200);
			this.okButton.Name = "okButton";
			this.okButton.Size = new System.Drawing.Size(86, 42);
			this.okButton.TabIndex = 5;
			this.okButton.Text = "notext";
			this.okButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.okButton.UseVisualStyleBackColor = false;
			this.okButton.Click += new System.EventHandler(this.okButton_Click);
			// 
			// formModificaNomePasswordTasti
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ClientSize = new System.Drawing.Size(311, 256);
			this.Controls.Add(this.nomeLabel);
			this.Controls.Add(this.nomeTextBox);
			this.Controls.Add(this.passwordLabel);
			this.Controls.Add(this.passwordNumericUpDown);
			this.Controls.Add(this.tastiGroupBox);
			this.Controls.Add(this.okButton);
			this.Controls.Add(this.annullaButton);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "formModificaNomePasswordTasti";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "formModificaNomePasswordTasti";
			this.Load += new System.EventHandler(this.formModificaNomePasswordTasti_Load);
			((System.ComponentModel.ISupportInitialize)(this.passwordNumericUpDown)).EndInit();
			this.tastiGroupBox.ResumeLayout(false);
			this.tastiGroupBox.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.Label nomeLabel;
		private System.Windows.Forms.MaskedTextBox nomeTextBox;
		private System.Windows.Forms.Label passwordLabel;
		private Roller.ralvitra_controls.ralvitraDigitNumericUpDown passwordNumericUpDown;
		private System.Windows.Forms.GroupBox tastiGroupBox;
		private System.Windows.Forms.CheckBox tasto1CheckBox;
		private System.Windows.Forms.CheckBox tasto2CheckBox;
		private System.Windows.Forms.CheckBox tasto3CheckBox;
		private System.Windows.Forms.CheckBox tasto4CheckBox;
		private System.Windows.Forms.CheckBox tasto5CheckBox;
		private System.Windows.Forms.CheckBox tasto6CheckBox;
		private System.Windows.Forms.CheckBox tasto7CheckBox;
		private System.Windows.Forms.CheckBox tasto8CheckBox;
		private System.Windows.Forms.CheckBox tasto9CheckBox;
		private System.Windows.Forms.Button annullaButton;
		private System.Windows.Forms.Button okButton;
	}
}
