/*
 * Lets the user choose, for this session only, the vessel whose tables the survey uses, or manual
 * calculations. The vessels are the folders under <startup>\Ships, the template excepted.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace DraftSurvey
{
    /// <summary>
    /// Summary description for FormSelectShip.
    /// </summary>
    public class FormSelectShip : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbVessel;
        private Raxp.Utils.XPButton btnOK;
        private Raxp.Utils.XPButton btnCancel;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        public FormSelectShip()
        {
            InitializeComponent();
            FillVessels(cmbVessel, "Manual_Calculations");
        }

        /// <summary>
        /// The chosen vessel's folder name, or "Manual_Calculations".
        /// </summary>
        public string DefaultVessel
        {
            get { return cmbVessel.Text; }
        }

        /// <summary>
        /// True when manual calculations, the first entry, is chosen.
        /// </summary>
        public bool bManual
        {
            get { return cmbVessel.SelectedIndex == 0; }
        }

        /// <summary>
        /// Lists manual calculations first, then every vessel folder, and selects the given entry
        /// (the first one when it is not listed).
        /// </summary>
        internal static void FillVessels(ComboBox cmbVessel, string selected)
        {
            cmbVessel.Items.Add("Manual_Calculations");
            string dir = Application.StartupPath + "\\Ships";
            if (Directory.Exists(dir))
            {
                foreach (string path in Directory.GetDirectories(dir))
                {
                    if (Path.GetFileName(path) != "Template")
                        cmbVessel.Items.Add(Path.GetFileName(path));
                }
            }
            cmbVessel.SelectedIndex = Math.Max(0, cmbVessel.Items.IndexOf(selected));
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
            this.cmbVessel = new System.Windows.Forms.ComboBox();
            this.btnOK = new Raxp.Utils.XPButton();
            this.btnCancel = new Raxp.Utils.XPButton();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "Vessel";
            // 
            // cmbVessel
            // 
            this.cmbVessel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbVessel.Location = new System.Drawing.Point(80, 12);
            this.cmbVessel.Name = "cmbVessel";
            this.cmbVessel.Size = new System.Drawing.Size(248, 21);
            this.cmbVessel.TabIndex = 1;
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
            // FormSelectShip
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(340, 84);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.cmbVessel);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSelectShip";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Select Ship";
            this.ResumeLayout(false);
        }
        #endregion
    }
}
