/*
 * The designer code of FormMain: the menu and status bars, the three tabs with their group boxes,
 * labels and text boxes, the image lists, and the form's own events.
 */
namespace DraftSurvey
{
	public partial class FormMain : System.Windows.Forms.Form
	{
		private DevComponents.DotNetBar.Bar barMenu;
		private DevComponents.DotNetBar.Bar barStatus;
		private DevComponents.DotNetBar.ButtonItem bFile;
		private DevComponents.DotNetBar.ButtonItem bNew;
		private DevComponents.DotNetBar.ButtonItem bOpen;
		private DevComponents.DotNetBar.ButtonItem bSave;
		private DevComponents.DotNetBar.ButtonItem bSaveAs;
		private DevComponents.DotNetBar.ButtonItem bSaveCopyAs;
		private DevComponents.DotNetBar.ButtonItem bExport;
		private DevComponents.DotNetBar.ButtonItem bPrintPreview;
		private DevComponents.DotNetBar.ButtonItem bPrint;
		private DevComponents.DotNetBar.ButtonItem bExit;
		private DevComponents.DotNetBar.ButtonItem bSurvey;
		private DevComponents.DotNetBar.ButtonItem bCalculate;
		private DevComponents.DotNetBar.ButtonItem bSelectShip;
		private DevComponents.DotNetBar.ButtonItem bCreateShip;
		private DevComponents.DotNetBar.ButtonItem bShowGeneral;
		private DevComponents.DotNetBar.ButtonItem bShowParticulars;
		private DevComponents.DotNetBar.ButtonItem bShowHydrostatic;
		private DevComponents.DotNetBar.ButtonItem bTools;
		private DevComponents.DotNetBar.ButtonItem bOptions;
		private DevComponents.DotNetBar.ButtonItem bShowCalculator;
		private DevComponents.DotNetBar.ButtonItem bShowNotepad;
		private DevComponents.DotNetBar.ButtonItem bHelp;
		private DevComponents.DotNetBar.ButtonItem bHelpContents;
		private DevComponents.DotNetBar.ButtonItem bRegister;
		private DevComponents.DotNetBar.ButtonItem bVisitWeb;
		private DevComponents.DotNetBar.ButtonItem bPurchase;
		private DevComponents.DotNetBar.ButtonItem bAbout;
		private DevComponents.DotNetBar.LabelItem lStatus;
		private DevComponents.DotNetBar.LabelItem lSecond;

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.dnb = new DevComponents.DotNetBar.DotNetBarManager(this.components);
			this.barBottomDockSite = new DevComponents.DotNetBar.DockSite();
			this.barLeftDockSite = new DevComponents.DotNetBar.DockSite();
			this.barRightDockSite = new DevComponents.DotNetBar.DockSite();
			this.barTopDockSite = new DevComponents.DotNetBar.DockSite();
			this.barMenu = new DevComponents.DotNetBar.Bar();
			this.bFile = new DevComponents.DotNetBar.ButtonItem();
			this.bNew = new DevComponents.DotNetBar.ButtonItem();
			this.bOpen = new DevComponents.DotNetBar.ButtonItem();
			this.bSave = new DevComponents.DotNetBar.ButtonItem();
			this.bSaveAs = new DevComponents.DotNetBar.ButtonItem();
			this.bSaveCopyAs = new DevComponents.DotNetBar.ButtonItem();
			this.bExport = new DevComponents.DotNetBar.ButtonItem();
			this.bPrintPreview = new DevComponents.DotNetBar.ButtonItem();
			this.bPrint = new DevComponents.DotNetBar.ButtonItem();
			this.bExit = new DevComponents.DotNetBar.ButtonItem();
			this.bSurvey = new DevComponents.DotNetBar.ButtonItem();
			this.bCalculate = new DevComponents.DotNetBar.ButtonItem();
			this.bSelectShip = new DevComponents.DotNetBar.ButtonItem();
			this.bCreateShip = new DevComponents.DotNetBar.ButtonItem();
			this.bShowGeneral = new DevComponents.DotNetBar.ButtonItem();
			this.bShowParticulars = new DevComponents.DotNetBar.ButtonItem();
			this.bShowHydrostatic = new DevComponents.DotNetBar.ButtonItem();
			this.bTools = new DevComponents.DotNetBar.ButtonItem();
			this.bOptions = new DevComponents.DotNetBar.ButtonItem();
			this.bShowCalculator = new DevComponents.DotNetBar.ButtonItem();
			this.bShowNotepad = new DevComponents.DotNetBar.ButtonItem();
			this.bHelp = new DevComponents.DotNetBar.ButtonItem();
			this.bHelpContents = new DevComponents.DotNetBar.ButtonItem();
			this.bRegister = new DevComponents.DotNetBar.ButtonItem();
			this.bVisitWeb = new DevComponents.DotNetBar.ButtonItem();
			this.bPurchase = new DevComponents.DotNetBar.ButtonItem();
			this.bAbout = new DevComponents.DotNetBar.ButtonItem();
			this.barStatus = new DevComponents.DotNetBar.Bar();
			this.lStatus = new DevComponents.DotNetBar.LabelItem();
			this.lSecond = new DevComponents.DotNetBar.LabelItem();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.imageList2 = new System.Windows.Forms.ImageList(this.components);
			this.ilsIcons = new System.Windows.Forms.ImageList(this.components);
			this.listContextMenu = new System.Windows.Forms.ImageList(this.components);
			this.tabControl1 = new DevComponents.DotNetBar.TabControl();
			this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
			this.tabGeneral = new DevComponents.DotNetBar.TabItem(this.components);
			this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
			this.tabDrafts = new DevComponents.DotNetBar.TabItem(this.components);
			this.tabControlPanel3 = new DevComponents.DotNetBar.TabControlPanel();
			this.tabResult = new DevComponents.DotNetBar.TabItem(this.components);
			this.label1 = new System.Windows.Forms.Label();
			this.txtVesselName = new Raxp.Utils.MaskedTextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.txtVoyNumber = new Raxp.Utils.MaskedTextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.txtPortOfRegistry = new Raxp.Utils.MaskedTextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.txtFlag = new Raxp.Utils.MaskedTextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.txtOwners = new Raxp.Utils.MaskedTextBox();
			this.label11 = new System.Windows.Forms.Label();
			this.txtCaptain = new Raxp.Utils.MaskedTextBox();
			this.label65 = new System.Windows.Forms.Label();
			this.txtChOfficer = new Raxp.Utils.MaskedTextBox();
			this.label67 = new System.Windows.Forms.Label();
			this.txtSurveyor = new Raxp.Utils.MaskedTextBox();
			this.label68 = new System.Windows.Forms.Label();
			this.txtPortOfLoading = new Raxp.Utils.MaskedTextBox();
			this.label76 = new System.Windows.Forms.Label();
			this.txtPortOfDischarge = new Raxp.Utils.MaskedTextBox();
			this.label77 = new System.Windows.Forms.Label();
			this.txtCargo = new Raxp.Utils.MaskedTextBox();
			this.label78 = new System.Windows.Forms.Label();
			this.txtBLWeight = new Raxp.Utils.MaskedTextBox();
			this.label79 = new System.Windows.Forms.Label();
			this.txtDSWeight = new Raxp.Utils.MaskedTextBox();
			this.label80 = new System.Windows.Forms.Label();
			this.txtDensity = new Raxp.Utils.MaskedTextBox();
			this.label81 = new System.Windows.Forms.Label();
			this.txtDensityFinal = new Raxp.Utils.MaskedTextBox();
			this.label82 = new System.Windows.Forms.Label();
			this.txtRemarks = new Raxp.Utils.MaskedTextBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.label6 = new System.Windows.Forms.Label();
			this.txtLOA = new Raxp.Utils.MaskedTextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.txtLength = new Raxp.Utils.MaskedTextBox();
			this.label69 = new System.Windows.Forms.Label();
			this.txtBreadth = new Raxp.Utils.MaskedTextBox();
			this.label70 = new System.Windows.Forms.Label();
			this.txtLightShip = new Raxp.Utils.MaskedTextBox();
			this.label71 = new System.Windows.Forms.Label();
			this.txtSummerDraft = new Raxp.Utils.MaskedTextBox();
			this.label72 = new System.Windows.Forms.Label();
			this.txtSummerDispl = new Raxp.Utils.MaskedTextBox();
			this.label73 = new System.Windows.Forms.Label();
			this.txtSummerDW = new Raxp.Utils.MaskedTextBox();
			this.label74 = new System.Windows.Forms.Label();
			this.txtGRT = new Raxp.Utils.MaskedTextBox();
			this.label75 = new System.Windows.Forms.Label();
			this.txtNRT = new Raxp.Utils.MaskedTextBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.label8 = new System.Windows.Forms.Label();
			this.txtDateArrival = new Raxp.Utils.MaskedTextBox();
			this.label9 = new System.Windows.Forms.Label();
			this.txtDate = new Raxp.Utils.MaskedTextBox();
			this.label10 = new System.Windows.Forms.Label();
			this.txtDateFinal = new Raxp.Utils.MaskedTextBox();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.label12 = new System.Windows.Forms.Label();
			this.txtFwdPort = new Raxp.Utils.MaskedTextBox();
			this.txtFwdPortFinal = new Raxp.Utils.MaskedTextBox();
			this.label13 = new System.Windows.Forms.Label();
			this.txtFwdStbrd = new Raxp.Utils.MaskedTextBox();
			this.txtFwdStbrdFinal = new Raxp.Utils.MaskedTextBox();
			this.label14 = new System.Windows.Forms.Label();
			this.txtFwdMean = new Raxp.Utils.MaskedTextBox();
			this.txtFwdMeanFinal = new Raxp.Utils.MaskedTextBox();
			this.label15 = new System.Windows.Forms.Label();
			this.txtFwdCorrPP = new Raxp.Utils.MaskedTextBox();
			this.txtFwdCorrPPFinal = new Raxp.Utils.MaskedTextBox();
			this.label16 = new System.Windows.Forms.Label();
			this.txtFwdCorrected = new Raxp.Utils.MaskedTextBox();
			this.txtFwdCorrectedFinal = new Raxp.Utils.MaskedTextBox();
			this.label17 = new System.Windows.Forms.Label();
			this.label18 = new System.Windows.Forms.Label();
			this.groupBox6 = new System.Windows.Forms.GroupBox();
			this.label19 = new System.Windows.Forms.Label();
			this.txtAftPort = new Raxp.Utils.MaskedTextBox();
			this.txtAftPortFinal = new Raxp.Utils.MaskedTextBox();
			this.label20 = new System.Windows.Forms.Label();
			this.txtAftStbrd = new Raxp.Utils.MaskedTextBox();
			this.txtAftStbrdFinal = new Raxp.Utils.MaskedTextBox();
			this.label21 = new System.Windows.Forms.Label();
			this.txtAftMean = new Raxp.Utils.MaskedTextBox();
			this.txtAftMeanFinal = new Raxp.Utils.MaskedTextBox();
			this.label22 = new System.Windows.Forms.Label();
			this.txtAftCorrPP = new Raxp.Utils.MaskedTextBox();
			this.txtAftCorrPPFinal = new Raxp.Utils.MaskedTextBox();
			this.label23 = new System.Windows.Forms.Label();
			this.txtAftCorrected = new Raxp.Utils.MaskedTextBox();
			this.txtAftCorrectedFinal = new Raxp.Utils.MaskedTextBox();
			this.label24 = new System.Windows.Forms.Label();
			this.label25 = new System.Windows.Forms.Label();
			this.groupBox7 = new System.Windows.Forms.GroupBox();
			this.label26 = new System.Windows.Forms.Label();
			this.txtMidPort = new Raxp.Utils.MaskedTextBox();
			this.txtMidPortFinal = new Raxp.Utils.MaskedTextBox();
			this.label27 = new System.Windows.Forms.Label();
			this.txtMidStbrd = new Raxp.Utils.MaskedTextBox();
			this.txtMidStbrdFinal = new Raxp.Utils.MaskedTextBox();
			this.label28 = new System.Windows.Forms.Label();
			this.txtMidMean = new Raxp.Utils.MaskedTextBox();
			this.txtMidMeanFinal = new Raxp.Utils.MaskedTextBox();
			this.label29 = new System.Windows.Forms.Label();
			this.txtMidCorrPP = new Raxp.Utils.MaskedTextBox();
			this.txtMidCorrPPFinal = new Raxp.Utils.MaskedTextBox();
			this.label30 = new System.Windows.Forms.Label();
			this.txtMidCorrected = new Raxp.Utils.MaskedTextBox();
			this.txtMidCorrectedFinal = new Raxp.Utils.MaskedTextBox();
			this.label31 = new System.Windows.Forms.Label();
			this.label32 = new System.Windows.Forms.Label();
			this.groupBox8 = new System.Windows.Forms.GroupBox();
			this.label33 = new System.Windows.Forms.Label();
			this.txtFO = new Raxp.Utils.MaskedTextBox();
			this.txtFOFinal = new Raxp.Utils.MaskedTextBox();
			this.label34 = new System.Windows.Forms.Label();
			this.txtGO = new Raxp.Utils.MaskedTextBox();
			this.txtGOFinal = new Raxp.Utils.MaskedTextBox();
			this.label35 = new System.Windows.Forms.Label();
			this.txtLO = new Raxp.Utils.MaskedTextBox();
			this.txtLOFinal = new Raxp.Utils.MaskedTextBox();
			this.label36 = new System.Windows.Forms.Label();
			this.txtBW = new Raxp.Utils.MaskedTextBox();
			this.txtBWFinal = new Raxp.Utils.MaskedTextBox();
			this.label37 = new System.Windows.Forms.Label();
			this.txtFW = new Raxp.Utils.MaskedTextBox();
			this.txtFWFinal = new Raxp.Utils.MaskedTextBox();
			this.label38 = new System.Windows.Forms.Label();
			this.txtOther = new Raxp.Utils.MaskedTextBox();
			this.txtOtherFinal = new Raxp.Utils.MaskedTextBox();
			this.label39 = new System.Windows.Forms.Label();
			this.label41 = new System.Windows.Forms.Label();
			this.groupBox10 = new System.Windows.Forms.GroupBox();
			this.label49 = new System.Windows.Forms.Label();
			this.txtDispl = new Raxp.Utils.MaskedTextBox();
			this.txtDisplFinal = new Raxp.Utils.MaskedTextBox();
			this.label50 = new System.Windows.Forms.Label();
			this.txtLCF = new Raxp.Utils.MaskedTextBox();
			this.txtLCFFinal = new Raxp.Utils.MaskedTextBox();
			this.label52 = new System.Windows.Forms.Label();
			this.txtTPC = new Raxp.Utils.MaskedTextBox();
			this.txtTPCFinal = new Raxp.Utils.MaskedTextBox();
			this.label53 = new System.Windows.Forms.Label();
			this.txtDMTC = new Raxp.Utils.MaskedTextBox();
			this.txtDMTCFinal = new Raxp.Utils.MaskedTextBox();
			this.label54 = new System.Windows.Forms.Label();
			this.label55 = new System.Windows.Forms.Label();
			this.groupBox9 = new System.Windows.Forms.GroupBox();
			this.label42 = new System.Windows.Forms.Label();
			this.txtTrim = new Raxp.Utils.MaskedTextBox();
			this.txtTrimFinal = new Raxp.Utils.MaskedTextBox();
			this.label43 = new System.Windows.Forms.Label();
			this.txtMidshipMean = new Raxp.Utils.MaskedTextBox();
			this.txtMidshipMeanFinal = new Raxp.Utils.MaskedTextBox();
			this.label44 = new System.Windows.Forms.Label();
			this.txtForeAftMean = new Raxp.Utils.MaskedTextBox();
			this.txtForeAftMeanFinal = new Raxp.Utils.MaskedTextBox();
			this.label45 = new System.Windows.Forms.Label();
			this.txtHullDef = new Raxp.Utils.MaskedTextBox();
			this.txtHullDefFinal = new Raxp.Utils.MaskedTextBox();
			this.label46 = new System.Windows.Forms.Label();
			this.txtMeanOfMean = new Raxp.Utils.MaskedTextBox();
			this.txtMeanOfMeanFinal = new Raxp.Utils.MaskedTextBox();
			this.label47 = new System.Windows.Forms.Label();
			this.label48 = new System.Windows.Forms.Label();
			this.groupBox11 = new System.Windows.Forms.GroupBox();
			this.label51 = new System.Windows.Forms.Label();
			this.txt1stCorr = new Raxp.Utils.MaskedTextBox();
			this.txt1stCorrFinal = new Raxp.Utils.MaskedTextBox();
			this.label56 = new System.Windows.Forms.Label();
			this.txt2ndCorr = new Raxp.Utils.MaskedTextBox();
			this.txt2ndCorrFinal = new Raxp.Utils.MaskedTextBox();
			this.label58 = new System.Windows.Forms.Label();
			this.txtDensityCorr = new Raxp.Utils.MaskedTextBox();
			this.txtDensityCorrFinal = new Raxp.Utils.MaskedTextBox();
			this.label59 = new System.Windows.Forms.Label();
			this.label60 = new System.Windows.Forms.Label();
			this.groupBox12 = new System.Windows.Forms.GroupBox();
			this.label57 = new System.Windows.Forms.Label();
			this.txtDisplCorr = new Raxp.Utils.MaskedTextBox();
			this.txtDisplCorrFinal = new Raxp.Utils.MaskedTextBox();
			this.label61 = new System.Windows.Forms.Label();
			this.txtTotalStores = new Raxp.Utils.MaskedTextBox();
			this.txtTotalStoresFinal = new Raxp.Utils.MaskedTextBox();
			this.label63 = new System.Windows.Forms.Label();
			this.txtDisplLessDed = new Raxp.Utils.MaskedTextBox();
			this.txtDisplLessDedFinal = new Raxp.Utils.MaskedTextBox();
			this.label64 = new System.Windows.Forms.Label();
			this.label66 = new System.Windows.Forms.Label();
			this.groupBox13 = new System.Windows.Forms.GroupBox();
			this.label40 = new System.Windows.Forms.Label();
			this.txtConstant = new Raxp.Utils.MaskedTextBox();
			this.label62 = new System.Windows.Forms.Label();
			this.txtTotalCargo = new Raxp.Utils.MaskedTextBox();
			this.barTopDockSite.SuspendLayout();
			this.barBottomDockSite.SuspendLayout();
			this.tabControl1.SuspendLayout();
			this.tabControlPanel1.SuspendLayout();
			this.tabControlPanel2.SuspendLayout();
			this.tabControlPanel3.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox5.SuspendLayout();
			this.groupBox6.SuspendLayout();
			this.groupBox7.SuspendLayout();
			this.groupBox8.SuspendLayout();
			this.groupBox10.SuspendLayout();
			this.groupBox9.SuspendLayout();
			this.groupBox11.SuspendLayout();
			this.groupBox12.SuspendLayout();
			this.groupBox13.SuspendLayout();
			this.SuspendLayout();
			// 
			// dnb
			// 
			this.dnb.Bars.Add(this.barMenu);
			this.dnb.Bars.Add(this.barStatus);
			this.dnb.BottomDockSite = this.barBottomDockSite;
			this.dnb.LeftDockSite = this.barLeftDockSite;
			this.dnb.ParentForm = this;
			this.dnb.RightDockSite = this.barRightDockSite;
			this.dnb.TopDockSite = this.barTopDockSite;
			this.dnb.ItemClick += new System.EventHandler(this.BarItemClick);
			this.dnb.MouseEnter += new System.EventHandler(this.dnb_MouseEnter);
			this.dnb.MouseLeave += new System.EventHandler(this.dnb_MouseLeave);
			// 
			// barBottomDockSite
			// 
			this.barBottomDockSite.Controls.Add(this.barStatus);
			this.barBottomDockSite.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.barBottomDockSite.Name = "barBottomDockSite";
			// 
			// barLeftDockSite
			// 
			this.barLeftDockSite.Dock = System.Windows.Forms.DockStyle.Left;
			this.barLeftDockSite.Name = "barLeftDockSite";
			// 
			// barRightDockSite
			// 
			this.barRightDockSite.Dock = System.Windows.Forms.DockStyle.Right;
			this.barRightDockSite.Name = "barRightDockSite";
			// 
			// barTopDockSite
			// 
			this.barTopDockSite.Controls.Add(this.barMenu);
			this.barTopDockSite.Dock = System.Windows.Forms.DockStyle.Top;
			this.barTopDockSite.Name = "barTopDockSite";
			// 
			// barMenu
			// 
			this.barMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.bFile,
			this.bSurvey,
			this.bTools,
			this.bHelp});
			this.barMenu.Name = "barMenu";
			this.barMenu.TabIndex = 0;
			this.barMenu.Text = "Main Menu";
			// 
			// bFile
			// 
			this.bFile.Name = "bFile";
			this.bFile.SubItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.bNew,
			this.bOpen,
			this.bSave,
			this.bSaveAs,
			this.bSaveCopyAs,
			this.bExport,
			this.bPrintPreview,
			this.bPrint,
			this.bExit});
			this.bFile.Text = "&File";
			// 
			// bNew
			// 
			this.bNew.Name = "bNew";
			this.bNew.Text = "&New";
			this.bNew.Tooltip = "New voyage";
			// 
			// bOpen
			// 
			this.bOpen.Name = "bOpen";
			this.bOpen.Text = "&Open...";
			this.bOpen.Tooltip = "Open a voyage file";
			// 
			// bSave
			// 
			this.bSave.Name = "bSave";
			this.bSave.Text = "&Save";
			this.bSave.Tooltip = "Save the voyage";
			// 
			// bSaveAs
			// 
			this.bSaveAs.Name = "bSaveAs";
			this.bSaveAs.Text = "Save &As...";
			this.bSaveAs.Tooltip = "Save the voyage under a new name";
			// 
			// bSaveCopyAs
			// 
			this.bSaveCopyAs.Name = "bSaveCopyAs";
			this.bSaveCopyAs.Text = "Save &Copy As...";
			this.bSaveCopyAs.Tooltip = "Save a copy of the voyage";
			// 
			// bExport
			// 
			this.bExport.Name = "bExport";
			this.bExport.Text = "&Export...";
			this.bExport.Tooltip = "Export the report to a text file";
			// 
			// bPrintPreview
			// 
			this.bPrintPreview.Name = "bPrintPreview";
			this.bPrintPreview.Text = "Print Pre&view";
			this.bPrintPreview.Tooltip = "Preview the printed report";
			// 
			// bPrint
			// 
			this.bPrint.Name = "bPrint";
			this.bPrint.Text = "&Print...";
			this.bPrint.Tooltip = "Print the report";
			// 
			// bExit
			// 
			this.bExit.Name = "bExit";
			this.bExit.Text = "E&xit";
			this.bExit.Tooltip = "Exit the program";
			// 
			// bSurvey
			// 
			this.bSurvey.Name = "bSurvey";
			this.bSurvey.SubItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.bCalculate,
			this.bSelectShip,
			this.bCreateShip,
			this.bShowGeneral,
			this.bShowParticulars,
			this.bShowHydrostatic});
			this.bSurvey.Text = "&Survey";
			// 
			// bCalculate
			// 
			this.bCalculate.Name = "bCalculate";
			this.bCalculate.Text = "&Calculate";
			this.bCalculate.Tooltip = "Calculate the survey";
			// 
			// bSelectShip
			// 
			this.bSelectShip.Name = "bSelectShip";
			this.bSelectShip.Text = "Select &Ship...";
			this.bSelectShip.Tooltip = "Choose a vessel or manual calculations";
			// 
			// bCreateShip
			// 
			this.bCreateShip.Name = "bCreateShip";
			this.bCreateShip.Text = "C&reate Ship...";
			this.bCreateShip.Tooltip = "Create a new ship from the template";
			// 
			// bShowGeneral
			// 
			this.bShowGeneral.Name = "bShowGeneral";
			this.bShowGeneral.Text = "Show &General...";
			this.bShowGeneral.Tooltip = "Edit the vessel's general table";
			// 
			// bShowParticulars
			// 
			this.bShowParticulars.Name = "bShowParticulars";
			this.bShowParticulars.Text = "Show &Particulars...";
			this.bShowParticulars.Tooltip = "Edit the vessel's particulars table";
			// 
			// bShowHydrostatic
			// 
			this.bShowHydrostatic.Name = "bShowHydrostatic";
			this.bShowHydrostatic.Text = "Show &Hydrostatic...";
			this.bShowHydrostatic.Tooltip = "Edit the vessel's hydrostatic table";
			// 
			// bTools
			// 
			this.bTools.Name = "bTools";
			this.bTools.SubItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.bOptions,
			this.bShowCalculator,
			this.bShowNotepad});
			this.bTools.Text = "&Tools";
			// 
			// bOptions
			// 
			this.bOptions.Name = "bOptions";
			this.bOptions.Text = "&Options...";
			this.bOptions.Tooltip = "Program options";
			// 
			// bShowCalculator
			// 
			this.bShowCalculator.Name = "bShowCalculator";
			this.bShowCalculator.Text = "&Calculator";
			this.bShowCalculator.Tooltip = "Start the calculator";
			// 
			// bShowNotepad
			// 
			this.bShowNotepad.Name = "bShowNotepad";
			this.bShowNotepad.Text = "&Notepad";
			this.bShowNotepad.Tooltip = "Start Notepad";
			// 
			// bHelp
			// 
			this.bHelp.Name = "bHelp";
			this.bHelp.SubItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.bHelpContents,
			this.bRegister,
			this.bVisitWeb,
			this.bPurchase,
			this.bAbout});
			this.bHelp.Text = "&Help";
			// 
			// bHelpContents
			// 
			this.bHelpContents.Name = "bHelpContents";
			this.bHelpContents.Text = "Help &Contents";
			this.bHelpContents.Tooltip = "Open the help file";
			// 
			// bRegister
			// 
			this.bRegister.Name = "bRegister";
			this.bRegister.Text = "&Register...";
			this.bRegister.Tooltip = "Register the program";
			// 
			// bVisitWeb
			// 
			this.bVisitWeb.Name = "bVisitWeb";
			this.bVisitWeb.Text = "&Visit Web";
			this.bVisitWeb.Tooltip = "Visit the web site";
			// 
			// bPurchase
			// 
			this.bPurchase.Name = "bPurchase";
			this.bPurchase.Text = "&Purchase...";
			this.bPurchase.Tooltip = "Purchase the program";
			// 
			// bAbout
			// 
			this.bAbout.Name = "bAbout";
			this.bAbout.Text = "&About...";
			this.bAbout.Tooltip = "About the program";
			// 
			// barStatus
			// 
			this.barStatus.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.lStatus,
			this.lSecond});
			this.barStatus.Name = "barStatus";
			this.barStatus.TabIndex = 1;
			this.barStatus.Text = "Status Bar";
			// 
			// lStatus
			// 
			this.lStatus.Name = "lStatus";
			// 
			// lSecond
			// 
			this.lSecond.Name = "lSecond";
			this.lSecond.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			// 
			// imageList1
			// 
			this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
			// 
			// imageList2
			// 
			this.imageList2.ImageSize = new System.Drawing.Size(16, 16);
			// 
			// ilsIcons
			// 
			this.ilsIcons.ImageSize = new System.Drawing.Size(16, 16);
			this.ilsIcons.Images.AddRange(new System.Drawing.Image[] {
			new System.Drawing.Bitmap(16, 16)});
			// 
			// listContextMenu
			// 
			this.listContextMenu.ImageSize = new System.Drawing.Size(16, 16);
			this.listContextMenu.Images.AddRange(new System.Drawing.Image[] {
			new System.Drawing.Bitmap(16, 16),
			new System.Drawing.Bitmap(16, 16),
			new System.Drawing.Bitmap(16, 16),
			new System.Drawing.Bitmap(16, 16)});
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tabControlPanel1);
			this.tabControl1.Controls.Add(this.tabControlPanel2);
			this.tabControl1.Controls.Add(this.tabControlPanel3);
			this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControl1.Location = new System.Drawing.Point(0, 25);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(792, 520);
			this.tabControl1.TabIndex = 2;
			// 
			// tabControlPanel1
			// 
			this.tabControlPanel1.Controls.Add(this.label1);
			this.tabControlPanel1.Controls.Add(this.txtVesselName);
			this.tabControlPanel1.Controls.Add(this.label2);
			this.tabControlPanel1.Controls.Add(this.txtVoyNumber);
			this.tabControlPanel1.Controls.Add(this.label3);
			this.tabControlPanel1.Controls.Add(this.txtPortOfRegistry);
			this.tabControlPanel1.Controls.Add(this.label4);
			this.tabControlPanel1.Controls.Add(this.txtFlag);
			this.tabControlPanel1.Controls.Add(this.label5);
			this.tabControlPanel1.Controls.Add(this.txtOwners);
			this.tabControlPanel1.Controls.Add(this.label11);
			this.tabControlPanel1.Controls.Add(this.txtCaptain);
			this.tabControlPanel1.Controls.Add(this.label65);
			this.tabControlPanel1.Controls.Add(this.txtChOfficer);
			this.tabControlPanel1.Controls.Add(this.label67);
			this.tabControlPanel1.Controls.Add(this.txtSurveyor);
			this.tabControlPanel1.Controls.Add(this.label68);
			this.tabControlPanel1.Controls.Add(this.txtPortOfLoading);
			this.tabControlPanel1.Controls.Add(this.label76);
			this.tabControlPanel1.Controls.Add(this.txtPortOfDischarge);
			this.tabControlPanel1.Controls.Add(this.label77);
			this.tabControlPanel1.Controls.Add(this.txtCargo);
			this.tabControlPanel1.Controls.Add(this.label78);
			this.tabControlPanel1.Controls.Add(this.txtBLWeight);
			this.tabControlPanel1.Controls.Add(this.label79);
			this.tabControlPanel1.Controls.Add(this.txtDSWeight);
			this.tabControlPanel1.Controls.Add(this.label80);
			this.tabControlPanel1.Controls.Add(this.txtDensity);
			this.tabControlPanel1.Controls.Add(this.label81);
			this.tabControlPanel1.Controls.Add(this.txtDensityFinal);
			this.tabControlPanel1.Controls.Add(this.label82);
			this.tabControlPanel1.Controls.Add(this.txtRemarks);
			this.tabControlPanel1.Controls.Add(this.groupBox1);
			this.tabControlPanel1.Controls.Add(this.groupBox2);
			this.tabControlPanel1.Location = new System.Drawing.Point(4, 22);
			this.tabControlPanel1.Name = "tabControlPanel1";
			this.tabControlPanel1.Size = new System.Drawing.Size(784, 494);
			this.tabControlPanel1.TabIndex = 0;
			// 
			// tabGeneral
			// 
			this.tabGeneral.AttachedControl = this.tabControlPanel1;
			this.tabGeneral.Text = "General";
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(8, 16);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(108, 16);
			this.label1.TabIndex = 0;
			this.label1.Text = "Vessel Name";
			// 
			// txtVesselName
			// 
			this.txtVesselName.Location = new System.Drawing.Point(120, 14);
			this.txtVesselName.Name = "txtVesselName";
			this.txtVesselName.Size = new System.Drawing.Size(150, 20);
			this.txtVesselName.TabIndex = 1;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(8, 42);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(108, 16);
			this.label2.TabIndex = 2;
			this.label2.Text = "Voyage No.";
			// 
			// txtVoyNumber
			// 
			this.txtVoyNumber.Location = new System.Drawing.Point(120, 40);
			this.txtVoyNumber.Name = "txtVoyNumber";
			this.txtVoyNumber.Size = new System.Drawing.Size(150, 20);
			this.txtVoyNumber.TabIndex = 3;
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(8, 68);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(108, 16);
			this.label3.TabIndex = 4;
			this.label3.Text = "Port of Registry";
			// 
			// txtPortOfRegistry
			// 
			this.txtPortOfRegistry.Location = new System.Drawing.Point(120, 66);
			this.txtPortOfRegistry.Name = "txtPortOfRegistry";
			this.txtPortOfRegistry.Size = new System.Drawing.Size(150, 20);
			this.txtPortOfRegistry.TabIndex = 5;
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(8, 94);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(108, 16);
			this.label4.TabIndex = 6;
			this.label4.Text = "Flag";
			// 
			// txtFlag
			// 
			this.txtFlag.Location = new System.Drawing.Point(120, 92);
			this.txtFlag.Name = "txtFlag";
			this.txtFlag.Size = new System.Drawing.Size(150, 20);
			this.txtFlag.TabIndex = 7;
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(8, 120);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(108, 16);
			this.label5.TabIndex = 8;
			this.label5.Text = "Owners";
			// 
			// txtOwners
			// 
			this.txtOwners.Location = new System.Drawing.Point(120, 118);
			this.txtOwners.Name = "txtOwners";
			this.txtOwners.Size = new System.Drawing.Size(150, 20);
			this.txtOwners.TabIndex = 9;
			// 
			// label11
			// 
			this.label11.Location = new System.Drawing.Point(8, 146);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(108, 16);
			this.label11.TabIndex = 10;
			this.label11.Text = "Captain";
			// 
			// txtCaptain
			// 
			this.txtCaptain.Location = new System.Drawing.Point(120, 144);
			this.txtCaptain.Name = "txtCaptain";
			this.txtCaptain.Size = new System.Drawing.Size(150, 20);
			this.txtCaptain.TabIndex = 11;
			// 
			// label65
			// 
			this.label65.Location = new System.Drawing.Point(8, 172);
			this.label65.Name = "label65";
			this.label65.Size = new System.Drawing.Size(108, 16);
			this.label65.TabIndex = 12;
			this.label65.Text = "Chief Officer";
			// 
			// txtChOfficer
			// 
			this.txtChOfficer.Location = new System.Drawing.Point(120, 170);
			this.txtChOfficer.Name = "txtChOfficer";
			this.txtChOfficer.Size = new System.Drawing.Size(150, 20);
			this.txtChOfficer.TabIndex = 13;
			// 
			// label67
			// 
			this.label67.Location = new System.Drawing.Point(8, 198);
			this.label67.Name = "label67";
			this.label67.Size = new System.Drawing.Size(108, 16);
			this.label67.TabIndex = 14;
			this.label67.Text = "Surveyor(s)";
			// 
			// txtSurveyor
			// 
			this.txtSurveyor.Location = new System.Drawing.Point(120, 196);
			this.txtSurveyor.Name = "txtSurveyor";
			this.txtSurveyor.Size = new System.Drawing.Size(150, 20);
			this.txtSurveyor.TabIndex = 15;
			// 
			// label68
			// 
			this.label68.Location = new System.Drawing.Point(286, 16);
			this.label68.Name = "label68";
			this.label68.Size = new System.Drawing.Size(104, 16);
			this.label68.TabIndex = 16;
			this.label68.Text = "Loading Port";
			// 
			// txtPortOfLoading
			// 
			this.txtPortOfLoading.Location = new System.Drawing.Point(394, 14);
			this.txtPortOfLoading.Name = "txtPortOfLoading";
			this.txtPortOfLoading.Size = new System.Drawing.Size(130, 20);
			this.txtPortOfLoading.TabIndex = 17;
			// 
			// label76
			// 
			this.label76.Location = new System.Drawing.Point(286, 42);
			this.label76.Name = "label76";
			this.label76.Size = new System.Drawing.Size(104, 16);
			this.label76.TabIndex = 18;
			this.label76.Text = "Discharge Port";
			// 
			// txtPortOfDischarge
			// 
			this.txtPortOfDischarge.Location = new System.Drawing.Point(394, 40);
			this.txtPortOfDischarge.Name = "txtPortOfDischarge";
			this.txtPortOfDischarge.Size = new System.Drawing.Size(130, 20);
			this.txtPortOfDischarge.TabIndex = 19;
			// 
			// label77
			// 
			this.label77.Location = new System.Drawing.Point(286, 68);
			this.label77.Name = "label77";
			this.label77.Size = new System.Drawing.Size(104, 16);
			this.label77.TabIndex = 20;
			this.label77.Text = "Cargo";
			// 
			// txtCargo
			// 
			this.txtCargo.Location = new System.Drawing.Point(394, 66);
			this.txtCargo.Name = "txtCargo";
			this.txtCargo.Size = new System.Drawing.Size(130, 20);
			this.txtCargo.TabIndex = 21;
			// 
			// label78
			// 
			this.label78.Location = new System.Drawing.Point(286, 94);
			this.label78.Name = "label78";
			this.label78.Size = new System.Drawing.Size(104, 16);
			this.label78.TabIndex = 22;
			this.label78.Text = "B/L Weight [t]";
			// 
			// txtBLWeight
			// 
			this.txtBLWeight.Location = new System.Drawing.Point(394, 92);
			this.txtBLWeight.Name = "txtBLWeight";
			this.txtBLWeight.Size = new System.Drawing.Size(130, 20);
			this.txtBLWeight.TabIndex = 23;
			this.txtBLWeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label79
			// 
			this.label79.Location = new System.Drawing.Point(286, 120);
			this.label79.Name = "label79";
			this.label79.Size = new System.Drawing.Size(104, 16);
			this.label79.TabIndex = 24;
			this.label79.Text = "D/S Weight [t]";
			// 
			// txtDSWeight
			// 
			this.txtDSWeight.Location = new System.Drawing.Point(394, 118);
			this.txtDSWeight.Name = "txtDSWeight";
			this.txtDSWeight.ReadOnly = true;
			this.txtDSWeight.Size = new System.Drawing.Size(130, 20);
			this.txtDSWeight.TabIndex = 25;
			this.txtDSWeight.TabStop = false;
			this.txtDSWeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label80
			// 
			this.label80.Location = new System.Drawing.Point(286, 146);
			this.label80.Name = "label80";
			this.label80.Size = new System.Drawing.Size(104, 16);
			this.label80.TabIndex = 26;
			this.label80.Text = "Density Initial";
			// 
			// txtDensity
			// 
			this.txtDensity.Location = new System.Drawing.Point(394, 144);
			this.txtDensity.Name = "txtDensity";
			this.txtDensity.Size = new System.Drawing.Size(130, 20);
			this.txtDensity.TabIndex = 27;
			this.txtDensity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label81
			// 
			this.label81.Location = new System.Drawing.Point(286, 172);
			this.label81.Name = "label81";
			this.label81.Size = new System.Drawing.Size(104, 16);
			this.label81.TabIndex = 28;
			this.label81.Text = "Density Final";
			// 
			// txtDensityFinal
			// 
			this.txtDensityFinal.Location = new System.Drawing.Point(394, 170);
			this.txtDensityFinal.Name = "txtDensityFinal";
			this.txtDensityFinal.Size = new System.Drawing.Size(130, 20);
			this.txtDensityFinal.TabIndex = 29;
			this.txtDensityFinal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label82
			// 
			this.label82.Location = new System.Drawing.Point(8, 230);
			this.label82.Name = "label82";
			this.label82.Size = new System.Drawing.Size(108, 16);
			this.label82.TabIndex = 30;
			this.label82.Text = "Remarks";
			// 
			// txtRemarks
			// 
			this.txtRemarks.Location = new System.Drawing.Point(120, 228);
			this.txtRemarks.Multiline = true;
			this.txtRemarks.Name = "txtRemarks";
			this.txtRemarks.Size = new System.Drawing.Size(404, 120);
			this.txtRemarks.TabIndex = 31;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.label6);
			this.groupBox1.Controls.Add(this.txtLOA);
			this.groupBox1.Controls.Add(this.label7);
			this.groupBox1.Controls.Add(this.txtLength);
			this.groupBox1.Controls.Add(this.label69);
			this.groupBox1.Controls.Add(this.txtBreadth);
			this.groupBox1.Controls.Add(this.label70);
			this.groupBox1.Controls.Add(this.txtLightShip);
			this.groupBox1.Controls.Add(this.label71);
			this.groupBox1.Controls.Add(this.txtSummerDraft);
			this.groupBox1.Controls.Add(this.label72);
			this.groupBox1.Controls.Add(this.txtSummerDispl);
			this.groupBox1.Controls.Add(this.label73);
			this.groupBox1.Controls.Add(this.txtSummerDW);
			this.groupBox1.Controls.Add(this.label74);
			this.groupBox1.Controls.Add(this.txtGRT);
			this.groupBox1.Controls.Add(this.label75);
			this.groupBox1.Controls.Add(this.txtNRT);
			this.groupBox1.Location = new System.Drawing.Point(540, 8);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(236, 266);
			this.groupBox1.TabIndex = 32;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Particulars";
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(8, 24);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(112, 16);
			this.label6.TabIndex = 0;
			this.label6.Text = "L.O.A. [m]";
			// 
			// txtLOA
			// 
			this.txtLOA.Location = new System.Drawing.Point(124, 22);
			this.txtLOA.Name = "txtLOA";
			this.txtLOA.Size = new System.Drawing.Size(100, 20);
			this.txtLOA.TabIndex = 1;
			this.txtLOA.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(8, 50);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(112, 16);
			this.label7.TabIndex = 2;
			this.label7.Text = "L.B.P. [m]";
			// 
			// txtLength
			// 
			this.txtLength.Location = new System.Drawing.Point(124, 48);
			this.txtLength.Name = "txtLength";
			this.txtLength.Size = new System.Drawing.Size(100, 20);
			this.txtLength.TabIndex = 3;
			this.txtLength.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label69
			// 
			this.label69.Location = new System.Drawing.Point(8, 76);
			this.label69.Name = "label69";
			this.label69.Size = new System.Drawing.Size(112, 16);
			this.label69.TabIndex = 4;
			this.label69.Text = "Breadth [m]";
			// 
			// txtBreadth
			// 
			this.txtBreadth.Location = new System.Drawing.Point(124, 74);
			this.txtBreadth.Name = "txtBreadth";
			this.txtBreadth.Size = new System.Drawing.Size(100, 20);
			this.txtBreadth.TabIndex = 5;
			this.txtBreadth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label70
			// 
			this.label70.Location = new System.Drawing.Point(8, 102);
			this.label70.Name = "label70";
			this.label70.Size = new System.Drawing.Size(112, 16);
			this.label70.TabIndex = 6;
			this.label70.Text = "Light Ship [t]";
			// 
			// txtLightShip
			// 
			this.txtLightShip.Location = new System.Drawing.Point(124, 100);
			this.txtLightShip.Name = "txtLightShip";
			this.txtLightShip.Size = new System.Drawing.Size(100, 20);
			this.txtLightShip.TabIndex = 7;
			this.txtLightShip.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label71
			// 
			this.label71.Location = new System.Drawing.Point(8, 128);
			this.label71.Name = "label71";
			this.label71.Size = new System.Drawing.Size(112, 16);
			this.label71.TabIndex = 8;
			this.label71.Text = "Summer Draft [m]";
			// 
			// txtSummerDraft
			// 
			this.txtSummerDraft.Location = new System.Drawing.Point(124, 126);
			this.txtSummerDraft.Name = "txtSummerDraft";
			this.txtSummerDraft.Size = new System.Drawing.Size(100, 20);
			this.txtSummerDraft.TabIndex = 9;
			this.txtSummerDraft.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label72
			// 
			this.label72.Location = new System.Drawing.Point(8, 154);
			this.label72.Name = "label72";
			this.label72.Size = new System.Drawing.Size(112, 16);
			this.label72.TabIndex = 10;
			this.label72.Text = "Summer Displ. [t]";
			// 
			// txtSummerDispl
			// 
			this.txtSummerDispl.Location = new System.Drawing.Point(124, 152);
			this.txtSummerDispl.Name = "txtSummerDispl";
			this.txtSummerDispl.Size = new System.Drawing.Size(100, 20);
			this.txtSummerDispl.TabIndex = 11;
			this.txtSummerDispl.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label73
			// 
			this.label73.Location = new System.Drawing.Point(8, 180);
			this.label73.Name = "label73";
			this.label73.Size = new System.Drawing.Size(112, 16);
			this.label73.TabIndex = 12;
			this.label73.Text = "Summer DWT [t]";
			// 
			// txtSummerDW
			// 
			this.txtSummerDW.Location = new System.Drawing.Point(124, 178);
			this.txtSummerDW.Name = "txtSummerDW";
			this.txtSummerDW.Size = new System.Drawing.Size(100, 20);
			this.txtSummerDW.TabIndex = 13;
			this.txtSummerDW.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label74
			// 
			this.label74.Location = new System.Drawing.Point(8, 206);
			this.label74.Name = "label74";
			this.label74.Size = new System.Drawing.Size(112, 16);
			this.label74.TabIndex = 14;
			this.label74.Text = "G.R.T.";
			// 
			// txtGRT
			// 
			this.txtGRT.Location = new System.Drawing.Point(124, 204);
			this.txtGRT.Name = "txtGRT";
			this.txtGRT.Size = new System.Drawing.Size(100, 20);
			this.txtGRT.TabIndex = 15;
			this.txtGRT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label75
			// 
			this.label75.Location = new System.Drawing.Point(8, 232);
			this.label75.Name = "label75";
			this.label75.Size = new System.Drawing.Size(112, 16);
			this.label75.TabIndex = 16;
			this.label75.Text = "N.R.T.";
			// 
			// txtNRT
			// 
			this.txtNRT.Location = new System.Drawing.Point(124, 230);
			this.txtNRT.Name = "txtNRT";
			this.txtNRT.Size = new System.Drawing.Size(100, 20);
			this.txtNRT.TabIndex = 17;
			this.txtNRT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.label8);
			this.groupBox2.Controls.Add(this.txtDateArrival);
			this.groupBox2.Controls.Add(this.label9);
			this.groupBox2.Controls.Add(this.txtDate);
			this.groupBox2.Controls.Add(this.label10);
			this.groupBox2.Controls.Add(this.txtDateFinal);
			this.groupBox2.Location = new System.Drawing.Point(540, 282);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(236, 112);
			this.groupBox2.TabIndex = 33;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Dates";
			// 
			// label8
			// 
			this.label8.Location = new System.Drawing.Point(8, 24);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(82, 16);
			this.label8.TabIndex = 0;
			this.label8.Text = "Arrival Time";
			// 
			// txtDateArrival
			// 
			this.txtDateArrival.Location = new System.Drawing.Point(94, 22);
			this.txtDateArrival.Name = "txtDateArrival";
			this.txtDateArrival.Size = new System.Drawing.Size(130, 20);
			this.txtDateArrival.TabIndex = 1;
			// 
			// label9
			// 
			this.label9.Location = new System.Drawing.Point(8, 50);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(82, 16);
			this.label9.TabIndex = 2;
			this.label9.Text = "Commenced";
			// 
			// txtDate
			// 
			this.txtDate.Location = new System.Drawing.Point(94, 48);
			this.txtDate.Name = "txtDate";
			this.txtDate.Size = new System.Drawing.Size(130, 20);
			this.txtDate.TabIndex = 3;
			// 
			// label10
			// 
			this.label10.Location = new System.Drawing.Point(8, 76);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(82, 16);
			this.label10.TabIndex = 4;
			this.label10.Text = "Completed";
			// 
			// txtDateFinal
			// 
			this.txtDateFinal.Location = new System.Drawing.Point(94, 74);
			this.txtDateFinal.Name = "txtDateFinal";
			this.txtDateFinal.Size = new System.Drawing.Size(130, 20);
			this.txtDateFinal.TabIndex = 5;
			// 
			// tabControlPanel2
			// 
			this.tabControlPanel2.Controls.Add(this.groupBox5);
			this.tabControlPanel2.Controls.Add(this.groupBox6);
			this.tabControlPanel2.Controls.Add(this.groupBox7);
			this.tabControlPanel2.Controls.Add(this.groupBox8);
			this.tabControlPanel2.Controls.Add(this.groupBox10);
			this.tabControlPanel2.Location = new System.Drawing.Point(4, 22);
			this.tabControlPanel2.Name = "tabControlPanel2";
			this.tabControlPanel2.Size = new System.Drawing.Size(784, 494);
			this.tabControlPanel2.TabIndex = 1;
			// 
			// tabDrafts
			// 
			this.tabDrafts.AttachedControl = this.tabControlPanel2;
			this.tabDrafts.Text = "Drafts";
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.Add(this.label12);
			this.groupBox5.Controls.Add(this.txtFwdPort);
			this.groupBox5.Controls.Add(this.txtFwdPortFinal);
			this.groupBox5.Controls.Add(this.label13);
			this.groupBox5.Controls.Add(this.txtFwdStbrd);
			this.groupBox5.Controls.Add(this.txtFwdStbrdFinal);
			this.groupBox5.Controls.Add(this.label14);
			this.groupBox5.Controls.Add(this.txtFwdMean);
			this.groupBox5.Controls.Add(this.txtFwdMeanFinal);
			this.groupBox5.Controls.Add(this.label15);
			this.groupBox5.Controls.Add(this.txtFwdCorrPP);
			this.groupBox5.Controls.Add(this.txtFwdCorrPPFinal);
			this.groupBox5.Controls.Add(this.label16);
			this.groupBox5.Controls.Add(this.txtFwdCorrected);
			this.groupBox5.Controls.Add(this.txtFwdCorrectedFinal);
			this.groupBox5.Controls.Add(this.label17);
			this.groupBox5.Controls.Add(this.label18);
			this.groupBox5.Location = new System.Drawing.Point(8, 8);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(252, 172);
			this.groupBox5.TabIndex = 0;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "Forward Draft";
			// 
			// label12
			// 
			this.label12.Location = new System.Drawing.Point(8, 40);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(98, 16);
			this.label12.TabIndex = 0;
			this.label12.Text = "Port";
			// 
			// txtFwdPort
			// 
			this.txtFwdPort.Location = new System.Drawing.Point(110, 38);
			this.txtFwdPort.Name = "txtFwdPort";
			this.txtFwdPort.Size = new System.Drawing.Size(64, 20);
			this.txtFwdPort.TabIndex = 1;
			this.txtFwdPort.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtFwdPortFinal
			// 
			this.txtFwdPortFinal.Location = new System.Drawing.Point(180, 38);
			this.txtFwdPortFinal.Name = "txtFwdPortFinal";
			this.txtFwdPortFinal.Size = new System.Drawing.Size(64, 20);
			this.txtFwdPortFinal.TabIndex = 2;
			this.txtFwdPortFinal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label13
			// 
			this.label13.Location = new System.Drawing.Point(8, 66);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(98, 16);
			this.label13.TabIndex = 3;
			this.label13.Text = "Starboard";
			// 
			// txtFwdStbrd
			// 
			this.txtFwdStbrd.Location = new System.Drawing.Point(110, 64);
			this.txtFwdStbrd.Name = "txtFwdStbrd";
			this.txtFwdStbrd.Size = new System.Drawing.Size(64, 20);
			this.txtFwdStbrd.TabIndex = 4;
			this.txtFwdStbrd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtFwdStbrdFinal
			// 
			this.txtFwdStbrdFinal.Location = new System.Drawing.Point(180, 64);
			this.txtFwdStbrdFinal.Name = "txtFwdStbrdFinal";
			this.txtFwdStbrdFinal.Size = new System.Drawing.Size(64, 20);
			this.txtFwdStbrdFinal.TabIndex = 5;
			this.txtFwdStbrdFinal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label14
			// 
			this.label14.Location = new System.Drawing.Point(8, 92);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(98, 16);
			this.label14.TabIndex = 6;
			this.label14.Text = "Mean";
			// 
			// txtFwdMean
			// 
			this.txtFwdMean.Location = new System.Drawing.Point(110, 90);
			this.txtFwdMean.Name = "txtFwdMean";
			this.txtFwdMean.ReadOnly = true;
			this.txtFwdMean.Size = new System.Drawing.Size(64, 20);
			this.txtFwdMean.TabIndex = 7;
			this.txtFwdMean.TabStop = false;
			this.txtFwdMean.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtFwdMeanFinal
			// 
			this.txtFwdMeanFinal.Location = new System.Drawing.Point(180, 90);
			this.txtFwdMeanFinal.Name = "txtFwdMeanFinal";
			this.txtFwdMeanFinal.ReadOnly = true;
			this.txtFwdMeanFinal.Size = new System.Drawing.Size(64, 20);
			this.txtFwdMeanFinal.TabIndex = 8;
			this.txtFwdMeanFinal.TabStop = false;
			this.txtFwdMeanFinal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label15
			// 
			this.label15.Location = new System.Drawing.Point(8, 118);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(98, 16);
			this.label15.TabIndex = 9;
			this.label15.Text = "Correction P.P.";
			// 
			// txtFwdCorrPP
			// 
			this.txtFwdCorrPP.Location = new System.Drawing.Point(110, 116);
			this.txtFwdCorrPP.Name = "txtFwdCorrPP";
			this.txtFwdCorrPP.Size = new System.Drawing.Size(64, 20);
			this.txtFwdCorrPP.TabIndex = 10;
			this.txtFwdCorrPP.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtFwdCorrPPFinal
			// 
			this.txtFwdCorrPPFinal.Location = new System.Drawing.Point(180, 116);
			this.txtFwdCorrPPFinal.Name = "txtFwdCorrPPFinal";
			this.txtFwdCorrPPFinal.Size = new System.Drawing.Size(64, 20);
			this.txtFwdCorrPPFinal.TabIndex = 11;
			this.txtFwdCorrPPFinal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label16
			// 
			this.label16.Location = new System.Drawing.Point(8, 144);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(98, 16);
			this.label16.TabIndex = 12;
			this.label16.Text = "Corrected";
			// 
			// txtFwdCorrected
			// 
			this.txtFwdCorrected.Location = new System.Drawing.Point(110, 142);
			this.txtFwdCorrected.Name = "txtFwdCorrected";
			this.txtFwdCorrected.ReadOnly = true;
			this.txtFwdCorrected.Size = new System.Drawing.Size(64, 20);
			this.txtFwdCorrected.TabIndex = 13;
			this.txtFwdCorrected.TabStop = false;
			this.txtFwdCorrected.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtFwdCorrectedFinal
			// 
			this.txtFwdCorrectedFinal.Location = new System.Drawing.Point(180, 142);
			this.txtFwdCorrectedFinal.Name = "txtFwdCorrectedFinal";
			this.txtFwdCorrectedFinal.ReadOnly = true;
			this.txtFwdCorrectedFinal.Size = new System.Drawing.Size(64, 20);
			this.txtFwdCorrectedFinal.TabIndex = 14;
			this.txtFwdCorrectedFinal.TabStop = false;
			this.txtFwdCorrectedFinal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label17
			// 
			this.label17.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.label17.Location = new System.Drawing.Point(110, 18);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(64, 16);
			this.label17.TabIndex = 15;
			this.label17.Text = "Initial";
			// 
			// label18
			// 
			this.label18.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.label18.Location = new System.Drawing.Point(180, 18);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(64, 16);
			this.label18.TabIndex = 16;
			this.label18.Text = "Final";
			// 
			// groupBox6
			// 
			this.groupBox6.Controls.Add(this.label19);
			this.groupBox6.Controls.Add(this.txtAftPort);
			this.groupBox6.Controls.Add(this.txtAftPortFinal);
			this.groupBox6.Controls.Add(this.label20);
			this.groupBox6.Controls.Add(this.txtAftStbrd);
			this.groupBox6.Controls.Add(this.txtAftStbrdFinal);
			this.groupBox6.Controls.Add(this.label21);
			this.groupBox6.Controls.Add(this.txtAftMean);
			this.groupBox6.Controls.Add(this.txtAftMeanFinal);
			this.groupBox6.Controls.Add(this.label22);
			this.groupBox6.Controls.Add(this.txtAftCorrPP);
			this.groupBox6.Controls.Add(this.txtAftCorrPPFinal);
			this.groupBox6.Controls.Add(this.label23);
			this.groupBox6.Controls.Add(this.txtAftCorrected);
			this.groupBox6.Controls.Add(this.txtAftCorrectedFinal);
			this.groupBox6.Controls.Add(this.label24);
			this.groupBox6.Controls.Add(this.label25);
			this.groupBox6.Location = new System.Drawing.Point(268, 8);
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.Size = new System.Drawing.Size(252, 172);
			this.groupBox6.TabIndex = 1;
			this.groupBox6.TabStop = false;
			this.groupBox6.Text = "Aft Draft";
			// 
			// label19
			// 
			this.label19.Location = new System.Drawing.Point(8, 40);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(98, 16);
			this.label19.TabIndex = 0;
			this.label19.Text = "Port";
			// 
			// txtAftPort
			// 
			this.txtAftPort.Location = new System.Drawing.Point(110, 38);
			this.txtAftPort.Name = "txtAftPort";
			this.txtAftPort.Size = new System.Drawing.Size(64, 20);
			this.txtAftPort.TabIndex = 1;
			this.txtAftPort.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtAftPortFinal
			// 
			this.txtAftPortFinal.Location = new System.Drawing.Point(180, 38);
			this.txtAftPortFinal.Name = "txtAftPortFinal";
			this.txtAftPortFinal.Size = new System.Drawing.Size(64, 20);
			this.txtAftPortFinal.TabIndex = 2;
			this.txtAftPortFinal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label20
			// 
			this.label20.Location = new System.Drawing.Point(8, 66);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(98, 16);
			this.label20.TabIndex = 3;
			this.label20.Text = "Starboard";
			// 
			// txtAftStbrd
			// 
			this.txtAftStbrd.Location = new System.Drawing.Point(110, 64);
			this.txtAftStbrd.Name = "txtAftStbrd";
			this.txtAftStbrd.Size = new System.Drawing.Size(64, 20);
			this.txtAftStbrd.TabIndex = 4;
			this.txtAftStbrd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtAftStbrdFinal
			// 
			this.txtAftStbrdFinal.Location = new System.Drawing.Point(180, 64);
			this.txtAftStbrdFinal.Name = "txtAftStbrdFinal";
			this.txtAftStbrdFinal.Size = new System.Drawing.Size(64, 20);
			this.txtAftStbrdFinal.TabIndex = 5;
			this.txtAftStbrdFinal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label21
			// 
			this.label21.Location = new System.Drawing.Point(8, 92);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(98, 16);
			this.label21.TabIndex = 6;
			this.label21.Text = "Mean";
			// 
			// txtAftMean
			// 
			this.txtAftMean.Location = new System.Drawing.Point(110, 90);
			this.txtAftMean.Name = "txtAftMean";
			this.txtAftMean.ReadOnly = true;
			this.txtAftMean.Size = new System.Drawing.Size(64, 20);
			this.txtAftMean.TabIndex = 7;
			this.txtAftMean.TabStop = false;
			this.txtAftMean.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtAftMeanFinal
			// 
			this.txtAftMeanFinal.Location = new System.Drawing.Point(180, 90);
			this.txtAftMeanFinal.Name = "txtAftMeanFinal";
			this.txtAftMeanFinal.ReadOnly = true;
			this.txtAftMeanFinal.Size = new System.Drawing.Size(64, 20);
			this.txtAftMeanFinal.TabIndex = 8;
			this.txtAftMeanFinal.TabStop = false;
			this.txtAftMeanFinal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label22
			// 
			this.label22.Location = new System.Drawing.Point(8, 118);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(98, 16);
			this.label22.TabIndex = 9;
			this.label22.Text = "Correction P.P.";
			// 
			// txtAftCorrPP
			// 
			this.txtAftCorrPP.Location = new System.Drawing.Point(110, 116);
			this.txtAftCorrPP.Name = "txtAftCorrPP";
			this.txtAftCorrPP.Size = new System.Drawing.Size(64, 20);
			this.txtAftCorrPP.TabIndex = 10;
			this.txtAftCorrPP.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtAftCorrPPFinal
			// 
			this.txtAftCorrPPFinal.Location = new System.Drawing.Point(180, 116);
			this.txtAftCorrPPFinal.Name = "txtAftCorrPPFinal";
			this.txtAftCorrPPFinal.Size = new System.Drawing.Size(64, 20);
			this.txtAftCorrPPFinal.TabIndex = 11;
			this.txtAftCorrPPFinal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label23
			// 
			this.label23.Location = new System.Drawing.Point(8, 144);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(98, 16);
			this.label23.TabIndex = 12;
			this.label23.Text = "Corrected";
			// 
			// txtAftCorrected
			// 
			this.txtAftCorrected.Location = new System.Drawing.Point(110, 142);
			this.txtAftCorrected.Name = "txtAftCorrected";
			this.txtAftCorrected.ReadOnly = true;
			this.txtAftCorrected.Size = new System.Drawing.Size(64, 20);
			this.txtAftCorrected.TabIndex = 13;
			this.txtAftCorrected.TabStop = false;
			this.txtAftCorrected.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtAftCorrectedFinal
			// 
			this.txtAftCorrectedFinal.Location = new System.Drawing.Point(180, 142);
			this.txtAftCorrectedFinal.Name = "txtAftCorrectedFinal";
			this.txtAftCorrectedFinal.ReadOnly = true;
			this.txtAftCorrectedFinal.Size = new System.Drawing.Size(64, 20);
			this.txtAftCorrectedFinal.TabIndex = 14;
			this.txtAftCorrectedFinal.TabStop = false;
			this.txtAftCorrectedFinal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label24
			// 
			this.label24.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.label24.Location = new System.Drawing.Point(110, 18);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(64, 16);
			this.label24.TabIndex = 15;
			this.label24.Text = "Initial";
			// 
			// label25
			// 
			this.label25.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.label25.Location = new System.Drawing.Point(180, 18);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(64, 16);
			this.label25.TabIndex = 16;
			this.label25.Text = "Final";
			// 
			// groupBox7
			// 
			this.groupBox7.Controls.Add(this.label26);
			this.groupBox7.Controls.Add(this.txtMidPort);
			this.groupBox7.Controls.Add(this.txtMidPortFinal);
			this.groupBox7.Controls.Add(this.label27);
			this.groupBox7.Controls.Add(this.txtMidStbrd);
			this.groupBox7.Controls.Add(this.txtMidStbrdFinal);
			this.groupBox7.Controls.Add(this.label28);
			this.groupBox7.Controls.Add(this.txtMidMean);
			this.groupBox7.Controls.Add(this.txtMidMeanFinal);
			this.groupBox7.Controls.Add(this.label29);
			this.groupBox7.Controls.Add(this.txtMidCorrPP);
			this.groupBox7.Controls.Add(this.txtMidCorrPPFinal);
			this.groupBox7.Controls.Add(this.label30);
			this.groupBox7.Controls.Add(this.txtMidCorrected);
			this.groupBox7.Controls.Add(this.txtMidCorrectedFinal);
			this.groupBox7.Controls.Add(this.label31);
			this.groupBox7.Controls.Add(this.label32);
			this.groupBox7.Location = new System.Drawing.Point(528, 8);
			this.groupBox7.Name = "groupBox7";
			this.groupBox7.Size = new System.Drawing.Size(252, 172);
			this.groupBox7.TabIndex = 2;
			this.groupBox7.TabStop = false;
			this.groupBox7.Text = "Midship Draft";
			// 
			// label26
			// 
			this.label26.Location = new System.Drawing.Point(8, 40);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(98, 16);
			this.label26.TabIndex = 0;
			this.label26.Text = "Port";
			// 
			// txtMidPort
			// 
			this.txtMidPort.Location = new System.Drawing.Point(110, 38);
			this.txtMidPort.Name = "txtMidPort";
			this.txtMidPort.Size = new System.Drawing.Size(64, 20);
			this.txtMidPort.TabIndex = 1;
			this.txtMidPort.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtMidPortFinal
			// 
			this.txtMidPortFinal.Location = new System.Drawing.Point(180, 38);
			this.txtMidPortFinal.Name = "txtMidPortFinal";
			this.txtMidPortFinal.Size = new System.Drawing.Size(64, 20);
			this.txtMidPortFinal.TabIndex = 2;
			this.txtMidPortFinal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label27
			// 
			this.label27.Location = new System.Drawing.Point(8, 66);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(98, 16);
			this.label27.TabIndex = 3;
			this.label27.Text = "Starboard";
			// 
			// txtMidStbrd
			// 
			this.txtMidStbrd.Location = new System.Drawing.Point(110, 64);
			this.txtMidStbrd.Name = "txtMidStbrd";
			this.txtMidStbrd.Size = new System.Drawing.Size(64, 20);
			this.txtMidStbrd.TabIndex = 4;
			this.txtMidStbrd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtMidStbrdFinal
			// 
			this.txtMidStbrdFinal.Location = new System.Drawing.Point(180, 64);
			this.txtMidStbrdFinal.Name = "txtMidStbrdFinal";
			this.txtMidStbrdFinal.Size = new System.Drawing.Size(64, 20);
			this.txtMidStbrdFinal.TabIndex = 5;
			this.txtMidStbrdFinal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label28
			// 
			this.label28.Location = new System.Drawing.Point(8, 92);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(98, 16);
			this.label28.TabIndex = 6;
			this.label28.Text = "Mean";
			// 
			// txtMidMean
			// 
			this.txtMidMean.Location = new System.Drawing.Point(110, 90);
			this.txtMidMean.Name = "txtMidMean";
			this.txtMidMean.ReadOnly = true;
			this.txtMidMean.Size = new System.Drawing.Size(64, 20);
			this.txtMidMean.TabIndex = 7;
			this.txtMidMean.TabStop = false;
			this.txtMidMean.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtMidMeanFinal
			// 
			this.txtMidMeanFinal.Location = new System.Drawing.Point(180, 90);
			this.txtMidMeanFinal.Name = "txtMidMeanFinal";
			this.txtMidMeanFinal.ReadOnly = true;
			this.txtMidMeanFinal.Size = new System.Drawing.Size(64, 20);
			this.txtMidMeanFinal.TabIndex = 8;
			this.txtMidMeanFinal.TabStop = false;
			this.txtMidMeanFinal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label29
			// 
			this.label29.Location = new System.Drawing.Point(8, 118);
			this.label29.Name = "label29";
			this.label29.Size = new System.Drawing.Size(98, 16);
			this.label29.TabIndex = 9;
			this.label29.Text = "Correction P.P.";
			// 
			// txtMidCorrPP
			// 
			this.txtMidCorrPP.Location = new System.Drawing.Point(110, 116);
			this.txtMidCorrPP.Name = "txtMidCorrPP";
			this.txtMidCorrPP.Size = new System.Drawing.Size(64, 20);
			this.txtMidCorrPP.TabIndex = 10;
			this.txtMidCorrPP.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtMidCorrPPFinal
			// 
			this.txtMidCorrPPFinal.Location = new System.Drawing.Point(180, 116);
			this.txtMidCorrPPFinal.Name = "txtMidCorrPPFinal";
			this.txtMidCorrPPFinal.Size = new System.Drawing.Size(64, 20);
			this.txtMidCorrPPFinal.TabIndex = 11;
			this.txtMidCorrPPFinal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label30
			// 
			this.label30.Location = new System.Drawing.Point(8, 144);
			this.label30.Name = "label30";
			this.label30.Size = new System.Drawing.Size(98, 16);
			this.label30.TabIndex = 12;
			this.label30.Text = "Corrected";
			// 
			// txtMidCorrected
			// 
			this.txtMidCorrected.Location = new System.Drawing.Point(110, 142);
			this.txtMidCorrected.Name = "txtMidCorrected";
			this.txtMidCorrected.ReadOnly = true;
			this.txtMidCorrected.Size = new System.Drawing.Size(64, 20);
			this.txtMidCorrected.TabIndex = 13;
			this.txtMidCorrected.TabStop = false;
			this.txtMidCorrected.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtMidCorrectedFinal
			// 
			this.txtMidCorrectedFinal.Location = new System.Drawing.Point(180, 142);
			this.txtMidCorrectedFinal.Name = "txtMidCorrectedFinal";
			this.txtMidCorrectedFinal.ReadOnly = true;
			this.txtMidCorrectedFinal.Size = new System.Drawing.Size(64, 20);
			this.txtMidCorrectedFinal.TabIndex = 14;
			this.txtMidCorrectedFinal.TabStop = false;
			this.txtMidCorrectedFinal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label31
			// 
			this.label31.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.label31.Location = new System.Drawing.Point(110, 18);
			this.label31.Name = "label31";
			this.label31.Size = new System.Drawing.Size(64, 16);
			this.label31.TabIndex = 15;
			this.label31.Text = "Initial";
			// 
			// label32
			// 
			this.label32.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.label32.Location = new System.Drawing.Point(180, 18);
			this.label32.Name = "label32";
			this.label32.Size = new System.Drawing.Size(64, 16);
			this.label32.TabIndex = 16;
			this.label32.Text = "Final";
			// 
			// groupBox8
			// 
			this.groupBox8.Controls.Add(this.label33);
			this.groupBox8.Controls.Add(this.txtFO);
			this.groupBox8.Controls.Add(this.txtFOFinal);
			this.groupBox8.Controls.Add(this.label34);
			this.groupBox8.Controls.Add(this.txtGO);
			this.groupBox8.Controls.Add(this.txtGOFinal);
			this.groupBox8.Controls.Add(this.label35);
			this.groupBox8.Controls.Add(this.txtLO);
			this.groupBox8.Controls.Add(this.txtLOFinal);
			this.groupBox8.Controls.Add(this.label36);
			this.groupBox8.Controls.Add(this.txtBW);
			this.groupBox8.Controls.Add(this.txtBWFinal);
			this.groupBox8.Controls.Add(this.label37);
			this.groupBox8.Controls.Add(this.txtFW);
			this.groupBox8.Controls.Add(this.txtFWFinal);
			this.groupBox8.Controls.Add(this.label38);
			this.groupBox8.Controls.Add(this.txtOther);
			this.groupBox8.Controls.Add(this.txtOtherFinal);
			this.groupBox8.Controls.Add(this.label39);
			this.groupBox8.Controls.Add(this.label41);
			this.groupBox8.Location = new System.Drawing.Point(8, 188);
			this.groupBox8.Name = "groupBox8";
			this.groupBox8.Size = new System.Drawing.Size(252, 198);
			this.groupBox8.TabIndex = 3;
			this.groupBox8.TabStop = false;
			this.groupBox8.Text = "Deductions [t]";
			// 
			// label33
			// 
			this.label33.Location = new System.Drawing.Point(8, 40);
			this.label33.Name = "label33";
			this.label33.Size = new System.Drawing.Size(98, 16);
			this.label33.TabIndex = 0;
			this.label33.Text = "IFO";
			// 
			// txtFO
			// 
			this.txtFO.Location = new System.Drawing.Point(110, 38);
			this.txtFO.Name = "txtFO";
			this.txtFO.Size = new System.Drawing.Size(64, 20);
			this.txtFO.TabIndex = 1;
			this.txtFO.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtFOFinal
			// 
			this.txtFOFinal.Location = new System.Drawing.Point(180, 38);
			this.txtFOFinal.Name = "txtFOFinal";
			this.txtFOFinal.Size = new System.Drawing.Size(64, 20);
			this.txtFOFinal.TabIndex = 2;
			this.txtFOFinal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label34
			// 
			this.label34.Location = new System.Drawing.Point(8, 66);
			this.label34.Name = "label34";
			this.label34.Size = new System.Drawing.Size(98, 16);
			this.label34.TabIndex = 3;
			this.label34.Text = "GO";
			// 
			// txtGO
			// 
			this.txtGO.Location = new System.Drawing.Point(110, 64);
			this.txtGO.Name = "txtGO";
			this.txtGO.Size = new System.Drawing.Size(64, 20);
			this.txtGO.TabIndex = 4;
			this.txtGO.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtGOFinal
			// 
			this.txtGOFinal.Location = new System.Drawing.Point(180, 64);
			this.txtGOFinal.Name = "txtGOFinal";
			this.txtGOFinal.Size = new System.Drawing.Size(64, 20);
			this.txtGOFinal.TabIndex = 5;
			this.txtGOFinal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label35
			// 
			this.label35.Location = new System.Drawing.Point(8, 92);
			this.label35.Name = "label35";
			this.label35.Size = new System.Drawing.Size(98, 16);
			this.label35.TabIndex = 6;
			this.label35.Text = "LO";
			// 
			// txtLO
			// 
			this.txtLO.Location = new System.Drawing.Point(110, 90);
			this.txtLO.Name = "txtLO";
			this.txtLO.Size = new System.Drawing.Size(64, 20);
			this.txtLO.TabIndex = 7;
			this.txtLO.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtLOFinal
			// 
			this.txtLOFinal.Location = new System.Drawing.Point(180, 90);
			this.txtLOFinal.Name = "txtLOFinal";
			this.txtLOFinal.Size = new System.Drawing.Size(64, 20);
			this.txtLOFinal.TabIndex = 8;
			this.txtLOFinal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label36
			// 
			this.label36.Location = new System.Drawing.Point(8, 118);
			this.label36.Name = "label36";
			this.label36.Size = new System.Drawing.Size(98, 16);
			this.label36.TabIndex = 9;
			this.label36.Text = "BW";
			// 
			// txtBW
			// 
			this.txtBW.Location = new System.Drawing.Point(110, 116);
			this.txtBW.Name = "txtBW";
			this.txtBW.Size = new System.Drawing.Size(64, 20);
			this.txtBW.TabIndex = 10;
			this.txtBW.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtBWFinal
			// 
			this.txtBWFinal.Location = new System.Drawing.Point(180, 116);
			this.txtBWFinal.Name = "txtBWFinal";
			this.txtBWFinal.Size = new System.Drawing.Size(64, 20);
			this.txtBWFinal.TabIndex = 11;
			this.txtBWFinal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label37
			// 
			this.label37.Location = new System.Drawing.Point(8, 144);
			this.label37.Name = "label37";
			this.label37.Size = new System.Drawing.Size(98, 16);
			this.label37.TabIndex = 12;
			this.label37.Text = "FW";
			// 
			// txtFW
			// 
			this.txtFW.Location = new System.Drawing.Point(110, 142);
			this.txtFW.Name = "txtFW";
			this.txtFW.Size = new System.Drawing.Size(64, 20);
			this.txtFW.TabIndex = 13;
			this.txtFW.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtFWFinal
			// 
			this.txtFWFinal.Location = new System.Drawing.Point(180, 142);
			this.txtFWFinal.Name = "txtFWFinal";
			this.txtFWFinal.Size = new System.Drawing.Size(64, 20);
			this.txtFWFinal.TabIndex = 14;
			this.txtFWFinal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label38
			// 
			this.label38.Location = new System.Drawing.Point(8, 170);
			this.label38.Name = "label38";
			this.label38.Size = new System.Drawing.Size(98, 16);
			this.label38.TabIndex = 15;
			this.label38.Text = "Other";
			// 
			// txtOther
			// 
			this.txtOther.Location = new System.Drawing.Point(110, 168);
			this.txtOther.Name = "txtOther";
			this.txtOther.Size = new System.Drawing.Size(64, 20);
			this.txtOther.TabIndex = 16;
			this.txtOther.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtOtherFinal
			// 
			this.txtOtherFinal.Location = new System.Drawing.Point(180, 168);
			this.txtOtherFinal.Name = "txtOtherFinal";
			this.txtOtherFinal.Size = new System.Drawing.Size(64, 20);
			this.txtOtherFinal.TabIndex = 17;
			this.txtOtherFinal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label39
			// 
			this.label39.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.label39.Location = new System.Drawing.Point(110, 18);
			this.label39.Name = "label39";
			this.label39.Size = new System.Drawing.Size(64, 16);
			this.label39.TabIndex = 18;
			this.label39.Text = "Initial";
			// 
			// label41
			// 
			this.label41.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.label41.Location = new System.Drawing.Point(180, 18);
			this.label41.Name = "label41";
			this.label41.Size = new System.Drawing.Size(64, 16);
			this.label41.TabIndex = 19;
			this.label41.Text = "Final";
			// 
			// groupBox10
			// 
			this.groupBox10.Controls.Add(this.label49);
			this.groupBox10.Controls.Add(this.txtDispl);
			this.groupBox10.Controls.Add(this.txtDisplFinal);
			this.groupBox10.Controls.Add(this.label50);
			this.groupBox10.Controls.Add(this.txtLCF);
			this.groupBox10.Controls.Add(this.txtLCFFinal);
			this.groupBox10.Controls.Add(this.label52);
			this.groupBox10.Controls.Add(this.txtTPC);
			this.groupBox10.Controls.Add(this.txtTPCFinal);
			this.groupBox10.Controls.Add(this.label53);
			this.groupBox10.Controls.Add(this.txtDMTC);
			this.groupBox10.Controls.Add(this.txtDMTCFinal);
			this.groupBox10.Controls.Add(this.label54);
			this.groupBox10.Controls.Add(this.label55);
			this.groupBox10.Location = new System.Drawing.Point(268, 188);
			this.groupBox10.Name = "groupBox10";
			this.groupBox10.Size = new System.Drawing.Size(252, 146);
			this.groupBox10.TabIndex = 4;
			this.groupBox10.TabStop = false;
			this.groupBox10.Text = "Hydrostatics";
			// 
			// label49
			// 
			this.label49.Location = new System.Drawing.Point(8, 40);
			this.label49.Name = "label49";
			this.label49.Size = new System.Drawing.Size(98, 16);
			this.label49.TabIndex = 0;
			this.label49.Text = "Displacement [t]";
			// 
			// txtDispl
			// 
			this.txtDispl.Location = new System.Drawing.Point(110, 38);
			this.txtDispl.Name = "txtDispl";
			this.txtDispl.Size = new System.Drawing.Size(64, 20);
			this.txtDispl.TabIndex = 1;
			this.txtDispl.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtDisplFinal
			// 
			this.txtDisplFinal.Location = new System.Drawing.Point(180, 38);
			this.txtDisplFinal.Name = "txtDisplFinal";
			this.txtDisplFinal.Size = new System.Drawing.Size(64, 20);
			this.txtDisplFinal.TabIndex = 2;
			this.txtDisplFinal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label50
			// 
			this.label50.Location = new System.Drawing.Point(8, 66);
			this.label50.Name = "label50";
			this.label50.Size = new System.Drawing.Size(98, 16);
			this.label50.TabIndex = 3;
			this.label50.Text = "LCF [m]";
			// 
			// txtLCF
			// 
			this.txtLCF.Location = new System.Drawing.Point(110, 64);
			this.txtLCF.Name = "txtLCF";
			this.txtLCF.Size = new System.Drawing.Size(64, 20);
			this.txtLCF.TabIndex = 4;
			this.txtLCF.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtLCFFinal
			// 
			this.txtLCFFinal.Location = new System.Drawing.Point(180, 64);
			this.txtLCFFinal.Name = "txtLCFFinal";
			this.txtLCFFinal.Size = new System.Drawing.Size(64, 20);
			this.txtLCFFinal.TabIndex = 5;
			this.txtLCFFinal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label52
			// 
			this.label52.Location = new System.Drawing.Point(8, 92);
			this.label52.Name = "label52";
			this.label52.Size = new System.Drawing.Size(98, 16);
			this.label52.TabIndex = 6;
			this.label52.Text = "TPC [t/cm]";
			// 
			// txtTPC
			// 
			this.txtTPC.Location = new System.Drawing.Point(110, 90);
			this.txtTPC.Name = "txtTPC";
			this.txtTPC.Size = new System.Drawing.Size(64, 20);
			this.txtTPC.TabIndex = 7;
			this.txtTPC.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtTPCFinal
			// 
			this.txtTPCFinal.Location = new System.Drawing.Point(180, 90);
			this.txtTPCFinal.Name = "txtTPCFinal";
			this.txtTPCFinal.Size = new System.Drawing.Size(64, 20);
			this.txtTPCFinal.TabIndex = 8;
			this.txtTPCFinal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label53
			// 
			this.label53.Location = new System.Drawing.Point(8, 118);
			this.label53.Name = "label53";
			this.label53.Size = new System.Drawing.Size(98, 16);
			this.label53.TabIndex = 9;
			this.label53.Text = "dMTC [tm/cm]";
			// 
			// txtDMTC
			// 
			this.txtDMTC.Location = new System.Drawing.Point(110, 116);
			this.txtDMTC.Name = "txtDMTC";
			this.txtDMTC.Size = new System.Drawing.Size(64, 20);
			this.txtDMTC.TabIndex = 10;
			this.txtDMTC.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtDMTCFinal
			// 
			this.txtDMTCFinal.Location = new System.Drawing.Point(180, 116);
			this.txtDMTCFinal.Name = "txtDMTCFinal";
			this.txtDMTCFinal.Size = new System.Drawing.Size(64, 20);
			this.txtDMTCFinal.TabIndex = 11;
			this.txtDMTCFinal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label54
			// 
			this.label54.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.label54.Location = new System.Drawing.Point(110, 18);
			this.label54.Name = "label54";
			this.label54.Size = new System.Drawing.Size(64, 16);
			this.label54.TabIndex = 12;
			this.label54.Text = "Initial";
			// 
			// label55
			// 
			this.label55.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.label55.Location = new System.Drawing.Point(180, 18);
			this.label55.Name = "label55";
			this.label55.Size = new System.Drawing.Size(64, 16);
			this.label55.TabIndex = 13;
			this.label55.Text = "Final";
			// 
			// tabControlPanel3
			// 
			this.tabControlPanel3.Controls.Add(this.groupBox9);
			this.tabControlPanel3.Controls.Add(this.groupBox11);
			this.tabControlPanel3.Controls.Add(this.groupBox12);
			this.tabControlPanel3.Controls.Add(this.groupBox13);
			this.tabControlPanel3.Location = new System.Drawing.Point(4, 22);
			this.tabControlPanel3.Name = "tabControlPanel3";
			this.tabControlPanel3.Size = new System.Drawing.Size(784, 494);
			this.tabControlPanel3.TabIndex = 2;
			// 
			// tabResult
			// 
			this.tabResult.AttachedControl = this.tabControlPanel3;
			this.tabResult.Text = "Result";
			// 
			// groupBox9
			// 
			this.groupBox9.Controls.Add(this.label42);
			this.groupBox9.Controls.Add(this.txtTrim);
			this.groupBox9.Controls.Add(this.txtTrimFinal);
			this.groupBox9.Controls.Add(this.label43);
			this.groupBox9.Controls.Add(this.txtMidshipMean);
			this.groupBox9.Controls.Add(this.txtMidshipMeanFinal);
			this.groupBox9.Controls.Add(this.label44);
			this.groupBox9.Controls.Add(this.txtForeAftMean);
			this.groupBox9.Controls.Add(this.txtForeAftMeanFinal);
			this.groupBox9.Controls.Add(this.label45);
			this.groupBox9.Controls.Add(this.txtHullDef);
			this.groupBox9.Controls.Add(this.txtHullDefFinal);
			this.groupBox9.Controls.Add(this.label46);
			this.groupBox9.Controls.Add(this.txtMeanOfMean);
			this.groupBox9.Controls.Add(this.txtMeanOfMeanFinal);
			this.groupBox9.Controls.Add(this.label47);
			this.groupBox9.Controls.Add(this.label48);
			this.groupBox9.Location = new System.Drawing.Point(8, 8);
			this.groupBox9.Name = "groupBox9";
			this.groupBox9.Size = new System.Drawing.Size(300, 172);
			this.groupBox9.TabIndex = 0;
			this.groupBox9.TabStop = false;
			this.groupBox9.Text = "Mean Drafts";
			// 
			// label42
			// 
			this.label42.Location = new System.Drawing.Point(8, 40);
			this.label42.Name = "label42";
			this.label42.Size = new System.Drawing.Size(136, 16);
			this.label42.TabIndex = 0;
			this.label42.Text = "Trim";
			// 
			// txtTrim
			// 
			this.txtTrim.Location = new System.Drawing.Point(150, 38);
			this.txtTrim.Name = "txtTrim";
			this.txtTrim.ReadOnly = true;
			this.txtTrim.Size = new System.Drawing.Size(68, 20);
			this.txtTrim.TabIndex = 1;
			this.txtTrim.TabStop = false;
			this.txtTrim.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtTrimFinal
			// 
			this.txtTrimFinal.Location = new System.Drawing.Point(224, 38);
			this.txtTrimFinal.Name = "txtTrimFinal";
			this.txtTrimFinal.ReadOnly = true;
			this.txtTrimFinal.Size = new System.Drawing.Size(68, 20);
			this.txtTrimFinal.TabIndex = 2;
			this.txtTrimFinal.TabStop = false;
			this.txtTrimFinal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label43
			// 
			this.label43.Location = new System.Drawing.Point(8, 66);
			this.label43.Name = "label43";
			this.label43.Size = new System.Drawing.Size(136, 16);
			this.label43.TabIndex = 3;
			this.label43.Text = "Midship Mean Draft";
			// 
			// txtMidshipMean
			// 
			this.txtMidshipMean.Location = new System.Drawing.Point(150, 64);
			this.txtMidshipMean.Name = "txtMidshipMean";
			this.txtMidshipMean.ReadOnly = true;
			this.txtMidshipMean.Size = new System.Drawing.Size(68, 20);
			this.txtMidshipMean.TabIndex = 4;
			this.txtMidshipMean.TabStop = false;
			this.txtMidshipMean.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtMidshipMeanFinal
			// 
			this.txtMidshipMeanFinal.Location = new System.Drawing.Point(224, 64);
			this.txtMidshipMeanFinal.Name = "txtMidshipMeanFinal";
			this.txtMidshipMeanFinal.ReadOnly = true;
			this.txtMidshipMeanFinal.Size = new System.Drawing.Size(68, 20);
			this.txtMidshipMeanFinal.TabIndex = 5;
			this.txtMidshipMeanFinal.TabStop = false;
			this.txtMidshipMeanFinal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label44
			// 
			this.label44.Location = new System.Drawing.Point(8, 92);
			this.label44.Name = "label44";
			this.label44.Size = new System.Drawing.Size(136, 16);
			this.label44.TabIndex = 6;
			this.label44.Text = "Fore and Aft Mean";
			// 
			// txtForeAftMean
			// 
			this.txtForeAftMean.Location = new System.Drawing.Point(150, 90);
			this.txtForeAftMean.Name = "txtForeAftMean";
			this.txtForeAftMean.ReadOnly = true;
			this.txtForeAftMean.Size = new System.Drawing.Size(68, 20);
			this.txtForeAftMean.TabIndex = 7;
			this.txtForeAftMean.TabStop = false;
			this.txtForeAftMean.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtForeAftMeanFinal
			// 
			this.txtForeAftMeanFinal.Location = new System.Drawing.Point(224, 90);
			this.txtForeAftMeanFinal.Name = "txtForeAftMeanFinal";
			this.txtForeAftMeanFinal.ReadOnly = true;
			this.txtForeAftMeanFinal.Size = new System.Drawing.Size(68, 20);
			this.txtForeAftMeanFinal.TabIndex = 8;
			this.txtForeAftMeanFinal.TabStop = false;
			this.txtForeAftMeanFinal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label45
			// 
			this.label45.Location = new System.Drawing.Point(8, 118);
			this.label45.Name = "label45";
			this.label45.Size = new System.Drawing.Size(136, 16);
			this.label45.TabIndex = 9;
			this.label45.Text = "Hull Deformation";
			// 
			// txtHullDef
			// 
			this.txtHullDef.Location = new System.Drawing.Point(150, 116);
			this.txtHullDef.Name = "txtHullDef";
			this.txtHullDef.ReadOnly = true;
			this.txtHullDef.Size = new System.Drawing.Size(68, 20);
			this.txtHullDef.TabIndex = 10;
			this.txtHullDef.TabStop = false;
			this.txtHullDef.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtHullDefFinal
			// 
			this.txtHullDefFinal.Location = new System.Drawing.Point(224, 116);
			this.txtHullDefFinal.Name = "txtHullDefFinal";
			this.txtHullDefFinal.ReadOnly = true;
			this.txtHullDefFinal.Size = new System.Drawing.Size(68, 20);
			this.txtHullDefFinal.TabIndex = 11;
			this.txtHullDefFinal.TabStop = false;
			this.txtHullDefFinal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label46
			// 
			this.label46.Location = new System.Drawing.Point(8, 144);
			this.label46.Name = "label46";
			this.label46.Size = new System.Drawing.Size(136, 16);
			this.label46.TabIndex = 12;
			this.label46.Text = "Mean of Means Draft";
			// 
			// txtMeanOfMean
			// 
			this.txtMeanOfMean.Location = new System.Drawing.Point(150, 142);
			this.txtMeanOfMean.Name = "txtMeanOfMean";
			this.txtMeanOfMean.ReadOnly = true;
			this.txtMeanOfMean.Size = new System.Drawing.Size(68, 20);
			this.txtMeanOfMean.TabIndex = 13;
			this.txtMeanOfMean.TabStop = false;
			this.txtMeanOfMean.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtMeanOfMeanFinal
			// 
			this.txtMeanOfMeanFinal.Location = new System.Drawing.Point(224, 142);
			this.txtMeanOfMeanFinal.Name = "txtMeanOfMeanFinal";
			this.txtMeanOfMeanFinal.ReadOnly = true;
			this.txtMeanOfMeanFinal.Size = new System.Drawing.Size(68, 20);
			this.txtMeanOfMeanFinal.TabIndex = 14;
			this.txtMeanOfMeanFinal.TabStop = false;
			this.txtMeanOfMeanFinal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label47
			// 
			this.label47.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.label47.Location = new System.Drawing.Point(150, 18);
			this.label47.Name = "label47";
			this.label47.Size = new System.Drawing.Size(68, 16);
			this.label47.TabIndex = 15;
			this.label47.Text = "Initial";
			// 
			// label48
			// 
			this.label48.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.label48.Location = new System.Drawing.Point(224, 18);
			this.label48.Name = "label48";
			this.label48.Size = new System.Drawing.Size(68, 16);
			this.label48.TabIndex = 16;
			this.label48.Text = "Final";
			// 
			// groupBox11
			// 
			this.groupBox11.Controls.Add(this.label51);
			this.groupBox11.Controls.Add(this.txt1stCorr);
			this.groupBox11.Controls.Add(this.txt1stCorrFinal);
			this.groupBox11.Controls.Add(this.label56);
			this.groupBox11.Controls.Add(this.txt2ndCorr);
			this.groupBox11.Controls.Add(this.txt2ndCorrFinal);
			this.groupBox11.Controls.Add(this.label58);
			this.groupBox11.Controls.Add(this.txtDensityCorr);
			this.groupBox11.Controls.Add(this.txtDensityCorrFinal);
			this.groupBox11.Controls.Add(this.label59);
			this.groupBox11.Controls.Add(this.label60);
			this.groupBox11.Location = new System.Drawing.Point(316, 8);
			this.groupBox11.Name = "groupBox11";
			this.groupBox11.Size = new System.Drawing.Size(300, 120);
			this.groupBox11.TabIndex = 1;
			this.groupBox11.TabStop = false;
			this.groupBox11.Text = "Corrections [t]";
			// 
			// label51
			// 
			this.label51.Location = new System.Drawing.Point(8, 40);
			this.label51.Name = "label51";
			this.label51.Size = new System.Drawing.Size(136, 16);
			this.label51.TabIndex = 0;
			this.label51.Text = "1st Correction";
			// 
			// txt1stCorr
			// 
			this.txt1stCorr.Location = new System.Drawing.Point(150, 38);
			this.txt1stCorr.Name = "txt1stCorr";
			this.txt1stCorr.ReadOnly = true;
			this.txt1stCorr.Size = new System.Drawing.Size(68, 20);
			this.txt1stCorr.TabIndex = 1;
			this.txt1stCorr.TabStop = false;
			this.txt1stCorr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txt1stCorrFinal
			// 
			this.txt1stCorrFinal.Location = new System.Drawing.Point(224, 38);
			this.txt1stCorrFinal.Name = "txt1stCorrFinal";
			this.txt1stCorrFinal.ReadOnly = true;
			this.txt1stCorrFinal.Size = new System.Drawing.Size(68, 20);
			this.txt1stCorrFinal.TabIndex = 2;
			this.txt1stCorrFinal.TabStop = false;
			this.txt1stCorrFinal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label56
			// 
			this.label56.Location = new System.Drawing.Point(8, 66);
			this.label56.Name = "label56";
			this.label56.Size = new System.Drawing.Size(136, 16);
			this.label56.TabIndex = 3;
			this.label56.Text = "2nd Correction";
			// 
			// txt2ndCorr
			// 
			this.txt2ndCorr.Location = new System.Drawing.Point(150, 64);
			this.txt2ndCorr.Name = "txt2ndCorr";
			this.txt2ndCorr.ReadOnly = true;
			this.txt2ndCorr.Size = new System.Drawing.Size(68, 20);
			this.txt2ndCorr.TabIndex = 4;
			this.txt2ndCorr.TabStop = false;
			this.txt2ndCorr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txt2ndCorrFinal
			// 
			this.txt2ndCorrFinal.Location = new System.Drawing.Point(224, 64);
			this.txt2ndCorrFinal.Name = "txt2ndCorrFinal";
			this.txt2ndCorrFinal.ReadOnly = true;
			this.txt2ndCorrFinal.Size = new System.Drawing.Size(68, 20);
			this.txt2ndCorrFinal.TabIndex = 5;
			this.txt2ndCorrFinal.TabStop = false;
			this.txt2ndCorrFinal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label58
			// 
			this.label58.Location = new System.Drawing.Point(8, 92);
			this.label58.Name = "label58";
			this.label58.Size = new System.Drawing.Size(136, 16);
			this.label58.TabIndex = 6;
			this.label58.Text = "Density Correction";
			// 
			// txtDensityCorr
			// 
			this.txtDensityCorr.Location = new System.Drawing.Point(150, 90);
			this.txtDensityCorr.Name = "txtDensityCorr";
			this.txtDensityCorr.ReadOnly = true;
			this.txtDensityCorr.Size = new System.Drawing.Size(68, 20);
			this.txtDensityCorr.TabIndex = 7;
			this.txtDensityCorr.TabStop = false;
			this.txtDensityCorr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtDensityCorrFinal
			// 
			this.txtDensityCorrFinal.Location = new System.Drawing.Point(224, 90);
			this.txtDensityCorrFinal.Name = "txtDensityCorrFinal";
			this.txtDensityCorrFinal.ReadOnly = true;
			this.txtDensityCorrFinal.Size = new System.Drawing.Size(68, 20);
			this.txtDensityCorrFinal.TabIndex = 8;
			this.txtDensityCorrFinal.TabStop = false;
			this.txtDensityCorrFinal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label59
			// 
			this.label59.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.label59.Location = new System.Drawing.Point(150, 18);
			this.label59.Name = "label59";
			this.label59.Size = new System.Drawing.Size(68, 16);
			this.label59.TabIndex = 9;
			this.label59.Text = "Initial";
			// 
			// label60
			// 
			this.label60.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.label60.Location = new System.Drawing.Point(224, 18);
			this.label60.Name = "label60";
			this.label60.Size = new System.Drawing.Size(68, 16);
			this.label60.TabIndex = 10;
			this.label60.Text = "Final";
			// 
			// groupBox12
			// 
			this.groupBox12.Controls.Add(this.label57);
			this.groupBox12.Controls.Add(this.txtDisplCorr);
			this.groupBox12.Controls.Add(this.txtDisplCorrFinal);
			this.groupBox12.Controls.Add(this.label61);
			this.groupBox12.Controls.Add(this.txtTotalStores);
			this.groupBox12.Controls.Add(this.txtTotalStoresFinal);
			this.groupBox12.Controls.Add(this.label63);
			this.groupBox12.Controls.Add(this.txtDisplLessDed);
			this.groupBox12.Controls.Add(this.txtDisplLessDedFinal);
			this.groupBox12.Controls.Add(this.label64);
			this.groupBox12.Controls.Add(this.label66);
			this.groupBox12.Location = new System.Drawing.Point(8, 188);
			this.groupBox12.Name = "groupBox12";
			this.groupBox12.Size = new System.Drawing.Size(300, 120);
			this.groupBox12.TabIndex = 2;
			this.groupBox12.TabStop = false;
			this.groupBox12.Text = "Displacement [t]";
			// 
			// label57
			// 
			this.label57.Location = new System.Drawing.Point(8, 40);
			this.label57.Name = "label57";
			this.label57.Size = new System.Drawing.Size(136, 16);
			this.label57.TabIndex = 0;
			this.label57.Text = "Displ. Corrected";
			// 
			// txtDisplCorr
			// 
			this.txtDisplCorr.Location = new System.Drawing.Point(150, 38);
			this.txtDisplCorr.Name = "txtDisplCorr";
			this.txtDisplCorr.ReadOnly = true;
			this.txtDisplCorr.Size = new System.Drawing.Size(68, 20);
			this.txtDisplCorr.TabIndex = 1;
			this.txtDisplCorr.TabStop = false;
			this.txtDisplCorr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtDisplCorrFinal
			// 
			this.txtDisplCorrFinal.Location = new System.Drawing.Point(224, 38);
			this.txtDisplCorrFinal.Name = "txtDisplCorrFinal";
			this.txtDisplCorrFinal.ReadOnly = true;
			this.txtDisplCorrFinal.Size = new System.Drawing.Size(68, 20);
			this.txtDisplCorrFinal.TabIndex = 2;
			this.txtDisplCorrFinal.TabStop = false;
			this.txtDisplCorrFinal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label61
			// 
			this.label61.Location = new System.Drawing.Point(8, 66);
			this.label61.Name = "label61";
			this.label61.Size = new System.Drawing.Size(136, 16);
			this.label61.TabIndex = 3;
			this.label61.Text = "Total Stores";
			// 
			// txtTotalStores
			// 
			this.txtTotalStores.Location = new System.Drawing.Point(150, 64);
			this.txtTotalStores.Name = "txtTotalStores";
			this.txtTotalStores.ReadOnly = true;
			this.txtTotalStores.Size = new System.Drawing.Size(68, 20);
			this.txtTotalStores.TabIndex = 4;
			this.txtTotalStores.TabStop = false;
			this.txtTotalStores.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtTotalStoresFinal
			// 
			this.txtTotalStoresFinal.Location = new System.Drawing.Point(224, 64);
			this.txtTotalStoresFinal.Name = "txtTotalStoresFinal";
			this.txtTotalStoresFinal.ReadOnly = true;
			this.txtTotalStoresFinal.Size = new System.Drawing.Size(68, 20);
			this.txtTotalStoresFinal.TabIndex = 5;
			this.txtTotalStoresFinal.TabStop = false;
			this.txtTotalStoresFinal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label63
			// 
			this.label63.Location = new System.Drawing.Point(8, 92);
			this.label63.Name = "label63";
			this.label63.Size = new System.Drawing.Size(136, 16);
			this.label63.TabIndex = 6;
			this.label63.Text = "Displ. Less Deductions";
			// 
			// txtDisplLessDed
			// 
			this.txtDisplLessDed.Location = new System.Drawing.Point(150, 90);
			this.txtDisplLessDed.Name = "txtDisplLessDed";
			this.txtDisplLessDed.ReadOnly = true;
			this.txtDisplLessDed.Size = new System.Drawing.Size(68, 20);
			this.txtDisplLessDed.TabIndex = 7;
			this.txtDisplLessDed.TabStop = false;
			this.txtDisplLessDed.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtDisplLessDedFinal
			// 
			this.txtDisplLessDedFinal.Location = new System.Drawing.Point(224, 90);
			this.txtDisplLessDedFinal.Name = "txtDisplLessDedFinal";
			this.txtDisplLessDedFinal.ReadOnly = true;
			this.txtDisplLessDedFinal.Size = new System.Drawing.Size(68, 20);
			this.txtDisplLessDedFinal.TabIndex = 8;
			this.txtDisplLessDedFinal.TabStop = false;
			this.txtDisplLessDedFinal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label64
			// 
			this.label64.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.label64.Location = new System.Drawing.Point(150, 18);
			this.label64.Name = "label64";
			this.label64.Size = new System.Drawing.Size(68, 16);
			this.label64.TabIndex = 9;
			this.label64.Text = "Initial";
			// 
			// label66
			// 
			this.label66.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.label66.Location = new System.Drawing.Point(224, 18);
			this.label66.Name = "label66";
			this.label66.Size = new System.Drawing.Size(68, 16);
			this.label66.TabIndex = 10;
			this.label66.Text = "Final";
			// 
			// groupBox13
			// 
			this.groupBox13.Controls.Add(this.label40);
			this.groupBox13.Controls.Add(this.txtConstant);
			this.groupBox13.Controls.Add(this.label62);
			this.groupBox13.Controls.Add(this.txtTotalCargo);
			this.groupBox13.Location = new System.Drawing.Point(316, 136);
			this.groupBox13.Name = "groupBox13";
			this.groupBox13.Size = new System.Drawing.Size(300, 80);
			this.groupBox13.TabIndex = 3;
			this.groupBox13.TabStop = false;
			this.groupBox13.Text = "Result [t]";
			// 
			// label40
			// 
			this.label40.Location = new System.Drawing.Point(8, 22);
			this.label40.Name = "label40";
			this.label40.Size = new System.Drawing.Size(136, 16);
			this.label40.TabIndex = 0;
			this.label40.Text = "Constant";
			// 
			// txtConstant
			// 
			this.txtConstant.Location = new System.Drawing.Point(150, 20);
			this.txtConstant.Name = "txtConstant";
			this.txtConstant.ReadOnly = true;
			this.txtConstant.Size = new System.Drawing.Size(142, 20);
			this.txtConstant.TabIndex = 1;
			this.txtConstant.TabStop = false;
			this.txtConstant.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label62
			// 
			this.label62.Location = new System.Drawing.Point(8, 48);
			this.label62.Name = "label62";
			this.label62.Size = new System.Drawing.Size(136, 16);
			this.label62.TabIndex = 2;
			this.label62.Text = "Total Cargo";
			// 
			// txtTotalCargo
			// 
			this.txtTotalCargo.Location = new System.Drawing.Point(150, 46);
			this.txtTotalCargo.Name = "txtTotalCargo";
			this.txtTotalCargo.ReadOnly = true;
			this.txtTotalCargo.Size = new System.Drawing.Size(142, 20);
			this.txtTotalCargo.TabIndex = 3;
			this.txtTotalCargo.TabStop = false;
			this.txtTotalCargo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// FormMain
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(792, 570);
			this.Controls.Add(this.tabControl1);
			this.Controls.Add(this.barLeftDockSite);
			this.Controls.Add(this.barRightDockSite);
			this.Controls.Add(this.barTopDockSite);
			this.Controls.Add(this.barBottomDockSite);
			this.Name = "FormMain";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "DraftSurvey";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.FormMain_Closing);
			this.Load += new System.EventHandler(this.FormMain_Load);
			this.Resize += new System.EventHandler(this.FormMain_Resize);
			this.barTopDockSite.ResumeLayout(false);
			this.barTopDockSite.PerformLayout();
			this.barBottomDockSite.ResumeLayout(false);
			this.barBottomDockSite.PerformLayout();
			this.tabControl1.ResumeLayout(false);
			this.tabControlPanel1.ResumeLayout(false);
			this.tabControlPanel1.PerformLayout();
			this.tabControlPanel2.ResumeLayout(false);
			this.tabControlPanel2.PerformLayout();
			this.tabControlPanel3.ResumeLayout(false);
			this.tabControlPanel3.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.groupBox5.ResumeLayout(false);
			this.groupBox5.PerformLayout();
			this.groupBox6.ResumeLayout(false);
			this.groupBox6.PerformLayout();
			this.groupBox7.ResumeLayout(false);
			this.groupBox7.PerformLayout();
			this.groupBox8.ResumeLayout(false);
			this.groupBox8.PerformLayout();
			this.groupBox10.ResumeLayout(false);
			this.groupBox10.PerformLayout();
			this.groupBox9.ResumeLayout(false);
			this.groupBox9.PerformLayout();
			this.groupBox11.ResumeLayout(false);
			this.groupBox11.PerformLayout();
			this.groupBox12.ResumeLayout(false);
			this.groupBox12.PerformLayout();
			this.groupBox13.ResumeLayout(false);
			this.groupBox13.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
