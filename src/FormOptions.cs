/*
 * Shows the saved preferences (exit as minimize, minimize to tray, the default vessel or manual
 * calculations) as CreateSettings writes them to the settings file, and returns the user's
 * choice; the caller applies and saves it.
 */
using System;
using System.Windows.Forms;

namespace DraftSurvey
{
    /// <summary>
    /// Summary description for FormOptions.
    /// </summary>
    public class FormOptions : System.Windows.Forms.Form
    {
        private System.Windows.Forms.CheckBox chkExitAsMinimize;
        private System.Windows.Forms.CheckBox chkMinimizeToTray;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbVessel;
        private Raxp.Utils.XPButton btnOK;
        private Raxp.Utils.XPButton btnCancel;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        public FormOptions()
        {
            // Must run first, because it creates the check boxes and combo box that the settings
            // below are loaded into.
            InitializeComponent();

            AMS.Profile.Xml profile = new AMS.Profile.Xml();
            // The values are read under the Preferences root, where CreateSettings writes them.
            profile.RootName = "Preferences";
            // bool.Parse accepts only the text true or false, in any case, and throws on anything
            // else, so both General keys must already hold such values.
            chkExitAsMinimize.Checked = bool.Parse((string)profile.GetValue("General", "ExitAsMinimize"));
            chkMinimizeToTray.Checked = bool.Parse((string)profile.GetValue("General", "MinimizeToTray"));
            FormSelectShip.FillVessels(cmbVessel, (string)profile.GetValue("Vessel", "DefaultVessel"));
        }

        /// <summary>
        /// The getters read the controls directly, so the caller reads them after ShowDialog
        /// returns OK, which btnOK sets.
        /// </summary>
        public bool bExitAsMinimize
        {
            get { return chkExitAsMinimize.Checked; }
        }

        public bool bMinimizeToTray
        {
            get { return chkMinimizeToTray.Checked; }
        }

        /// <summary>
        /// The default vessel's folder name, or "Manual_Calculations" with bManual true.
        /// </summary>
        public string DefaultVessel
        {
            // The list is a DropDownList, so this is the selected entry's text, or empty when
            // nothing is selected.
            get { return cmbVessel.Text; }
        }

        public bool bManual
        {
            // True only when the first entry is selected; with no selection the index is -1, which
            // gives false.
            get { return cmbVessel.SelectedIndex == 0; }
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
            this.chkExitAsMinimize = new System.Windows.Forms.CheckBox();
            this.chkMinimizeToTray = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbVessel = new System.Windows.Forms.ComboBox();
            this.btnOK = new Raxp.Utils.XPButton();
            this.btnCancel = new Raxp.Utils.XPButton();
            this.SuspendLayout();
            // 
            // chkExitAsMinimize
            // 
            this.chkExitAsMinimize.Location = new System.Drawing.Point(12, 12);
            this.chkExitAsMinimize.Name = "chkExitAsMinimize";
            this.chkExitAsMinimize.Size = new System.Drawing.Size(316, 20);
            this.chkExitAsMinimize.TabIndex = 0;
            this.chkExitAsMinimize.Text = "Closing the window minimizes it instead of exiting";
            // 
            // chkMinimizeToTray
            // 
            this.chkMinimizeToTray.Location = new System.Drawing.Point(12, 36);
            this.chkMinimizeToTray.Name = "chkMinimizeToTray";
            this.chkMinimizeToTray.Size = new System.Drawing.Size(316, 20);
            this.chkMinimizeToTray.TabIndex = 1;
            this.chkMinimizeToTray.Text = "Minimize to the system tray";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 70);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(90, 16);
            this.label1.TabIndex = 2;
            this.label1.Text = "Default Vessel";
            // 
            // cmbVessel
            // 
            this.cmbVessel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbVessel.Location = new System.Drawing.Point(108, 66);
            this.cmbVessel.Name = "cmbVessel";
            this.cmbVessel.Size = new System.Drawing.Size(220, 21);
            this.cmbVessel.TabIndex = 3;
            // 
            // btnOK
            // 
            this.btnOK.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnOK.BtnShape = Raxp.Utils.emunType.BtnShape.Standard;
            this.btnOK.BtnStyle = Raxp.Utils.emunType.XPStyle.Default;
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(160, 104);
            this.btnOK.Name = "btnOK";
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "&OK";
            // 
            // btnCancel
            // 
            this.btnCancel.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnCancel.BtnShape = Raxp.Utils.emunType.BtnShape.Standard;
            this.btnCancel.BtnStyle = Raxp.Utils.emunType.XPStyle.Default;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(248, 104);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "&Cancel";
            // 
            // FormOptions
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(340, 140);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.cmbVessel);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.chkMinimizeToTray);
            this.Controls.Add(this.chkExitAsMinimize);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormOptions";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Options";
            this.ResumeLayout(false);
        }
        #endregion
    }
}
