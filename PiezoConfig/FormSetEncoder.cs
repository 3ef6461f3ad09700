/*
 * Lets the user choose between an internal and a user-set encoder. The caller sets EncMode before
 * showing the dialog, and the Load handler checks the matching radio button. OK copies the Ext
 * button's state back into EncMode and returns DialogResult.OK. Cancel returns DialogResult.Cancel
 * and leaves EncMode as it was.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace PiezoConfig
{
    public class FormSetEncoder : Form
    {
        private IContainer components;

        public int EncType;

        private System.Windows.Forms.Button buttonCANCEL;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.RadioButton radioButton_EncMode_Int;
        private System.Windows.Forms.RadioButton radioButton_EncMode_Ext;

        public FormSetEncoder()
        {
            InitializeComponent();
        }

        /// <summary>
        /// True selects the user-set (Ext) button and false the internal one; only buttonOK_Click
        /// writes it back, so read it after ShowDialog returns OK.
        /// </summary>
        public bool EncMode = true;//0-internal 1-user Set

        private void FormSetEncoder_Load(object sender, EventArgs e)
        {
            // The designer checks Int by default, so both buttons are set here explicitly to
            // follow EncMode instead.
            if (this.EncMode == false)
            {
                this.radioButton_EncMode_Int.Checked = true;
                this.radioButton_EncMode_Ext.Checked = false;
            }
            else
            {
                this.radioButton_EncMode_Int.Checked = false;
                this.radioButton_EncMode_Ext.Checked = true;
            }

            // Runs the radio buttons' CheckedChanged handler once for the initial state.
            this.ChangeCheck(null, null);
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            // Only Ext is read: both buttons share the form as parent, so Int is checked exactly
            // when Ext is not.
            this.EncMode = this.radioButton_EncMode_Ext.Checked;
            Close();
        }

        private void buttonCANCEL_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void ChangeCheck(object sender, EventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.buttonCANCEL = new System.Windows.Forms.Button();
            this.buttonOK = new System.Windows.Forms.Button();
            this.label54 = new System.Windows.Forms.Label();
            this.radioButton_EncMode_Int = new System.Windows.Forms.RadioButton();
            this.radioButton_EncMode_Ext = new System.Windows.Forms.RadioButton();
            this.SuspendLayout();
            // 
            // buttonCANCEL
            // 
            this.buttonCANCEL.Location = new System.Drawing.Point(189, 145);
            this.buttonCANCEL.Name = "buttonCANCEL";
            this.buttonCANCEL.Size = new System.Drawing.Size(115, 45);
            this.buttonCANCEL.TabIndex = 45;
            this.buttonCANCEL.Text = "Cancel";
            this.buttonCANCEL.UseVisualStyleBackColor = true;
            this.buttonCANCEL.Click += new System.EventHandler(this.buttonCANCEL_Click);
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(32, 145);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(115, 45);
            this.buttonOK.TabIndex = 44;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Font = new System.Drawing.Font("MS UI Gothic", 14F);
            this.label54.Location = new System.Drawing.Point(34, 21);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(121, 19);
            this.label54.TabIndex = 46;
            this.label54.Text = "Encoder Type";
            // 
            // radioButton_EncMode_Int
            // 
            this.radioButton_EncMode_Int.AutoSize = true;
            this.radioButton_EncMode_Int.Checked = true;
            this.radioButton_EncMode_Int.Font = new System.Drawing.Font("MS UI Gothic", 14F);
            this.radioButton_EncMode_Int.ForeColor = System.Drawing.SystemColors.ControlText;
            this.radioButton_EncMode_Int.Location = new System.Drawing.Point(58, 65);
            this.radioButton_EncMode_Int.Name = "radioButton_EncMode_Int";
            this.radioButton_EncMode_Int.Size = new System.Drawing.Size(89, 23);
            this.radioButton_EncMode_Int.TabIndex = 64;
            this.radioButton_EncMode_Int.TabStop = true;
            this.radioButton_EncMode_Int.Text = "Internal";
            this.radioButton_EncMode_Int.UseVisualStyleBackColor = true;
            this.radioButton_EncMode_Int.CheckedChanged += new System.EventHandler(this.ChangeCheck);
            // 
            // radioButton_EncMode_Ext
            // 
            this.radioButton_EncMode_Ext.AutoSize = true;
            this.radioButton_EncMode_Ext.Font = new System.Drawing.Font("MS UI Gothic", 14F);
            this.radioButton_EncMode_Ext.ForeColor = System.Drawing.SystemColors.ControlText;
            this.radioButton_EncMode_Ext.Location = new System.Drawing.Point(189, 65);
            this.radioButton_EncMode_Ext.Name = "radioButton_EncMode_Ext";
            this.radioButton_EncMode_Ext.Size = new System.Drawing.Size(97, 23);
            this.radioButton_EncMode_Ext.TabIndex = 65;
            this.radioButton_EncMode_Ext.Text = "User set";
            this.radioButton_EncMode_Ext.UseVisualStyleBackColor = true;
            this.radioButton_EncMode_Ext.CheckedChanged += new System.EventHandler(this.ChangeCheck);
            // 
            // FormSetEncoder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(335, 213);
            this.Controls.Add(this.radioButton_EncMode_Ext);
            this.Controls.Add(this.radioButton_EncMode_Int);
            this.Controls.Add(this.label54);
            this.Controls.Add(this.buttonCANCEL);
            this.Controls.Add(this.buttonOK);
            this.Name = "FormSetEncoder";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Setting Encoder";
            this.Load += new System.EventHandler(this.FormSetEncoder_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
