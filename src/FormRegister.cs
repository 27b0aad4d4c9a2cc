/*
 * Asks for the registration code. IsValid is a stand-in: the registration scheme is not known, so
 * it refuses every code, and Save, Save As, Save Copy As and Export stay disabled. The code typed
 * is still stored in the settings by the caller.
 */
using System;
using System.Windows.Forms;

namespace DraftSurvey
{
    /// <summary>
    /// Summary description for FormRegister.
    /// </summary>
    public class FormRegister : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtCode;
        private Raxp.Utils.XPButton btnOK;
        private Raxp.Utils.XPButton btnCancel;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        public FormRegister()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The code as typed, without surrounding spaces.
        /// </summary>
        public string RegCode
        {
            get { return txtCode.Text.Trim(); }
        }

        /// <summary>
        /// Stand-in check: no code is accepted.
        /// </summary>
        public static bool IsValid(string code)
        {
            return false;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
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
            this.label1 = new System.Windows.Forms.Label();
            this.txtCode = new System.Windows.Forms.TextBox();
            this.btnOK = new Raxp.Utils.XPButton();
            this.btnCancel = new Raxp.Utils.XPButton();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(110, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "Registration Code";
            // 
            // txtCode
            // 
            this.txtCode.Location = new System.Drawing.Point(128, 12);
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new System.Drawing.Size(200, 20);
            this.txtCode.TabIndex = 1;
            // 
            // btnOK
            // 
            this.btnOK.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnOK.BtnShape = Raxp.Utils.emunType.BtnShape.Standard;
            this.btnOK.BtnStyle = Raxp.Utils.emunType.XPStyle.Default;
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(160, 48);
            this.btnOK.Name = "btnOK";
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "&OK";
            // 
            // btnCancel
            // 
            this.btnCancel.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnCancel.BtnShape = Raxp.Utils.emunType.BtnShape.Standard;
            this.btnCancel.BtnStyle = Raxp.Utils.emunType.XPStyle.Default;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(248, 48);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "&Cancel";
            // 
            // FormRegister
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(340, 84);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.txtCode);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormRegister";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Register";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
