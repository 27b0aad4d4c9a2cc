/*
 * Loads a template vessel's particulars and hydrostatic tables from the Ships\Template folder
 * under the startup path, shows them in two editable grids, and saves them under Ships\<ship name>
 * as a new vessel. On load, the template paths are set and PopulateTable reads them and General into
 * DataSets. It then styles the grid columns and binds each grid to the matching DataTable inside
 * those DataSets. Committed grid edits therefore land in the same DataSets that CreateTables later
 * writes out. On save, the path fields are repointed at the new ship's files.
 */
#region Using Directives

using System;
using System.Data;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

using Syncfusion.Windows.Forms;
using Syncfusion.Windows.Forms.Grid;

#endregion


namespace DraftSurvey
{
	/// <summary>
	/// Summary description for FormNewShip.
	/// </summary>
	public class FormNewShip : Form
	{

		#region Private Variables

		Label label1;
		TextBox txtName;
		Label label2;
		Label label4;
		Label label5;
		Label label6;
		GridDataBoundGrid gridParticulars;
		GridDataBoundGrid gridHydrostatic;
		GridRecordNavigationControl gridRecordNavigationControl1;
		Raxp.Utils.XPButton btnCancel;
		Raxp.Utils.XPButton btnOK;
		Panel pnlDown;
		Panel pnlHydrostatic;
		Panel pnlUp;
		Label label3;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Filled by PopulateTable from the template XML and written out by CreateTables. They stay
		/// null if the template folder is missing, so CreateTables then creates only the folder.
		/// </summary>
		DataSet dsParticulars = null;
		DataSet dsHydrostatic = null;
		DataSet dsGeneral = null;

		/// <summary>
		/// References to the named tables inside the DataSets, not copies, so grid edits reach what
		/// gets saved.
		/// </summary>
		DataTable dtParticulars = null;
		DataTable dtHydrostatic = null;

		/// <summary>
		/// In this form it only appears in the read-error message text.
		/// </summary>
		public string defaultVessel = "Manual_Calculations";
		/// <summary>
		/// Set by Load to the template files and by CreateTables to the new ship's files.
		/// </summary>
		public string pathToHydrostatic = "";
		public string pathToParticulars = "";
		public string pathToGeneral = "";
		#endregion

		public FormNewShip()
		{
			InitializeComponent();

			this.gridParticulars.AllowDrop = true;
			this.gridHydrostatic.AllowDrop = true;
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FormNewShip));
			this.label1 = new System.Windows.Forms.Label();
			this.txtName = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.gridParticulars = new Syncfusion.Windows.Forms.Grid.GridDataBoundGrid();
			this.gridHydrostatic = new Syncfusion.Windows.Forms.Grid.GridDataBoundGrid();
			this.gridRecordNavigationControl1 = new Syncfusion.Windows.Forms.Grid.GridRecordNavigationControl();
			this.btnCancel = new Raxp.Utils.XPButton();
			this.btnOK = new Raxp.Utils.XPButton();
			this.pnlDown = new System.Windows.Forms.Panel();
			this.pnlHydrostatic = new System.Windows.Forms.Panel();
			this.pnlUp = new System.Windows.Forms.Panel();
			this.label3 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.gridParticulars)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridHydrostatic)).BeginInit();
			this.gridRecordNavigationControl1.SuspendLayout();
			this.pnlDown.SuspendLayout();
			this.pnlHydrostatic.SuspendLayout();
			this.pnlUp.SuspendLayout();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label1.Location = new System.Drawing.Point(8, 20);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(80, 16);
			this.label1.TabIndex = 0;
			this.label1.Text = "1. Ship\'s Name";
			// 
			// txtName
			// 
			this.txtName.Location = new System.Drawing.Point(96, 16);
			this.txtName.Name = "txtName";
			this.txtName.Size = new System.Drawing.Size(184, 20);
			this.txtName.TabIndex = 1;
			this.txtName.Text = "";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label2.Location = new System.Drawing.Point(8, 48);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(102, 16);
			this.label2.TabIndex = 2;
			this.label2.Text = "2. Particulars Table";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label4.Location = new System.Drawing.Point(312, 24);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(272, 16);
			this.label4.TabIndex = 4;
			this.label4.Text = "\"LCF\"  - Longitudinal Center of Flotation from AP [cm]";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label5.Location = new System.Drawing.Point(312, 48);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(291, 16);
			this.label5.TabIndex = 5;
			this.label5.Text = "\"МТС\" - Moment to Change Trim by One Centimeter [cm]";
			// 
			// label6
			// 
			this.label6.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label6.Location = new System.Drawing.Point(312, 75);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(408, 120);
			this.label6.TabIndex = 6;
			this.label6.Text = "\"FwdPPDist\"- value in meter for distance from Fore Perpendicular till Fore draft" +
				" mark. If draft mark is Fore of Fore perpendicular type positive value.\n\n\"AftPP" +
				"Dist\"- value in meter for distance from Aft Perpendicular till Aft draft mark. I" +
				"f Aft draft mark is Aft of Aft perpendicular type negative value.\n\n\"MidPPDist\"-" +
				"value in meter for distance from Midship Perpendicular till Midship draft mark. " +
				"If Midship draft mark is Forward of Midship type positive value.";
			// 
			// gridParticulars
			// 
			this.gridParticulars.AllowDragSelectedCols = true;
			this.gridParticulars.AllowDrop = true;
			this.gridParticulars.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.gridParticulars.EnableAddNew = false;
			this.gridParticulars.Location = new System.Drawing.Point(8, 71);
			this.gridParticulars.Name = "gridParticulars";
			this.gridParticulars.ShowCurrentCellBorderBehavior = Syncfusion.Windows.Forms.Grid.GridShowCurrentCellBorder.Persistent;
			this.gridParticulars.Size = new System.Drawing.Size(256, 104);
			this.gridParticulars.SortBehavior = Syncfusion.Windows.Forms.Grid.GridSortBehavior.None;
			this.gridParticulars.TabIndex = 7;
			this.gridParticulars.Text = "gridDataBoundGrid1";
			this.gridParticulars.ThemesEnabled = true;
			// 
			// gridHydrostatic
			// 
			this.gridHydrostatic.AllowDragSelectedCols = true;
			this.gridHydrostatic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.gridHydrostatic.FillSplitterPane = true;
			this.gridHydrostatic.Location = new System.Drawing.Point(0, 0);
			this.gridHydrostatic.Name = "gridHydrostatic";
			this.gridHydrostatic.ShowCurrentCellBorderBehavior = Syncfusion.Windows.Forms.Grid.GridShowCurrentCellBorder.Persistent;
			this.gridHydrostatic.SortBehavior = Syncfusion.Windows.Forms.Grid.GridSortBehavior.DoubleClick;
			this.gridHydrostatic.Text = "Hydrostatic Table";
			// 
			// gridRecordNavigationControl1
			// 
			this.gridRecordNavigationControl1.AllowAddNew = false;
			this.gridRecordNavigationControl1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.gridRecordNavigationControl1.Controls.Add(this.gridHydrostatic);
			this.gridRecordNavigationControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridRecordNavigationControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
			this.gridRecordNavigationControl1.Location = new System.Drawing.Point(0, 0);
			this.gridRecordNavigationControl1.MaxRecord = 0;
			this.gridRecordNavigationControl1.Name = "gridRecordNavigationControl1";
			this.gridRecordNavigationControl1.ShowToolTips = true;
			this.gridRecordNavigationControl1.Size = new System.Drawing.Size(764, 221);
			this.gridRecordNavigationControl1.SplitBars = ((Syncfusion.Windows.Forms.DynamicSplitBars)((Syncfusion.Windows.Forms.DynamicSplitBars.Vertical | Syncfusion.Windows.Forms.DynamicSplitBars.Horizontal)));
			this.gridRecordNavigationControl1.TabIndex = 9;
			this.gridRecordNavigationControl1.Text = "gridRecordNavigationControl1";
			this.gridRecordNavigationControl1.ThemesEnabled = false;
			// 
			// btnCancel
			// 
			this.btnCancel.AdjustImageLocation = new System.Drawing.Point(0, 0);
			this.btnCancel.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.btnCancel.BtnShape = Raxp.Utils.emunType.BtnShape.Rectangle;
			this.btnCancel.BtnStyle = Raxp.Utils.emunType.XPStyle.Default;
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(656, 8);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.TabIndex = 10;
			this.btnCancel.Text = "&Cancel";
			// 
			// btnOK
			// 
			this.btnOK.AdjustImageLocation = new System.Drawing.Point(0, 0);
			this.btnOK.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.btnOK.BtnShape = Raxp.Utils.emunType.BtnShape.Rectangle;
			this.btnOK.BtnStyle = Raxp.Utils.emunType.XPStyle.Default;
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.None;
			this.btnOK.Location = new System.Drawing.Point(560, 8);
			this.btnOK.Name = "btnOK";
			this.btnOK.TabIndex = 11;
			this.btnOK.Text = "&Save";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// pnlDown
			// 
			this.pnlDown.Controls.Add(this.btnOK);
			this.pnlDown.Controls.Add(this.btnCancel);
			this.pnlDown.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlDown.Location = new System.Drawing.Point(0, 429);
			this.pnlDown.Name = "pnlDown";
			this.pnlDown.Size = new System.Drawing.Size(764, 40);
			this.pnlDown.TabIndex = 12;
			// 
			// pnlHydrostatic
			// 
			this.pnlHydrostatic.Controls.Add(this.gridRecordNavigationControl1);
			this.pnlHydrostatic.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlHydrostatic.Location = new System.Drawing.Point(0, 208);
			this.pnlHydrostatic.Name = "pnlHydrostatic";
			this.pnlHydrostatic.Size = new System.Drawing.Size(764, 221);
			this.pnlHydrostatic.TabIndex = 13;
			// 
			// pnlUp
			// 
			this.pnlUp.Controls.Add(this.label3);
			this.pnlUp.Controls.Add(this.label6);
			this.pnlUp.Controls.Add(this.gridParticulars);
			this.pnlUp.Controls.Add(this.label5);
			this.pnlUp.Controls.Add(this.label4);
			this.pnlUp.Controls.Add(this.label2);
			this.pnlUp.Controls.Add(this.label1);
			this.pnlUp.Controls.Add(this.txtName);
			this.pnlUp.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlUp.Location = new System.Drawing.Point(0, 0);
			this.pnlUp.Name = "pnlUp";
			this.pnlUp.Size = new System.Drawing.Size(764, 208);
			this.pnlUp.TabIndex = 14;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label3.Location = new System.Drawing.Point(8, 184);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(105, 16);
			this.label3.TabIndex = 8;
			this.label3.Text = "3. Hydrostatic Table";
			// 
			// FormNewShip
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(764, 469);
			this.Controls.Add(this.pnlHydrostatic);
			this.Controls.Add(this.pnlDown);
			this.Controls.Add(this.pnlUp);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "FormNewShip";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "FormNewShip";
			this.Load += new System.EventHandler(this.FormNewShip_Load);
			((System.ComponentModel.ISupportInitialize)(this.gridParticulars)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridHydrostatic)).EndInit();
			this.gridRecordNavigationControl1.ResumeLayout(false);
			this.pnlDown.ResumeLayout(false);
			this.pnlHydrostatic.ResumeLayout(false);
			this.pnlUp.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		#region Private methods & Event Handling

		private void btnOK_Click(object sender, System.EventArgs e)
		{
			// The confirmation and Close happen only when CreateTables reports success.
			if (CreateTables())
			{
				MessageBox.Show("Tables were successfully created", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
				this.Close();
			}
			else
			{
				MessageBox.Show("Failed to create tables.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}

		private void FormNewShip_Load(object sender, System.EventArgs e)
		{
			// With a startup path of C:\App, this gives C:\App\Ships\Template\.
			string dir = Application.StartupPath + "\\Ships\\Template\\";
			if (Directory.Exists(dir))
			{
				// The paths must be set before PopulateTable, which reads from them.
				this.pathToParticulars = dir + "Particulars.xml";
				this.pathToHydrostatic = dir + "Hydrostatic.xml";
				this.pathToGeneral = dir + "General.xml";
				this.PopulateTable();
			}
			else
			{
				MessageBox.Show("Directory doesn't exists:\n" + dir + "\nCreate directory and place 3 files: \nGeneral.xml, Particulars.xml and Hydrostatic.xml.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void PopulateTable()
		{
			//получаем таблицы с данными
			dsParticulars = new DataSet();
			dsHydrostatic = new DataSet();
			dsGeneral = new DataSet();
			// Only IOException is caught here, so other read failures propagate out of Load.
			try
			{
				dsHydrostatic.ReadXml(this.pathToHydrostatic, System.Data.XmlReadMode.ReadSchema);
				dsParticulars.ReadXml(this.pathToParticulars, XmlReadMode.ReadSchema);
				dsGeneral.ReadXml(this.pathToGeneral, XmlReadMode.ReadSchema);
			}
			catch (IOException e1)
			{
				// After a failed read the DataSets exist but hold no tables.
				MessageBox.Show("Fail To Read Data From Directory " + defaultVessel + "\n (" + e1.Message + ")", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			//convert dataset tables to datatable
			// The DataTableCollection indexer returns null when the XML held no table of that
			// name.
			dtParticulars = dsParticulars.Tables["Particulars"];
			dtHydrostatic = dsHydrostatic.Tables["Hydrostatic"];

			try
			{
				// Updates are suspended so that column setup and binding repaint once, at
				// EndUpdate.
				this.gridParticulars.BeginUpdate();
				this.gridHydrostatic.BeginUpdate();

				// Bound columns are added before DataSource is set. Their MappingName values must
				// match the column names in the XML schema, or those columns show no data.
				this.FormatParticularsTable();
				this.FormatHydrostaticTable();
	
				//присваиваем таблицу сетке
				this.gridParticulars.DataSource = dtParticulars;
				// Sizes each column to fit its header row.
				this.gridParticulars.Model.ColWidths.ResizeToFit(GridRangeInfo.Row(0));
				// Puts the cursor on the first data row and first column, since row 0 is the
				// header.
				this.gridParticulars.CurrentCell.MoveTo(1,1);

				this.gridHydrostatic.DataSource = dtHydrostatic;
				this.gridHydrostatic.Model.ColWidths.ResizeToFit(GridRangeInfo.Row(0));
				this.gridHydrostatic.CurrentCell.MoveTo(1,1);
			}
			catch(Exception e)
			{
				MessageBox.Show(e.ToString());
			}
			finally
			{
				this.gridHydrostatic.EndUpdate();
				this.gridParticulars.EndUpdate();
			}
		}

		bool CreateTables()
		{
			// Ship name "Aurora" with startup path C:\App gives C:\App\Ships\Aurora. The name is
			// used as typed, without trimming.
			string dir = Application.StartupPath + "\\Ships\\" + this.txtName.Text;
			// Only a plain folder name is taken: empty text, "." or "..", a path separator or a
			// character that no file name may hold would fail or leave the Ships folder.
			if (this.txtName.Text.Trim('.') != "" && this.txtName.Text.IndexOfAny(Path.GetInvalidFileNameChars()) < 0 && this.txtName.Text.IndexOfAny(new char[] { '\\', '/' }) < 0)
			{
				// An existing folder stops the save before anything is written, so no existing
				// ship's files are overwritten here.
				if (!Directory.Exists(dir))
				{
					Directory.CreateDirectory(dir);
					this.pathToParticulars = dir+"\\Particulars.xml";
					this.pathToHydrostatic = dir+"\\Hydrostatic.xml"; 
					this.pathToGeneral = dir+"\\General.xml";
					if (dsParticulars != null)
						dsParticulars.WriteXml(this.pathToParticulars, System.Data.XmlWriteMode.WriteSchema);
					if (dsHydrostatic != null) 
						dsHydrostatic.WriteXml(this.pathToHydrostatic, System.Data.XmlWriteMode.WriteSchema);
					// Row 0 holds the vessel name, which the survey shows and a saved voyage reopens by.
					if (dsGeneral != null && dsGeneral.Tables["General"] != null)
					{
						dsGeneral.Tables["General"].Rows[0][1] = this.txtName.Text;
						dsGeneral.WriteXml(this.pathToGeneral, System.Data.XmlWriteMode.WriteSchema);
					}
				}
				else
				{
					MessageBox.Show("Directory already exists:\n" + dir + "\nTo create the ship delete this directory.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
					return false;
				}
			}
			else
			{
				MessageBox.Show("You must fill in Ship's Name as a valid folder name", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}
			// Reached only after the folder was created and any loaded DataSets were written.
			return true;
		}

		/// <summary>
		/// Builds one bound column per hydrostatic field. The grid shows them in the order of the
		/// array passed to AddRange.
		/// </summary>
		private void FormatHydrostaticTable()
		{
			//Format Hydrostatic Table
			GridBoundColumn colNumber = new GridBoundColumn();
			GridBoundColumn colDraft = new GridBoundColumn();
			GridBoundColumn colDisplacement = new GridBoundColumn();
			GridBoundColumn colTPC = new GridBoundColumn();
			GridBoundColumn colMTC = new GridBoundColumn(); 
			GridBoundColumn colLCF = new GridBoundColumn();
			GridBoundColumn colFwdPPDist = new GridBoundColumn();
			GridBoundColumn colAftPPDist = new GridBoundColumn();
			GridBoundColumn colMidPPDist = new GridBoundColumn();

			colNumber.HeaderText = "Numbers";
			colNumber.MappingName = "Numbers";
			// Numbers is display-only and typed as int. The other columns are editable doubles.
			colNumber.ReadOnly = true;
			colNumber.StyleInfo.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
			colNumber.StyleInfo.AutoSize = true;
			colNumber.StyleInfo.CellValueType = typeof(int);
			colNumber.StyleInfo.Clickable = false;

			colDraft.HeaderText = "Draft [m]";
			colDraft.MappingName = "Draft";
			colDraft.StyleInfo.AutoSize = true;
			colDraft.StyleInfo.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
			colDraft.StyleInfo.CellTipText = "Draft in [m]";
			colDraft.StyleInfo.CellValueType = typeof(double);
			colDraft.StyleInfo.Clickable = false;
			// F3 shows three decimals, so 7.5 displays as 7.500.
			colDraft.StyleInfo.Format = "F3";

			colDisplacement.HeaderText = "Displacement [tm]";
			colDisplacement.MappingName = "Displacement";
			colDisplacement.StyleInfo.AutoSize =true;
			colDisplacement.StyleInfo.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
			colDisplacement.StyleInfo.CellTipText = "Displacement in [tm]";
			colDisplacement.StyleInfo.CellValueType = typeof(double);
			colDisplacement.StyleInfo.Clickable = false;
			colDisplacement.StyleInfo.Format = "F3";

			colTPC.HeaderText = "TPC [tm/cm]";
			colTPC.MappingName = "TPC";
			colTPC.StyleInfo.AutoSize = true;
			colTPC.StyleInfo.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
			colTPC.StyleInfo.CellTipText = "TPC - weight in tonnes to augment the mean draft one cm - in [tm/cm]";
			colTPC.StyleInfo.CellValueType = typeof(double);
			colTPC.StyleInfo.Clickable = false;
			colTPC.StyleInfo.Format = "F3";

			colMTC.HeaderText = "MTC [tm/cm]";
			colMTC.MappingName = "MTC";
			colMTC.StyleInfo.AutoSize =true;
			colMTC.StyleInfo.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
			colMTC.StyleInfo.CellTipText = "MTC - moment to change trim one cm - in [tm/cm]";
			colMTC.StyleInfo.CellValueType = typeof(double);
			colMTC.StyleInfo.Clickable = false;
			colMTC.StyleInfo.Format = "F3";

			colLCF.HeaderText = "LCF [cm]";
			colLCF.MappingName = "LCF";
			colLCF.StyleInfo.AutoSize = true;
			colLCF.StyleInfo.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
			colLCF.StyleInfo.CellTipText = "LCF - longitudinal centre of flotation from AP (positive aft) - in [cm]";
			colLCF.StyleInfo.CellValueType = typeof(double);
			colLCF.StyleInfo.Clickable = false;
			colLCF.StyleInfo.Format = "F3";

			colFwdPPDist.HeaderText = "FwdPP Dist [m]";
			colFwdPPDist.MappingName = "FwdPPDist";
			colFwdPPDist.StyleInfo.AutoSize = true;
			colFwdPPDist.StyleInfo.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
			colFwdPPDist.StyleInfo.CellTipText = "FwdPP Dist - distance from Fore Perpendicular till Fore draft mark - in [m]";
			colFwdPPDist.StyleInfo.CellValueType = typeof(double);
			colFwdPPDist.StyleInfo.Clickable = false;
			colFwdPPDist.StyleInfo.Format = "F3";

			colAftPPDist.HeaderText = "AftPP Dist [cm]";
			colAftPPDist.MappingName = "AftPPDist";
			colAftPPDist.StyleInfo.AutoSize = true;
			colAftPPDist.StyleInfo.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
			colAftPPDist.StyleInfo.CellTipText = "AftPP Dist - distance from Aft Perpendicular till Aft draft mark - in [m]";
			colAftPPDist.StyleInfo.CellValueType = typeof(double);
			colAftPPDist.StyleInfo.Clickable = false;
			colAftPPDist.StyleInfo.Format = "F3";

			colMidPPDist.HeaderText = "MidPP Dist [cm]";
			colMidPPDist.MappingName = "MidPPDist";
			colMidPPDist.StyleInfo.AutoSize = true;
			colMidPPDist.StyleInfo.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
			colMidPPDist.StyleInfo.CellTipText = "MidPP Dist - distance from Middle Perpendicular till Midship draft mark - in [m]";
			colMidPPDist.StyleInfo.CellValueType = typeof(double);
			colMidPPDist.StyleInfo.Clickable = false;
			colMidPPDist.StyleInfo.Format = "F3";
			
			// Each call adds another set of columns, and Load calls this only once.
			gridHydrostatic.GridBoundColumns.AddRange( new GridBoundColumn[]{
																				colNumber,
																				colDraft,
																				colDisplacement,
																				colTPC,
																				colMTC,
																				colLCF,
																				colFwdPPDist,
																				colAftPPDist,
																				colMidPPDist
																			});
		}

		/// <summary>
		/// Binds the particulars table as two string columns, so values are edited and saved as
		/// text rather than numbers.
		/// </summary>
		private void FormatParticularsTable()
		{
			//Format Particulars Table
			GridBoundColumn colName = new GridBoundColumn();
			GridBoundColumn colValue = new GridBoundColumn();
			
			colName.HeaderText = "Name";
			colName.MappingName = "Name";
			colName.StyleInfo.AutoSize = true;
			colName.StyleInfo.CellValueType = typeof(string);

			colValue.HeaderText = "Value";
			colValue.MappingName = "Value";
			colValue.StyleInfo.AutoSize = true;
			colValue.StyleInfo.CellValueType = typeof(string);

			gridParticulars.GridBoundColumns.AddRange(new GridBoundColumn[]{colName,colValue});
		}

		#endregion
	}
}
