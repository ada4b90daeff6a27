namespace Roller.ralvitra_forms
{
	partial class formVisibleColumns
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
			this.colonneLabel = new System.Windows.Forms.Label();
			this.colonneCheckedListBox = new System.Windows.Forms.CheckedListBox();
			this.annullaButton = new System.Windows.Forms.Button();
			this.okButton = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// colonneLabel
			// 
			this.colonneLabel.AutoSize = true;
			this.colonneLabel.Location = new System.Drawing.Point(11, 11);
			this.colonneLabel.Name = "colonneLabel";
			this.colonneLabel.Size = new System.Drawing.Size(69, 13);
			this.colonneLabel.TabIndex = 0;
			this.colonneLabel.Text = "colonneLabel";
			// 
			// colonneCheckedListBox
			// 
			this.colonneCheckedListBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.colonneCheckedListBox.CheckOnClick = true;
			this.colonneCheckedListBox.FormattingEnabled = true;
			this.colonneCheckedListBox.IntegralHeight = false;
			this.colonneCheckedListBox.Location = new System.Drawing.Point(14, 30);
			this.colonneCheckedListBox.Name = "colonneCheckedListBox";
			this.colonneCheckedListBox.Size = new System.Drawing.Size(229, 246);
			this.colonneCheckedListBox.TabIndex = 1;
			// 
			// annullaButton
			// 
			this.annullaButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.annullaButton.BackColor = System.Drawing.Color.Lavender;
			this.annullaButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.annullaButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.annullaButton.ForeColor = System.Drawing.Color.SteelBlue;
			this.annullaButton.Location = new System.Drawing.Point(157, 288);
			this.annullaButton.Name = "annullaButton";
			this.annullaButton.Size = new System.Drawing.Size(86, 42);
			this.annullaButton.TabIndex = 3;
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
			this.okButton.Location = new System.Drawing.Point(65, 288);
			this.okButton.Name = "okButton";
			this.okButton.Size = new System.Drawing.Size(86, 42);
			this.okButton.TabIndex = 2;
			this.okButton.Text = "notext";
			this.okButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.okButton.UseVisualStyleBackColor = false;
			this.okButton.Click += new System.EventHandler(this.okButton_Click);
			// 
			// formVisibleColumns
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ClientSize = new System.Drawing.Size(257, 342);
			this.Controls.Add(this.colonneLabel);
			this.Controls.Add(this.colonneCheckedListBox);
			this.Controls.Add(this.okButton);
			this.Controls.Add(this.annullaButton);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "formVisibleColumns";
			this.ShowInTaskbar = false;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "formVisibleColumns";
			this.Load += new System.EventHandler(this.formVisibleColumns_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.Label colonneLabel;
		private System.Windows.Forms.CheckedListBox colonneCheckedListBox;
		private System.Windows.Forms.Button annullaButton;
		private System.Windows.Forms.Button okButton;
	}
}
