/*
 * Shows a vessel's hydrostatic table in an editable grid with nine typed columns, and saves it
 * back to that vessel's Hydrostatic.xml. The constructor keeps the caller's DataSet and builds the
 * file path from the startup folder and the vessel name. PopulateTable then defines the columns
 * and binds the "Hydrostatic" table. The grid edits the caller's table directly. Save writes the
 * whole DataSet with its schema, but only if HasChanges reports edits; otherwise it reports
 * failure.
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
    /// Summary description for FormHydrostatic.
    /// </summary>
    public class FormHydrostatic : System.Windows.Forms.Form
    {
        /// <summary>
        /// Hosts gridData and adds record navigation around it. It fills the form above pnlDown,
        /// and the designer turns off adding new records through it.
        /// </summary>
        private Syncfusion.Windows.Forms.Grid.GridRecordNavigationControl gridRecordNavigationControl1;
        private Syncfusion.Windows.Forms.Grid.GridDataBoundGrid gridData;
        private Raxp.Utils.XPButton btnCancel;
        private Raxp.Utils.XPButton btnOK;
        /// <summary>
        /// Docked at the bottom, it holds Save and Cancel anchored to the right, so both buttons
        /// stay at the right edge when the form is resized.
        /// </summary>
        private System.Windows.Forms.Panel pnlDown;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;
        /// <summary>
        /// Holds the caller's DataSet by reference, so grid edits change the caller's data whether
        /// or not Save is pressed.
        /// </summary>
        public DataSet dsHydrostatic = null;
        public DataTable dtHydrostatic = null;
        /// <summary>
        /// Stays empty unless the vessel's folder exists under &lt;startup&gt;\Ships.
        /// </summary>
        public string pathToHydrostatic = "";

        public FormHydrostatic(DataSet dsHydrostatic, string defaultVessel)
        {
            InitializeComponent();
            


            this.dsHydrostatic = dsHydrostatic;
            // Example: for vessel "Alpha" the file path becomes
            // <startup>\Ships\Alpha\Hydrostatic.xml, but only if that folder already exists.
            if (Directory.Exists(Application.StartupPath + @"\Ships\" + defaultVessel))
                pathToHydrostatic = Application.StartupPath + @"\Ships\" + defaultVessel + @"\Hydrostatic.xml";
            // Must follow the assignment of dsHydrostatic, which it reads the table from.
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
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FormHydrostatic));
            this.gridRecordNavigationControl1 = new Syncfusion.Windows.Forms.Grid.GridRecordNavigationControl();
            this.gridData = new Syncfusion.Windows.Forms.Grid.GridDataBoundGrid();
            this.btnCancel = new Raxp.Utils.XPButton();
            this.btnOK = new Raxp.Utils.XPButton();
            this.pnlDown = new System.Windows.Forms.Panel();
            this.gridRecordNavigationControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridData)).BeginInit();
            this.pnlDown.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridRecordNavigationControl1
            // 
            this.gridRecordNavigationControl1.AllowAddNew = false;
            this.gridRecordNavigationControl1.AllowDrop = true;
            this.gridRecordNavigationControl1.Controls.Add(this.gridData);
            this.gridRecordNavigationControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridRecordNavigationControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.gridRecordNavigationControl1.Location = new System.Drawing.Point(0, 0);
            this.gridRecordNavigationControl1.MaxRecord = 0;
            this.gridRecordNavigationControl1.Name = "gridRecordNavigationControl1";
            this.gridRecordNavigationControl1.ShowToolTips = true;
            this.gridRecordNavigationControl1.Size = new System.Drawing.Size(644, 413);
            this.gridRecordNavigationControl1.SplitBars = Syncfusion.Windows.Forms.DynamicSplitBars.Both;
            this.gridRecordNavigationControl1.TabIndex = 1;
            this.gridRecordNavigationControl1.Text = "gridRecordNavigationControl1";
            this.gridRecordNavigationControl1.ThemesEnabled = true;
            // 
            // gridData
            // 
            this.gridData.AllowDragSelectedCols = true;
            this.gridData.AllowDrop = true;
            this.gridData.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridData.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.gridData.FillSplitterPane = true;
            this.gridData.Location = new System.Drawing.Point(0, 0);
            this.gridData.Name = "gridData";
            this.gridData.ShowCurrentCellBorderBehavior = Syncfusion.Windows.Forms.Grid.GridShowCurrentCellBorder.GotFocus;
            this.gridData.SortBehavior = Syncfusion.Windows.Forms.Grid.GridSortBehavior.DoubleClick;
            this.gridData.Text = "gridDataBoundGrid1";
            this.gridData.ThemesEnabled = true;
            // 
            // btnCancel
            // 
            this.btnCancel.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.BtnShape = Raxp.Utils.emunType.BtnShape.Standard;
            this.btnCancel.BtnStyle = Raxp.Utils.emunType.XPStyle.Default;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(544, 16);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "&Cancel";
            // 
            // btnOK
            // 
            this.btnOK.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.BtnShape = Raxp.Utils.emunType.BtnShape.Standard;
            this.btnOK.BtnStyle = Raxp.Utils.emunType.XPStyle.Default;
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnOK.Location = new System.Drawing.Point(448, 16);
            this.btnOK.Name = "btnOK";
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "&Save";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pnlDown
            // 
            this.pnlDown.Controls.Add(this.btnOK);
            this.pnlDown.Controls.Add(this.btnCancel);
            this.pnlDown.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlDown.Location = new System.Drawing.Point(0, 413);
            this.pnlDown.Name = "pnlDown";
            this.pnlDown.Size = new System.Drawing.Size(644, 48);
            this.pnlDown.TabIndex = 4;
            // 
            // FormHydrostatic
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(644, 461);
            this.Controls.Add(this.gridRecordNavigationControl1);
            this.Controls.Add(this.pnlDown);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormHydrostatic";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Hydrostatic";
            this.gridRecordNavigationControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridData)).EndInit();
            this.pnlDown.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        private void PopulateTable()
        {
            // The table is looked up by name, so the DataSet must contain a table named exactly
            // "Hydrostatic". The indexer returns null when no table has that name.
            dtHydrostatic = dsHydrostatic.Tables["Hydrostatic"];
            try
            {
                // Suspends repainting while the nine columns are added and the source is bound, so
                // the grid repaints once at EndUpdate.
                gridData.BeginUpdate();
                //FormatTable
                FormatHydrostaticTable();
                gridData.DataSource = dtHydrostatic;
                // Row 0 and column 0 are headers, so (1, 1) selects the first Numbers cell.
                gridData.CurrentCell.MoveTo(1, 1);
            }
            catch (Exception ex)
            {
                // Any exception from formatting or binding is shown as full text, and the form
                // then opens with whatever state the grid reached.
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                gridData.EndUpdate();
            }
        }

        /// <summary>
        /// Each MappingName must equal a column name in the Hydrostatic table (Numbers, Draft,
        /// Displacement, TPC, MTC, LCF, FwdPPDist, AftPPDist, MidPPDist). The HeaderText is only
        /// the caption the user sees.
        /// </summary>
        private void FormatHydrostaticTable()
        {
            Syncfusion.Windows.Forms.Grid.GridBoundColumn gridBoundColumn1 = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
            Syncfusion.Windows.Forms.Grid.GridBoundColumn gridBoundColumn2 = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
            Syncfusion.Windows.Forms.Grid.GridBoundColumn gridBoundColumn3 = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
            Syncfusion.Windows.Forms.Grid.GridBoundColumn gridBoundColumn4 = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
            Syncfusion.Windows.Forms.Grid.GridBoundColumn gridBoundColumn5 = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
            Syncfusion.Windows.Forms.Grid.GridBoundColumn gridBoundColumn6 = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
            Syncfusion.Windows.Forms.Grid.GridBoundColumn gridBoundColumn7 = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
            Syncfusion.Windows.Forms.Grid.GridBoundColumn gridBoundColumn8 = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
            Syncfusion.Windows.Forms.Grid.GridBoundColumn gridBoundColumn9 = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
            gridBoundColumn1.HeaderText = "Numbers";
            gridBoundColumn1.MappingName = "Numbers";
            // Numbers is read-only and typed Int32, so the row numbering cannot be edited in the
            // grid.
            gridBoundColumn1.ReadOnly = true;
            gridBoundColumn1.StyleInfo.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
            gridBoundColumn1.StyleInfo.AutoSize = true;
            gridBoundColumn1.StyleInfo.CellValueType = typeof(Int32);
            gridBoundColumn1.StyleInfo.Clickable = false;

            gridBoundColumn2.HeaderText = "Draft [m]";
            gridBoundColumn2.MappingName = "Draft";
            gridBoundColumn2.StyleInfo.AutoSize = true;
            gridBoundColumn2.StyleInfo.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
            gridBoundColumn2.StyleInfo.CellTipText = "Draft in [m]";
            // The grid converts typed text in this column to Double, and the bound column holds
            // that value.
            gridBoundColumn2.StyleInfo.CellValueType = typeof(System.Double);
            gridBoundColumn2.StyleInfo.Clickable = false;
            // F3 shows three decimals: a stored 7.1 displays as 7.100 and 12.3456 as 12.346. The
            // format changes only the display, not the stored value.
            gridBoundColumn2.StyleInfo.Format = "F3";

            gridBoundColumn3.HeaderText = "Displacement [tm]";
            gridBoundColumn3.MappingName = "Displacement";
            gridBoundColumn3.StyleInfo.AutoSize = true;
            gridBoundColumn3.StyleInfo.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
            gridBoundColumn3.StyleInfo.CellTipText = "Displacement in [tm]";
            gridBoundColumn3.StyleInfo.CellValueType = typeof(System.Double);
            gridBoundColumn3.StyleInfo.Clickable = false;
            gridBoundColumn3.StyleInfo.Format = "F3";

            gridBoundColumn4.HeaderText = "TPC [tm/cm]";
            gridBoundColumn4.MappingName = "TPC";
            gridBoundColumn4.StyleInfo.AutoSize = true;
            gridBoundColumn4.StyleInfo.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
            // The tooltip gives the unit meaning: the tonnes needed to raise the mean draft by one
            // centimetre.
            gridBoundColumn4.StyleInfo.CellTipText = "TPC - weight in tonnes to augment the mean draft one cm - in [tm/cm]";
            gridBoundColumn4.StyleInfo.CellValueType = typeof(System.Double);
            gridBoundColumn4.StyleInfo.Clickable = false;
            gridBoundColumn4.StyleInfo.Format = "F3";

            gridBoundColumn5.HeaderText = "MTC [tm/cm]";
            gridBoundColumn5.MappingName = "MTC";
            gridBoundColumn5.StyleInfo.AutoSize = true;
            gridBoundColumn5.StyleInfo.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
            gridBoundColumn5.StyleInfo.CellTipText = "MTC - moment to change trim one cm - in [tm/cm]";
            gridBoundColumn5.StyleInfo.CellValueType = typeof(System.Double);
            gridBoundColumn5.StyleInfo.Clickable = false;
            gridBoundColumn5.StyleInfo.Format = "F3";

            gridBoundColumn6.HeaderText = "LCF [cm]";
            gridBoundColumn6.MappingName = "LCF";
            gridBoundColumn6.StyleInfo.AutoSize = true;
            gridBoundColumn6.StyleInfo.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
            // The tooltip fixes the reference point and sign: LCF is measured from AP, with aft
            // taken as positive.
            gridBoundColumn6.StyleInfo.CellTipText = "LCF - longitudinal centre of flotation from AP (positive aft) - in [cm]";
            gridBoundColumn6.StyleInfo.CellValueType = typeof(System.Double);
            gridBoundColumn6.StyleInfo.Clickable = false;
            gridBoundColumn6.StyleInfo.Format = "F3";

            gridBoundColumn7.HeaderText = "FwdPP Dist [m]";
            gridBoundColumn7.MappingName = "FwdPPDist";
            gridBoundColumn7.StyleInfo.AutoSize = true;
            gridBoundColumn7.StyleInfo.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
            // The sign convention reaches the user only through this tooltip: the value is
            // positive when the forward draft mark lies forward of the forward perpendicular.
            gridBoundColumn7.StyleInfo.CellTipText = "FwdPP Dist - distance from Fore Perpendicular till Fore draft mark - in [m].\nIf draft mark is Fore of Fore perpendicular type positive value.";
            gridBoundColumn7.StyleInfo.CellValueType = typeof(System.Double);
            gridBoundColumn7.StyleInfo.Clickable = false;
            gridBoundColumn7.StyleInfo.Format = "F3";

            gridBoundColumn8.HeaderText = "AftPP Dist [cm]";
            gridBoundColumn8.MappingName = "AftPPDist";
            gridBoundColumn8.StyleInfo.AutoSize = true;
            gridBoundColumn8.StyleInfo.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
            // Here positive means the aft draft mark lies forward of the aft perpendicular. This
            // is the opposite direction from the FwdPPDist convention, so a mark forward of its
            // perpendicular counts as positive in both columns.
            gridBoundColumn8.StyleInfo.CellTipText = "AftPP Dist - distance from Aft Perpendicular till Aft draft mark - in [m].\nIf Aft draft mark is Forward of Aft perpendicular type positive value.";
            gridBoundColumn8.StyleInfo.CellValueType = typeof(System.Double);
            gridBoundColumn8.StyleInfo.Clickable = false;
            gridBoundColumn8.StyleInfo.Format = "F3";

            gridBoundColumn9.HeaderText = "MidPP Dist [cm]";
            gridBoundColumn9.MappingName = "MidPPDist";
            gridBoundColumn9.StyleInfo.AutoSize = true;
            gridBoundColumn9.StyleInfo.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
            // Positive when the midship draft mark lies forward of midship, the same as the
            // aft-mark convention.
            gridBoundColumn9.StyleInfo.CellTipText = "MidPP Dist - distance from Middle Perpendicular till Midship draft mark - in [m].\nIf Midship draft mark is Forward of Midship type positive value.";
            gridBoundColumn9.StyleInfo.CellValueType = typeof(System.Double);
            gridBoundColumn9.StyleInfo.Clickable = false;
            gridBoundColumn9.StyleInfo.Format = "F3";

            // All nine columns are registered in one call before PopulateTable sets the
            // DataSource.
            gridData.GridBoundColumns.AddRange(new Syncfusion.Windows.Forms.Grid.GridBoundColumn[] {
            gridBoundColumn1,
            gridBoundColumn2,
            gridBoundColumn3,
            gridBoundColumn4,
            gridBoundColumn5,
            gridBoundColumn6,
            gridBoundColumn7,
            gridBoundColumn8,
            gridBoundColumn9});
        }

        #region Update Table
        /// <summary>
        /// Returns true only when the DataSet exists and has pending edits, and the file has been
        /// written.
        /// </summary>
        private bool UpdateTable()
        {
            if (dsHydrostatic != null && pathToHydrostatic != "")
                if (dsHydrostatic.HasChanges())
                {
                    // WriteSchema embeds the column types, so the Double and Int32 columns load
                    // back with their types. WriteXml does not accept changes, so HasChanges stays
                    // true and each later Save writes the file again.
                    dsHydrostatic.WriteXml(pathToHydrostatic, XmlWriteMode.WriteSchema);
                    return true;
                }
            // Reached when dsHydrostatic is null, when nothing was edited or when the vessel's
            // folder is missing (the path stays empty); each leads to the failure message in
            // btnOK_Click.
            return false;
        }

        private void btnOK_Click(object sender, System.EventArgs e)
        {
            // On success the handler closes the form itself with DialogResult.OK. btnOK carries no
            // DialogResult of its own, so the form stays open after the failure message.
            if (UpdateTable())
            {
                MessageBox.Show("Hydrostatic Table was successfully updated.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.DialogResult = DialogResult.OK;
            }
            else
                MessageBox.Show("Failed to update Hydrostatic Table.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        #endregion
    }
}
