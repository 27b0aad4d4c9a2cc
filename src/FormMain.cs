/*
 * Holds the main survey window's controls as fields and exposes one public string property for
 * most input and result boxes. Each property reads or writes that box's Text directly, so values
 * pass through as text with no parsing, rounding or range checks; any numeric work happens
 * wherever these strings are consumed. Most quantities come in pairs: the plain name holds the
 * initial survey figure, and the twin ending in Final holds the final survey figure, each backed
 * by its own box. Every property dereferences a control field, so the field must be assigned
 * before the property is used, or the access throws NullReferenceException.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml;
using DevComponents.DotNetBar;

namespace DraftSurvey
{
	public partial class FormMain : System.Windows.Forms.Form
	{
		/// <summary>
		/// Public, unlike the other components, so code outside the form can reach the bar manager
		/// directly.
		/// </summary>
		public DevComponents.DotNetBar.DotNetBarManager dnb;
		/// <summary>
		/// One dock site per form edge (left, right, top, bottom), where the bar manager can dock
		/// bars.
		/// </summary>
		private DevComponents.DotNetBar.DockSite barLeftDockSite;
		private DevComponents.DotNetBar.DockSite barRightDockSite;
		private DevComponents.DotNetBar.DockSite barTopDockSite;
		private DevComponents.DotNetBar.DockSite barBottomDockSite;
		private System.Windows.Forms.ImageList imageList1;
		private System.Windows.Forms.ImageList imageList2;
		/// <summary>
		/// Three TabItem/TabControlPanel pairs make up the General, Drafts and Result pages.
		/// </summary>
		private DevComponents.DotNetBar.TabControl tabControl1;
		private DevComponents.DotNetBar.TabItem tabGeneral;
		private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
		private DevComponents.DotNetBar.TabItem tabDrafts;
		private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
		private DevComponents.DotNetBar.TabItem tabResult;
		private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
		/// <summary>
		/// The numbered label names say nothing about which box each one captions, so check the
		/// layout before renaming or removing one.
		/// </summary>
		private System.Windows.Forms.Label label82;
		private System.Windows.Forms.Label label80;
		private System.Windows.Forms.Label label81;
		private System.Windows.Forms.Label label79;
		private System.Windows.Forms.Label label76;
		private System.Windows.Forms.Label label77;
		private System.Windows.Forms.Label label78;
		private System.Windows.Forms.Label label68;
		/// <summary>
		/// Every data field on the form is a Raxp.Utils.MaskedTextBox. The properties below hand
		/// each box's Text out as a plain string, and they pair a box with its Final twin where one
		/// exists.
		/// </summary>
		private Raxp.Utils.MaskedTextBox txtSurveyor;
		private Raxp.Utils.MaskedTextBox txtDSWeight;
		private Raxp.Utils.MaskedTextBox txtBLWeight;
		/// <summary>
		/// There are three date boxes: arrival, initial survey and final survey. All three are
		/// plain strings, and this class never parses them.
		/// </summary>
		private Raxp.Utils.MaskedTextBox txtDateArrival;
		private Raxp.Utils.MaskedTextBox txtChOfficer;
		private Raxp.Utils.MaskedTextBox txtCaptain;
		private Raxp.Utils.MaskedTextBox txtOwners;
		private Raxp.Utils.MaskedTextBox txtFlag;
		private Raxp.Utils.MaskedTextBox txtPortOfRegistry;
		private Raxp.Utils.MaskedTextBox txtVoyNumber;
		private Raxp.Utils.MaskedTextBox txtVesselName;
		private Raxp.Utils.MaskedTextBox txtDate;
		private System.Windows.Forms.Label label67;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label65;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label label75;
		private System.Windows.Forms.Label label71;
		private System.Windows.Forms.Label label72;
		private System.Windows.Forms.Label label73;
		private System.Windows.Forms.Label label74;
		private System.Windows.Forms.Label label69;
		private System.Windows.Forms.Label label70;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label10;
		private Raxp.Utils.MaskedTextBox txtDateFinal;
		private Raxp.Utils.MaskedTextBox txtPortOfDischarge;
		private Raxp.Utils.MaskedTextBox txtPortOfLoading;
		private Raxp.Utils.MaskedTextBox txtCargo;
		private Raxp.Utils.MaskedTextBox txtSummerDW;
		private Raxp.Utils.MaskedTextBox txtSummerDraft;
		private Raxp.Utils.MaskedTextBox txtLightShip;
		private Raxp.Utils.MaskedTextBox txtSummerDispl;
		private Raxp.Utils.MaskedTextBox txtBreadth;
		private Raxp.Utils.MaskedTextBox txtLOA;
		private Raxp.Utils.MaskedTextBox txtNRT;
		private Raxp.Utils.MaskedTextBox txtLength;
		private Raxp.Utils.MaskedTextBox txtGRT;
		/// <summary>
		/// Water density is kept in separate boxes for the initial and the final survey, so each
		/// survey can carry its own reading.
		/// </summary>
		private Raxp.Utils.MaskedTextBox txtDensityFinal;
		private Raxp.Utils.MaskedTextBox txtDensity;
		private Raxp.Utils.MaskedTextBox txtRemarks;
		private System.Windows.Forms.GroupBox groupBox8;
		/// <summary>
		/// Other stores and ballast come in initial/final pairs. The fuel oil box is txtFO but its
		/// property is IFO, so a search on one name will not find the other.
		/// </summary>
		private Raxp.Utils.MaskedTextBox txtOtherFinal;
		private Raxp.Utils.MaskedTextBox txtOther;
		private System.Windows.Forms.Label label41;
		private Raxp.Utils.MaskedTextBox txtBWFinal;
		private Raxp.Utils.MaskedTextBox txtFWFinal;
		private Raxp.Utils.MaskedTextBox txtLOFinal;
		private Raxp.Utils.MaskedTextBox txtGOFinal;
		private Raxp.Utils.MaskedTextBox txtFOFinal;
		private Raxp.Utils.MaskedTextBox txtBW;
		private Raxp.Utils.MaskedTextBox txtFW;
		private Raxp.Utils.MaskedTextBox txtLO;
		private Raxp.Utils.MaskedTextBox txtGO;
		private Raxp.Utils.MaskedTextBox txtFO;
		private System.Windows.Forms.Label label33;
		private System.Windows.Forms.Label label34;
		private System.Windows.Forms.Label label35;
		private System.Windows.Forms.Label label36;
		private System.Windows.Forms.Label label37;
		private System.Windows.Forms.Label label38;
		private System.Windows.Forms.Label label39;
		private System.Windows.Forms.GroupBox groupBox7;
		/// <summary>
		/// Each draft position (forward, aft, midships) has five boxes per survey: port, starboard,
		/// mean, CorrPP and corrected. The same five repeat for the final survey.
		/// </summary>
		private Raxp.Utils.MaskedTextBox txtMidCorrectedFinal;
		private Raxp.Utils.MaskedTextBox txtMidCorrPPFinal;
		private Raxp.Utils.MaskedTextBox txtMidMeanFinal;
		private Raxp.Utils.MaskedTextBox txtMidStbrdFinal;
		private Raxp.Utils.MaskedTextBox txtMidPortFinal;
		private Raxp.Utils.MaskedTextBox txtMidCorrected;
		private Raxp.Utils.MaskedTextBox txtMidCorrPP;
		private Raxp.Utils.MaskedTextBox txtMidMean;
		private Raxp.Utils.MaskedTextBox txtMidStbrd;
		private Raxp.Utils.MaskedTextBox txtMidPort;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.Label label27;
		private System.Windows.Forms.Label label28;
		private System.Windows.Forms.Label label29;
		private System.Windows.Forms.Label label30;
		private System.Windows.Forms.Label label31;
		private System.Windows.Forms.Label label32;
		private System.Windows.Forms.GroupBox groupBox6;
		private Raxp.Utils.MaskedTextBox txtAftCorrectedFinal;
		private Raxp.Utils.MaskedTextBox txtAftCorrPPFinal;
		private Raxp.Utils.MaskedTextBox txtAftMeanFinal;
		private Raxp.Utils.MaskedTextBox txtAftStbrdFinal;
		private Raxp.Utils.MaskedTextBox txtAftPortFinal;
		private Raxp.Utils.MaskedTextBox txtAftCorrected;
		private Raxp.Utils.MaskedTextBox txtAftCorrPP;
		private Raxp.Utils.MaskedTextBox txtAftMean;
		private Raxp.Utils.MaskedTextBox txtAftStbrd;
		private Raxp.Utils.MaskedTextBox txtAftPort;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.GroupBox groupBox5;
		private Raxp.Utils.MaskedTextBox txtFwdCorrectedFinal;
		private Raxp.Utils.MaskedTextBox txtFwdCorrPPFinal;
		private Raxp.Utils.MaskedTextBox txtFwdMeanFinal;
		private Raxp.Utils.MaskedTextBox txtFwdStbrdFinal;
		private Raxp.Utils.MaskedTextBox txtFwdPortFinal;
		private Raxp.Utils.MaskedTextBox txtFwdCorrected;
		private Raxp.Utils.MaskedTextBox txtFwdCorrPP;
		private Raxp.Utils.MaskedTextBox txtFwdMean;
		private Raxp.Utils.MaskedTextBox txtFwdStbrd;
		private Raxp.Utils.MaskedTextBox txtFwdPort;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.GroupBox groupBox13;
		/// <summary>
		/// The constant and total cargo boxes have no property wrapper in this file, so anything
		/// that fills or reads them must use these fields.
		/// </summary>
		private Raxp.Utils.MaskedTextBox txtConstant;
		private System.Windows.Forms.Label label40;
		private System.Windows.Forms.Label label62;
		private Raxp.Utils.MaskedTextBox txtTotalCargo;
		private System.Windows.Forms.GroupBox groupBox12;
		private Raxp.Utils.MaskedTextBox txtTotalStoresFinal;
		private Raxp.Utils.MaskedTextBox txtTotalStores;
		private System.Windows.Forms.Label label66;
		/// <summary>
		/// Displacement after correction and after deductions, for each survey. These boxes also
		/// have no property wrapper here.
		/// </summary>
		private Raxp.Utils.MaskedTextBox txtDisplLessDedFinal;
		private Raxp.Utils.MaskedTextBox txtDisplCorrFinal;
		private Raxp.Utils.MaskedTextBox txtDisplLessDed;
		private Raxp.Utils.MaskedTextBox txtDisplCorr;
		private System.Windows.Forms.Label label57;
		private System.Windows.Forms.Label label61;
		private System.Windows.Forms.Label label63;
		private System.Windows.Forms.Label label64;
		private System.Windows.Forms.GroupBox groupBox11;
		/// <summary>
		/// There are first, second and density correction boxes for each survey. Of the six, only
		/// txt1stCorr gets a property, FirstCorrection, below.
		/// </summary>
		private Raxp.Utils.MaskedTextBox txtDensityCorrFinal;
		private Raxp.Utils.MaskedTextBox txt2ndCorrFinal;
		private Raxp.Utils.MaskedTextBox txt1stCorrFinal;
		private Raxp.Utils.MaskedTextBox txtDensityCorr;
		private Raxp.Utils.MaskedTextBox txt2ndCorr;
		private Raxp.Utils.MaskedTextBox txt1stCorr;
		private System.Windows.Forms.Label label51;
		private System.Windows.Forms.Label label56;
		private System.Windows.Forms.Label label58;
		private System.Windows.Forms.Label label59;
		private System.Windows.Forms.Label label60;
		private System.Windows.Forms.GroupBox groupBox10;
		/// <summary>
		/// Hydrostatic inputs for each survey: displacement, LCF, TPC and DMTC. Only LCF, TPC and
		/// DMTC are wrapped as properties; the two displacement boxes are reached through their
		/// fields.
		/// </summary>
		private Raxp.Utils.MaskedTextBox txtDMTCFinal;
		private Raxp.Utils.MaskedTextBox txtTPCFinal;
		private Raxp.Utils.MaskedTextBox txtLCFFinal;
		private Raxp.Utils.MaskedTextBox txtDisplFinal;
		private Raxp.Utils.MaskedTextBox txtDMTC;
		private Raxp.Utils.MaskedTextBox txtTPC;
		private Raxp.Utils.MaskedTextBox txtLCF;
		private Raxp.Utils.MaskedTextBox txtDispl;
		private System.Windows.Forms.Label label49;
		private System.Windows.Forms.Label label50;
		private System.Windows.Forms.Label label52;
		private System.Windows.Forms.Label label53;
		private System.Windows.Forms.Label label54;
		private System.Windows.Forms.Label label55;
		private System.Windows.Forms.GroupBox groupBox9;
		/// <summary>
		/// Intermediate draft results for each survey: trim, midship mean, fore/aft mean, hull
		/// deformation and mean of means. Several of these property names differ from their box
		/// names.
		/// </summary>
		private Raxp.Utils.MaskedTextBox txtMeanOfMeanFinal;
		private Raxp.Utils.MaskedTextBox txtHullDefFinal;
		private Raxp.Utils.MaskedTextBox txtForeAftMeanFinal;
		private Raxp.Utils.MaskedTextBox txtMidshipMeanFinal;
		private Raxp.Utils.MaskedTextBox txtTrimFinal;
		private Raxp.Utils.MaskedTextBox txtMeanOfMean;
		private Raxp.Utils.MaskedTextBox txtHullDef;
		private Raxp.Utils.MaskedTextBox txtForeAftMean;
		private Raxp.Utils.MaskedTextBox txtMidshipMean;
		private Raxp.Utils.MaskedTextBox txtTrim;
		private System.Windows.Forms.Label label42;
		private System.Windows.Forms.Label label43;
		private System.Windows.Forms.Label label44;
		private System.Windows.Forms.Label label45;
		private System.Windows.Forms.Label label46;
		private System.Windows.Forms.Label label47;
		private System.Windows.Forms.Label label48;
		private System.ComponentModel.IContainer components;
		private Raxp.Utils.SysTray notifyIcon;
		private AMS.Profile.Xml profile;
		/// <summary>
		/// Public, so other classes can reach the form's Calculations instance through the form.
		/// </summary>
		public Calculations calc;
		/// <summary>
		/// Printing components: the document to render, a dialog to choose the printer, and a
		/// preview window.
		/// </summary>
		private System.Drawing.Printing.PrintDocument prndoc;
		private System.Windows.Forms.PrintDialog prndlg;
		private System.Windows.Forms.PrintPreviewDialog predlg;
		private System.Windows.Forms.ImageList ilsIcons;
		private System.Windows.Forms.ImageList listContextMenu;
		/// <summary>
		/// A plain double rather than a text box, with default access, so it is private to the
		/// form. As a class field it holds 0.0 until something assigns it.
		/// </summary>
		double displacementLessDed;

		#region Assigning/Assemblying tabcontrolpanel textbox's text properties

		/// <summary>
		/// Every wrapper follows the same pattern: the getter returns the box's current Text and
		/// the setter replaces it. Writing VoyageNumber = "12" and then reading it back therefore
		/// returns whatever txtVoyNumber now shows.
		/// </summary>
		public string VoyageNumber
		{
			get { return txtVoyNumber.Text; }
			set { txtVoyNumber.Text = value; }
		}

		public string VesselName
		{
			get { return txtVesselName.Text; }
			set { txtVesselName.Text = value; }
		}

		public string PortOfRegistry
		{
			get { return txtPortOfRegistry.Text; }
			set { txtPortOfRegistry.Text = value; }
		}

		public string Flag
		{
			get { return txtFlag.Text; }
			set { txtFlag.Text = value; }
		}

		/// <summary>
		/// GRT and NRT are kept as text like everything else here. A caller that needs numbers must
		/// convert them itself and handle a box left blank.
		/// </summary>
		public string GRT
		{
			get { return txtGRT.Text; }
			set { txtGRT.Text = value; }
		}

		public string NRT
		{
			get { return txtNRT.Text; }
			set { txtNRT.Text = value; }
		}

		public string PortOfLoading
		{
			get { return txtPortOfLoading.Text; }
			set { txtPortOfLoading.Text = value; }
		}

		public string PortOfDischarge
		{
			get { return txtPortOfDischarge.Text; }
			set { txtPortOfDischarge.Text = value; }
		}

		public string Cargo
		{
			get { return txtCargo.Text; }
			set { txtCargo.Text = value; }
		}

		/// <summary>
		/// The two cargo weight figures sit in separate boxes, BLWeight in txtBLWeight and DSWeight
		/// in txtDSWeight. Any comparison between them is done by whatever reads both properties.
		/// </summary>
		public string BLWeight
		{
			get { return txtBLWeight.Text; }
			set { txtBLWeight.Text = value; }
		}

		public string DSWeight
		{
			get { return txtDSWeight.Text; }
			set { txtDSWeight.Text = value; }
		}

		/// <summary>
		/// Three date properties map one-to-one onto txtDateArrival, txtDate and txtDateFinal. No
		/// format is enforced by this code.
		/// </summary>
		public string DateArrival
		{
			get { return txtDateArrival.Text; }
			set { txtDateArrival.Text = value; }
		}

		public string Date
		{
			get { return txtDate.Text; }
			set { txtDate.Text = value; }
		}

		public string DateFinal
		{
			get { return txtDateFinal.Text; }
			set { txtDateFinal.Text = value; }
		}

		/// <summary>
		/// The ship's particulars (LOA, length, breadth, light ship and summer draft, displacement
		/// and deadweight) have no Final twin, because a single value serves both surveys.
		/// </summary>
		public string LOA
		{
			get { return txtLOA.Text; }
			set { txtLOA.Text = value; }
		}

		public string Length
		{
			get { return txtLength.Text; }
			set { txtLength.Text = value; }
		}

		public string Breadth
		{
			get { return txtBreadth.Text; }
			set { txtBreadth.Text = value; }
		}

		public string LightShip
		{
			get { return txtLightShip.Text; }
			set { txtLightShip.Text = value; }
		}

		public string SummerDraft
		{
			get { return txtSummerDraft.Text; }
			set { txtSummerDraft.Text = value; }
		}

		/// <summary>
		/// The property names SummerDisplacement and SummerDeadweight are spelled out, while their
		/// boxes are abbreviated (txtSummerDispl, txtSummerDW).
		/// </summary>
		public string SummerDisplacement
		{
			get { return txtSummerDispl.Text; }
			set { txtSummerDispl.Text = value; }
		}

		public string SummerDeadweight
		{
			get { return txtSummerDW.Text; }
			set { txtSummerDW.Text = value; }
		}

		public string Captain
		{
			get { return txtCaptain.Text; }
			set { txtCaptain.Text = value; }
		}

		public string ChOfficer
		{
			get { return txtChOfficer.Text; }
			set { txtChOfficer.Text = value; }
		}

		public string Owners
		{
			get { return txtOwners.Text; }
			set { txtOwners.Text = value; }
		}

		public string Surveyor
		{
			get { return txtSurveyor.Text; }
			set { txtSurveyor.Text = value; }
		}

		/// <summary>
		/// Density feeds from txtDensity and DensityFinal from txtDensityFinal. Swapping them would
		/// mix the two surveys' water readings.
		/// </summary>
		public string Density
		{
			get { return txtDensity.Text; }
			set { txtDensity.Text = value; }
		}

		public string DensityFinal
		{
			get { return txtDensityFinal.Text; }
			set { txtDensityFinal.Text = value; }
		}

		/// <summary>
		/// Remarks is free text with no Final twin.
		/// </summary>
		public string Remarks
		{
			get { return txtRemarks.Text; }
			set { txtRemarks.Text = value; }
		}

		/// <summary>
		/// The forward draft port reading for the initial survey. For example, FwdDraftPort =
		/// "7.25" puts 7.25 in txtFwdPort and leaves txtFwdPortFinal untouched.
		/// </summary>
		public string FwdDraftPort
		{
			get { return txtFwdPort.Text; }
			set { txtFwdPort.Text = value; }
		}

		public string FwdDraftPortFinal
		{
			get { return txtFwdPortFinal.Text; }
			set { txtFwdPortFinal.Text = value; }
		}

		public string FwdDraftStbrd
		{
			get { return txtFwdStbrd.Text; }
			set { txtFwdStbrd.Text = value; }
		}

		public string FwdDraftStbrdFinal
		{
			get { return txtFwdStbrdFinal.Text; }
			set { txtFwdStbrdFinal.Text = value; }
		}

		/// <summary>
		/// The mean box is a separate control from the port and starboard boxes. Nothing here keeps
		/// it in step with those two readings; whoever sets them must also set the mean.
		/// </summary>
		public string FwdDraftMean
		{
			get { return txtFwdMean.Text; }
			set { txtFwdMean.Text = value; }
		}

		public string FwdDraftMeanFinal
		{
			get { return txtFwdMeanFinal.Text; }
			set { txtFwdMeanFinal.Text = value; }
		}

		/// <summary>
		/// FwdDraftCorrection wraps txtFwdCorrPP, not a box named for Correction. Keep this mapping
		/// in mind when tracing where the correction value lands.
		/// </summary>
		public string FwdDraftCorrection
		{
			get { return txtFwdCorrPP.Text; }
			set { txtFwdCorrPP.Text = value; }
		}

		public string FwdDraftCorrectionFinal
		{
			get { return txtFwdCorrPPFinal.Text; }
			set { txtFwdCorrPPFinal.Text = value; }
		}

		/// <summary>
		/// The corrected forward draft is stored as given. Nothing here checks it against the mean
		/// and the correction.
		/// </summary>
		public string FwdDraftCorrected
		{
			get { return txtFwdCorrected.Text; }
			set { txtFwdCorrected.Text = value; }
		}

		public string FwdDraftCorrectedFinal
		{
			get { return txtFwdCorrectedFinal.Text; }
			set { txtFwdCorrectedFinal.Text = value; }
		}

		/// <summary>
		/// The aft draft properties mirror the forward group one for one. AftDraftCorrection maps
		/// to txtAftCorrPP in the same way.
		/// </summary>
		public string AftDraftPort
		{
			get { return txtAftPort.Text; }
			set { txtAftPort.Text = value; }
		}

		public string AftDraftPortFinal
		{
			get { return txtAftPortFinal.Text; }
			set { txtAftPortFinal.Text = value; }
		}

		public string AftDraftStbrd
		{
			get { return txtAftStbrd.Text; }
			set { txtAftStbrd.Text = value; }
		}

		public string AftDraftStbrdFinal
		{
			get { return txtAftStbrdFinal.Text; }
			set { txtAftStbrdFinal.Text = value; }
		}

		public string AftDraftMean
		{
			get { return txtAftMean.Text; }
			set { txtAftMean.Text = value; }
		}

		public string AftDraftMeanFinal
		{
			get { return txtAftMeanFinal.Text; }
			set { txtAftMeanFinal.Text = value; }
		}

		/// <summary>
		/// AftDraftCorrection and AftDraftCorrectionFinal wrap txtAftCorrPP and txtAftCorrPPFinal.
		/// </summary>
		public string AftDraftCorrection
		{
			get { return txtAftCorrPP.Text; }
			set { txtAftCorrPP.Text = value; }
		}

		public string AftDraftCorrectionFinal
		{
			get { return txtAftCorrPPFinal.Text; }
			set { txtAftCorrPPFinal.Text = value; }
		}

		public string AftDraftCorrected
		{
			get { return txtAftCorrected.Text; }
			set { txtAftCorrected.Text = value; }
		}

		public string AftDraftCorrectedFinal
		{
			get { return txtAftCorrectedFinal.Text; }
			set { txtAftCorrectedFinal.Text = value; }
		}

		/// <summary>
		/// The midship draft properties mirror the forward and aft groups. MidDraftCorrection maps
		/// to txtMidCorrPP.
		/// </summary>
		public string MidDraftPort
		{
			get { return txtMidPort.Text; }
			set { txtMidPort.Text = value; }
		}

		public string MidDraftPortFinal
		{
			get { return txtMidPortFinal.Text; }
			set { txtMidPortFinal.Text = value; }
		}

		public string MidDraftStbrd
		{
			get { return txtMidStbrd.Text; }
			set { txtMidStbrd.Text = value; }
		}

		public string MidDraftStbrdFinal
		{
			get { return txtMidStbrdFinal.Text; }
			set { txtMidStbrdFinal.Text = value; }
		}

		public string MidDraftMean
		{
			get { return txtMidMean.Text; }
			set { txtMidMean.Text = value; }
		}

		public string MidDraftMeanFinal
		{
			get { return txtMidMeanFinal.Text; }
			set { txtMidMeanFinal.Text = value; }
		}

		/// <summary>
		/// MidDraftCorrection and MidDraftCorrectionFinal wrap txtMidCorrPP and txtMidCorrPPFinal.
		/// </summary>
		public string MidDraftCorrection
		{
			get { return txtMidCorrPP.Text; }
			set { txtMidCorrPP.Text = value; }
		}

		public string MidDraftCorrectionFinal
		{
			get { return txtMidCorrPPFinal.Text; }
			set { txtMidCorrPPFinal.Text = value; }
		}

		public string MidDraftCorrected
		{
			get { return txtMidCorrected.Text; }
			set { txtMidCorrected.Text = value; }
		}

		public string MidDraftCorrectedFinal
		{
			get { return txtMidCorrectedFinal.Text; }
			set { txtMidCorrectedFinal.Text = value; }
		}

		/// <summary>
		/// IFO wraps txtFO and IFOFinal wraps txtFOFinal. These are the one stores pair whose
		/// property name differs from its box name.
		/// </summary>
		public string IFO
		{
			get { return txtFO.Text; }
			set { txtFO.Text = value; }
		}

		public string IFOFinal
		{
			get { return txtFOFinal.Text; }
			set { txtFOFinal.Text = value; }
		}

		/// <summary>
		/// The gas oil, lube oil, ballast water, fresh water and other properties each map to the
		/// box of the same abbreviation, with a Final twin for the final survey.
		/// </summary>
		public string GO
		{
			get { return txtGO.Text; }
			set { txtGO.Text = value; }
		}

		public string GOFinal
		{
			get { return txtGOFinal.Text; }
			set { txtGOFinal.Text = value; }
		}

		public string LO
		{
			get { return txtLO.Text; }
			set { txtLO.Text = value; }
		}

		public string LOFinal
		{
			get { return txtLOFinal.Text; }
			set { txtLOFinal.Text = value; }
		}

		public string BW
		{
			get { return txtBW.Text; }
			set { txtBW.Text = value; }
		}

		public string BWFinal
		{
			get { return txtBWFinal.Text; }
			set { txtBWFinal.Text = value; }
		}

		public string FW
		{
			get { return txtFW.Text; }
			set { txtFW.Text = value; }
		}

		public string FWFinal
		{
			get { return txtFWFinal.Text; }
			set { txtFWFinal.Text = value; }
		}

		/// <summary>
		/// The Other and OtherFinal boxes hold any remaining stores figure for each survey.
		/// </summary>
		public string Other
		{
			get { return txtOther.Text; }
			set { txtOther.Text = value; }
		}

		public string OtherFinal
		{
			get { return txtOtherFinal.Text; }
			set { txtOtherFinal.Text = value; }
		}

		/// <summary>
		/// Trim is read and written as text. Its sign, or any other convention, is whatever the
		/// writer puts in the box.
		/// </summary>
		public string Trim
		{
			get { return txtTrim.Text; }
			set { txtTrim.Text = value; }
		}

		public string TrimFinal
		{
			get { return txtTrimFinal.Text; }
			set { txtTrimFinal.Text = value; }
		}

		/// <summary>
		/// MidshipMeanDraft wraps txtMidshipMean. This is a different box from MidDraftMean, which
		/// wraps txtMidMean in the draft readings group.
		/// </summary>
		public string MidshipMeanDraft
		{
			get { return txtMidshipMean.Text; }
			set { txtMidshipMean.Text = value; }
		}

		public string MidshipMeanDraftFinal
		{
			get { return txtMidshipMeanFinal.Text; }
			set { txtMidshipMeanFinal.Text = value; }
		}

		/// <summary>
		/// FwdAftMeanDraft wraps txtForeAftMean, with Fwd in the property name and Fore in the box
		/// name.
		/// </summary>
		public string FwdAftMeanDraft
		{
			get { return txtForeAftMean.Text; }
			set { txtForeAftMean.Text = value; }
		}

		public string FwdAftMeanDraftFinal
		{
			get { return txtForeAftMeanFinal.Text; }
			set { txtForeAftMeanFinal.Text = value; }
		}

		/// <summary>
		/// HullDeformation wraps txtHullDef, and HullDeformationFinal wraps txtHullDefFinal.
		/// </summary>
		public string HullDeformation
		{
			get { return txtHullDef.Text; }
			set { txtHullDef.Text = value; }
		}

		public string HullDeformationFinal
		{
			get { return txtHullDefFinal.Text; }
			set { txtHullDefFinal.Text = value; }
		}

		/// <summary>
		/// MeanOfMeanDraft wraps txtMeanOfMean. Like the other results, it holds whatever text was
		/// last written to it.
		/// </summary>
		public string MeanOfMeanDraft
		{
			get { return txtMeanOfMean.Text; }
			set { txtMeanOfMean.Text = value; }
		}

		public string MeanOfMeanDraftFinal
		{
			get { return txtMeanOfMeanFinal.Text; }
			set { txtMeanOfMeanFinal.Text = value; }
		}

		/// <summary>
		/// LCF, TPC and DMTC each pair an initial box with a Final box. Their matching displacement
		/// boxes, txtDispl and txtDisplFinal, have no property here.
		/// </summary>
		public string LCF
		{
			get { return txtLCF.Text; }
			set { txtLCF.Text = value; }
		}

		public string LCFFinal
		{
			get { return txtLCFFinal.Text; }
			set { txtLCFFinal.Text = value; }
		}

		public string TPC
		{
			get { return txtTPC.Text; }
			set { txtTPC.Text = value; }
		}

		public string TPCFinal
		{
			get { return txtTPCFinal.Text; }
			set { txtTPCFinal.Text = value; }
		}

		public string DMTC
		{
			get { return txtDMTC.Text; }
			set { txtDMTC.Text = value; }
		}

		public string DMTCFinal
		{
			get { return txtDMTCFinal.Text; }
			set { txtDMTCFinal.Text = value; }
		}

		/// <summary>
		/// FirstCorrection is the only wrapper for the correction boxes, and it covers only the
		/// initial survey. txt1stCorrFinal, the second and density corrections, and the
		/// displacement and total boxes are reached only through their fields.
		/// </summary>
		public string FirstCorrection
		{
			get { return txt1stCorr.Text; }
			set { txt1stCorr.Text = value; }
		}

		#endregion Assigning textbox's text properties
	}
}
