/*
 * Shows the "Particulars" table of a vessel's DataSet in a two-column Name/Value grid and saves it
 * back to that vessel's Particulars.xml, as FormGeneral does for the General table. The
 * constructor keeps the caller's DataSet, works out the file path, and then PopulateTable adds the
 * columns and binds the table. The grid is bound to the caller's own table, so edits land directly
 * in that DataSet. Save writes the DataSet only when HasChanges reports pending edits.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.IO;

namespace DraftSurvey
{
    /// <summary>
    /// Summary description for FormParticulars.
    /// </summary>
    public class FormParticulars : System.Windows.Forms.Form
    {
        private Syncfusion.Windows.Forms.Grid.GridDataBoundGrid gridData;
        private Raxp.Utils.XPButton btnOK;
        private Raxp.Utils.XPButton btnCancel;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;
        /// <summary>
        /// Holds the caller's DataSet by reference, so grid edits are visible to the caller through
        /// the same object, even after Cancel.
        /// </summary>
        public DataSet dsParticulars = null;
        public DataTable dtParticulars = null;
        /// <summary>
        /// Stays empty unless a Ships folder for the vessel exists under the application's startup
        /// directory.
        /// </summary>
        public string pathToParticulars = "";

        public FormParticulars(DataSet dsParticulars, string defaultVessel)
        {
            InitializeComponent();

            this.dsParticulars = dsParticulars;
            // Example: for vessel "Alpha" this checks <startup>\Ships\Alpha, and the file path
            // becomes <startup>\Ships\Alpha\Particulars.xml.
            if (Directory.Exists(Application.StartupPath + @"\Ships\" + defaultVessel))
                pathToParticulars = Application.StartupPath + @"\Ships\" + defaultVessel + @"\Particulars.xml";
            // Must run after dsParticulars is assigned, because it reads the Particulars table from
            // it.
            PopulateTable();
            gridData.AllowDrop = true;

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
            this.gridData = new Syncfusion.Windows.Forms.Grid.GridDataBoundGrid();
            this.btnOK = new Raxp.Utils.XPButton();
            this.btnCancel = new Raxp.Utils.XPButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridData)).BeginInit();
            this.SuspendLayout();
            // 
            // gridData
            // 
            this.gridData.AllowDragSelectedCols = true;
            this.gridData.AllowDrop = true;
            this.gridData.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.gridData.EnableAddNew = false;
            this.gridData.Location = new System.Drawing.Point(15, 8);
            this.gridData.Name = "gridData";
            this.gridData.ShowCurrentCellBorderBehavior = Syncfusion.Windows.Forms.Grid.GridShowCurrentCellBorder.GotFocus;
            this.gridData.Size = new System.Drawing.Size(308, 168);
            this.gridData.SortBehavior = Syncfusion.Windows.Forms.Grid.GridSortBehavior.None;
            this.gridData.TabIndex = 1;
            this.gridData.Text = "gridDataBoundGrid1";
            this.gridData.ThemesEnabled = true;
            // 
            // btnOK
            // 
            this.btnOK.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnOK.BtnShape = Raxp.Utils.emunType.BtnShape.Standard;
            this.btnOK.BtnStyle = Raxp.Utils.emunType.XPStyle.Default;
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnOK.Location = new System.Drawing.Point(160, 200);
            this.btnOK.Name = "btnOK";
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "&Save";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnCancel.BtnShape = Raxp.Utils.emunType.BtnShape.Standard;
            this.btnCancel.BtnStyle = Raxp.Utils.emunType.XPStyle.Default;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(248, 200);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "&Cancel";
            // 
            // FormParticulars
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(338, 237);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.gridData);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormParticulars";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Particulars";
            ((System.ComponentModel.ISupportInitialize)(this.gridData)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        private void PopulateTable()
        {
            dtParticulars = dsParticulars.Tables["Particulars"];
            try
            {
                // BeginUpdate holds back repainting while the columns are added and the data
                // source is attached; EndUpdate then repaints once.
                gridData.BeginUpdate();
                //FormatTable
                FormatParticularsTable();
                gridData.DataSource = dtParticulars;
                // Row 0 and column 0 are header cells, so (1, 1) puts the cursor on the first Name
                // cell.
                gridData.CurrentCell.MoveTo(1, 1);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                gridData.EndUpdate();
            }
        }

        private void FormatParticularsTable()
        {
            Syncfusion.Windows.Forms.Grid.GridBoundColumn gridBoundColumn1 = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
            Syncfusion.Windows.Forms.Grid.GridBoundColumn gridBoundColumn2 = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
            gridBoundColumn1.HeaderText = "Name";
            gridBoundColumn1.MappingName = "Name";
            gridBoundColumn1.StyleInfo.AutoSize = true;
            gridBoundColumn1.StyleInfo.CellValueType = typeof(string);

            gridBoundColumn2.HeaderText = "Value";
            gridBoundColumn2.MappingName = "Value";
            gridBoundColumn2.StyleInfo.AutoSize = true;
            gridBoundColumn2.StyleInfo.CellValueType = typeof(string);

            gridData.GridBoundColumns.AddRange(new Syncfusion.Windows.Forms.Grid.GridBoundColumn[] {
            gridBoundColumn1,
            gridBoundColumn2});
        }

        #region Updating Table
        private bool UpdateTable()
        {
            if (dsParticulars != null && pathToParticulars != "")
                if (dsParticulars.HasChanges())
                {
                    // WriteSchema embeds the schema, so the column types come back when the file
                    // is read again. WriteXml does not accept changes, so HasChanges stays true
                    // and a second Save writes the file again.
                    dsParticulars.WriteXml(pathToParticulars, XmlWriteMode.WriteSchema);
                    return true;
                }
            // Reached when dsParticulars is null, when nothing was edited or when the vessel's folder is
            // missing (the path stays empty); btnOK_Click shows the failure message in each case.
            return false;
        }

        private void btnOK_Click(object sender, System.EventArgs e)
        {
            // btnOK carries no DialogResult: only a successful update sets OK, which closes a
            // dialog opened with ShowDialog, so after a failure the form stays open.
            if (UpdateTable())
            {
                MessageBox.Show("Particulars Table was successfully updated.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.DialogResult = DialogResult.OK;
            }
            else
                MessageBox.Show("Failed to update Particulars Table.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        #endregion

    }
}
