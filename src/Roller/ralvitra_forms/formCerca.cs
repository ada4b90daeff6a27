/*
 * A fixed-size search dialog with a text box plus OK and cancel buttons whose captions come from
 * the main form's resource manager. Both buttons set DialogResult, so a caller reads textBox1
 * after ShowDialog returns.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Resources;
using System.ComponentModel;

namespace Roller.ralvitra_forms
{
	public class formCerca : System.Windows.Forms.Form
	{
		public static ResourceManager rm;
        
        private IContainer components = null;

        private System.Windows.Forms.Button annullaButton;
		private System.Windows.Forms.Button okButton;
		private System.Windows.Forms.Label labelCerca;
		public System.Windows.Forms.TextBox textBox1;

		public formCerca()
		{
			InitializeComponent();
			// rm must be set before GlobalizeApp reads it, and this static field is shared by
			// every instance.
			rm = formMain.rm;
			GlobalizeApp();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
			{
                this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formCerca));
			this.annullaButton = new System.Windows.Forms.Button();
			this.okButton = new System.Windows.Forms.Button();
			this.labelCerca = new System.Windows.Forms.Label();
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// annullaButton
			// 
			this.annullaButton.BackColor = System.Drawing.Color.Lavender;
			this.annullaButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.annullaButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.annullaButton.ForeColor = System.Drawing.Color.SteelBlue;
			this.annullaButton.Image = ((System.Drawing.Image)(resources.GetObject("annullaButton.Image")));
			this.annullaButton.Location = new System.Drawing.Point(157, 127);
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
			this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.okButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.okButton.ForeColor = System.Drawing.Color.SteelBlue;
			this.okButton.Image = ((System.Drawing.Image)(resources.GetObject("okButton.Image")));
			this.okButton.Location = new System.Drawing.Point(65, 127);
			this.okButton.Name = "okButton";
			this.okButton.Size = new System.Drawing.Size(86, 42);
			this.okButton.TabIndex = 63;
			this.okButton.Text = "notext";
			this.okButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.okButton.UseVisualStyleBackColor = false;
			this.okButton.Click += new System.EventHandler(this.okButton_Click);
			// 
			// labelCerca
			// 
			this.labelCerca.AutoSize = true;
			this.labelCerca.Location = new System.Drawing.Point(24, 39);
			this.labelCerca.Name = "labelCerca";
			this.labelCerca.Size = new System.Drawing.Size(57, 13);
			this.labelCerca.TabIndex = 65;
			this.labelCerca.Text = "labelCerca";
			// 
			// textBox1
			// 
			this.textBox1.Location = new System.Drawing.Point(27, 55);
			this.textBox1.Name = "textBox1";
			this.textBox1.Size = new System.Drawing.Size(255, 20);
			this.textBox1.TabIndex = 66;
			// 
			// formCerca
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ClientSize = new System.Drawing.Size(311, 181);
			this.Controls.Add(this.textBox1);
			this.Controls.Add(this.labelCerca);
			this.Controls.Add(this.annullaButton);
			this.Controls.Add(this.okButton);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "formCerca";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "formCerca";
			this.Load += new System.EventHandler(this.formCerca_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		private void GlobalizeApp()
		{
			// The label reuses the OK button's string key and adds a trailing colon.
			this.labelCerca.Text = rm.GetString("0008") + ":";
			okButton.Text = rm.GetString("0008");
			annullaButton.Text = rm.GetString("0105");
		}

		private void okButton_Click(object sender, EventArgs e)
		{

		}

		private void formCerca_Load(object sender, EventArgs e)
		{

		}
	}
}
