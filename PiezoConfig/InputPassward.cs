/*
 * Asks for a password and reports which of two strings matched through DialogResult. PassWard
 * gives OK, PassDebug gives Yes, and Cancel gives Cancel. A mismatch shows a message and keeps the
 * dialog open. Pressing Enter in the text box runs the same check as the OK button.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PiezoConfig
{
    public class InputPassward : Form
    {
        private IContainer components;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCANCEL;
        public string PassWard = "AAA";
        public string PassDebug = "BBB";
        public InputPassward()
        {
            InitializeComponent();
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            string s;
            s = textBox1.Text;
            // Exact, case-sensitive comparison. If both fields held the same text, PassWard would
            // win because it is tested first.
            if (s == PassWard)
            {
                DialogResult = DialogResult.OK;
                Close();
                return;
            }
            else if (s == PassDebug)
            {
                DialogResult = DialogResult.Yes;
                Close();
                return;
            }
            else
            {
                MessageBox.Show("your password is incorrect", "Input Passward", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void buttonCANCEL_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            // Passes null as EventArgs, which buttonOK_Click never reads.
            if (e.KeyCode == Keys.Return)
            {
                buttonOK_Click(sender, null);

            }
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
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCANCEL = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // textBox1
            // 
            this.textBox1.Font = new System.Drawing.Font("MS UI Gothic", 28F);
            this.textBox1.Location = new System.Drawing.Point(55, 53);
            this.textBox1.Name = "textBox1";
            this.textBox1.PasswordChar = '*';
            this.textBox1.Size = new System.Drawing.Size(334, 45);
            this.textBox1.TabIndex = 0;
            this.textBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox1_KeyDown);
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(55, 150);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(115, 45);
            this.buttonOK.TabIndex = 2;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCANCEL
            // 
            this.buttonCANCEL.Location = new System.Drawing.Point(274, 150);
            this.buttonCANCEL.Name = "buttonCANCEL";
            this.buttonCANCEL.Size = new System.Drawing.Size(115, 45);
            this.buttonCANCEL.TabIndex = 3;
            this.buttonCANCEL.Text = "Cancel";
            this.buttonCANCEL.UseVisualStyleBackColor = true;
            this.buttonCANCEL.Click += new System.EventHandler(this.buttonCANCEL_Click);
            // 
            // InputPassward
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(450, 232);
            this.Controls.Add(this.buttonCANCEL);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.textBox1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "InputPassward";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "InputPassward";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
