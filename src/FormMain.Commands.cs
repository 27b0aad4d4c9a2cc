/*
 * Runs the main window's commands: startup setup, toolbar dispatch, creating, opening and saving
 * voyage files, and switching the survey fields between manual and vessel-based modes.
 * BarItemClick routes each toolbar click by item name to a handler. New, open and exit paths go
 * through CloseVoyage first, so unsaved changes are offered for saving. The shared flags
 * bManualSurvey, currentVessel, dirty and fileName tie the steps together. Each survey rebuild
 * ends by locking the final-survey fields, which only EnableFinalTextBoxes unlocks again.
 */
namespace DraftSurvey
{
    using System;
    using System.ComponentModel;
    using System.Resources;
    using System.Windows.Forms;
	using DevComponents.DotNetBar;
    using Raxp.Utils;

    public partial class FormMain : System.Windows.Forms.Form
    {
        /// <summary>
        /// Startup runs in a fixed order. Menus are set from the saved default mode, the saved
        /// toolbar layout is restored, and the print objects are wired. Tool buttons whose files
        /// are missing are disabled, and the registration check runs last.
        /// </summary>
        private void FormMain_Load(object sender, System.EventArgs e)
        {
            // This uses bManual, the saved default mode, not bManualSurvey. With bManual true, the
            // three table editors start disabled.
            this.EnableMenuItems(bManual);

            // When the option is off, the tray icon is left as it is here rather than hidden.
            if ( bMinimizeToTray ) 
            {
                notifyIcon.ShowInSysTray = true;
            }
		
            // This is the same file ClosingSaveData writes on close. On the very first run it does
            // not exist yet, so the designer layout stays.
            string Layout = System.Windows.Forms.Application.StartupPath + "\\MainLayout.xml";
            if ( System.IO.File.Exists(Layout) ) dnb.LoadLayout(Layout);

		    // One PrintDocument serves both dialogs, so preview and printing draw the same pages
		    // through OnPrintReport.
		    prndoc = new System.Drawing.Printing.PrintDocument();
		    prndlg = new System.Windows.Forms.PrintDialog();
		    predlg = new System.Windows.Forms.PrintPreviewDialog();
		    prndoc.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.OnPrintReport);
		    predlg.Document = prndoc;
		    prndlg.Document = prndoc;

            // Disabling these buttons when the executable or help file is absent keeps
            // BarItemClick from trying to start a file that is not there.
            if ( !System.IO.File.Exists(System.Environment.SystemDirectory + "\\calc.exe") ) dnb.GetItem("bShowCalculator").Enabled = false;
            if ( !System.IO.File.Exists(System.Environment.SystemDirectory + "\\notepad.exe") ) dnb.GetItem("bShowNotepad").Enabled = false;
            if ( !System.IO.File.Exists(System.Windows.Forms.Application.StartupPath + "\\DraftSurveyHelp.chm") ) dnb.GetItem("bHelpContents").Enabled = false;

            // This runs after every control is set up.
            CheckRegistration();
        }

        /// <summary>
        /// Dispatches on the item's Name, so each case string must match the name given to the
        /// toolbar item. A name with no case does nothing. The sender is cast directly, so every
        /// item wired here must be a BaseItem.
        /// </summary>
        private void BarItemClick(object sender, System.EventArgs e)
        {
            DevComponents.DotNetBar.BaseItem clickedItem = (DevComponents.DotNetBar.BaseItem)sender;
            switch ( clickedItem.Name )
            {
                case "bNew":
                {
                    NewVoyage();
                    break;
                }
                case "bOpen":
                {
                    OpenVoyage(null);
                    break;
                }
                case "bSave":
                {
                    SaveVoyage(SaveType.Save);
                    break;
                }
                case "bSaveAs":
                {
                    SaveVoyage(SaveType.SaveAs);
                    break;
                }
                case "bSaveCopyAs":
                {
                    SaveVoyage(SaveType.SaveCopyAs);
                    break;
                }
                case "bExport":
                {
                    ExportFullReportToTextFile();
                    break;
                }
                case "bPrintPreview":
                {

                    PrintPreview();
                    break;
                }
                case "bPrint":
                {
                    PrintVoyage();
                    break;
                }
                // Setting bCouldClose before Close lets FormMain_Closing really exit even when
                // exit-as-minimize is on. Without it, the close would only hide or restore the
                // window.
                case "bExit":
                {
                    bCouldClose = true;
                    Close();
                    break;
                }
                case "bCalculate":
                {
                    CalculateDraft();
                    break;
                }
                case "bSelectShip":
                {
                    SelectShip();
                    break;
                }
                case "bCreateShip":
                {
                    ShowFormNewShip();
                    break;
                }
                case "bShowGeneral":
                {
                    ShowGeneralTable();
                    break;
                }
                case "bShowParticulars":
                {
                    ShowParticularsTable();
                    break;
                }
                case "bShowHydrostatic":
                {
                    ShowHydrostaticTable();
                    break;
                }
                case "bOptions":
                {
                    ShowOptionsForm();
                    break;
                }
                // This button was disabled at load if the executable is missing, so this path runs
                // only when the file existed then.
                case "bShowCalculator":
                {
                    RunProcess(System.Environment.SystemDirectory + "\\calc.exe");
                    break;
                }
                case "bShowNotepad":
                {
                    RunProcess(System.Environment.SystemDirectory  + "\\notepad.exe");
                    break;
                }
                case "bHelpContents":
                {
                    RunProcess(System.Windows.Forms.Application.StartupPath + "\\DraftSurveyHelp.chm");
				    break;
			    }
                case "bRegister":
                {
                    ShowRegisterForm();
                    break;
                }
                case "bVisitWeb":
                {
                    RunProcess("http://www.shipsoft.example/news.htm");
                    break;
                }
                case "bPurchase":
                {
                    RunProcess("http://www.shipsoft.example/purchase.htm");
                    break;
                }
                case "bAbout":
                {
                    ShowAboutForm();
                    break;
                }
            }
        }

        /// <summary>
        /// Starts an empty survey in the saved default mode. If the user cancels the save prompt,
        /// or the save fails, it returns false and the current form is left untouched.
        /// </summary>
        private bool NewVoyage()
	    {
		    if ( !CloseVoyage() ) return false;
		    ClearTextBoxes();

		    // The saved default mode decides here, not the mode of the voyage being closed. In
		    // auto mode the survey is rebuilt from defaultVessel.
		    if ( bManual ) CreateManualSurvey();
		    else CreateAutoSurvey(defaultVessel);

		    // Clearing dirty and the file name makes the caption show the untitled name. The next
		    // Save then opens the save dialog, because Empty(fileName) is true.
		    SetDirty(false);
		    SetFileName(null);
		    return true;
	    }

	    /// <summary>
	    /// Returns true when work may be discarded or has been saved. Unchanged data passes without
	    /// a prompt. Yes returns SaveVoyage's result, so cancelling the save dialog or a write
	    /// error also stops the caller.
	    /// </summary>
	    private bool CloseVoyage()
	    {
		    if ( !dirty ) return true;

		    System.Windows.Forms.DialogResult resultSave = System.Windows.Forms.MessageBox.Show(this, "Save changes?", System.Windows.Forms.Application.ProductName, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
		    switch ( resultSave )
		    {
			    case System.Windows.Forms.DialogResult.Yes:
			    {
				    return SaveVoyage(SaveType.Save);
			    }
			    case System.Windows.Forms.DialogResult.No:
			    {
				    return true;
			    }
			    case System.Windows.Forms.DialogResult.Cancel:
			    {
				    return false;
			    }
		    }
		    // Reached only if the message box returns something other than Yes, No or Cancel,
		    // which is then treated as cancelling.
		    return false;
	    }

	    /// <summary>
	    /// Save reuses fileName when it is set. Save As, Save Copy As, or a missing name always
	    /// open the dialog first. The form's values are copied into a fresh Voyage and written as
	    /// XML.
	    /// </summary>
	    private bool SaveVoyage(SaveType type)
	    {
		    string newFileName = fileName;
		    // For example, Save with fileName "C:\v\trip.voy" writes straight to that path. Save
		    // As on the same state opens the dialog with "trip.voy" offered.
		    if ( type == SaveType.SaveAs || type == SaveType.SaveCopyAs || Empty(newFileName) )
		    {
			    System.Windows.Forms.SaveFileDialog saveFileDialog = new System.Windows.Forms.SaveFileDialog();

			    // The dialog starts in a per-vessel folder under the program folder. After a
			    // manual survey currentVessel is "Manual_Calculations", so that folder name is
			    // used.
			    saveFileDialog.InitialDirectory = System.Windows.Forms.Application.StartupPath + "\\Voyages\\" + currentVessel;
			    saveFileDialog.Filter = "Voyage Files ( *.voy )| *.voy";
			    saveFileDialog.FilterIndex = 1;
			    saveFileDialog.Title = "Save Voyage";
			    if ( !Empty(newFileName) ) saveFileDialog.FileName = System.IO.Path.GetFileName(newFileName);
			    else saveFileDialog.FileName = "Untitled.voy";

			    System.Windows.Forms.DialogResult result = saveFileDialog.ShowDialog(this);
			    if ( result != System.Windows.Forms.DialogResult.OK ) return false;

			    newFileName = saveFileDialog.FileName;
		    }

		    Voyage data = new Voyage();
		    // Filling the data happens before the try block, so only opening, serializing and
		    // writing the file are caught below.
		    CreateVoyageData(data);

		    try
		    {
			    // FileMode.Create truncates an existing file. FileShare.None keeps other processes
			    // from opening it while it is written.
			    using (  System.IO.Stream stmVoyage = new System.IO.FileStream(newFileName,System.IO.FileMode.Create, System.IO.FileAccess.Write, System.IO.FileShare.None) )
			    {
				    System.Xml.Serialization.XmlSerializer x = new System.Xml.Serialization.XmlSerializer( typeof(Voyage));
				    // Encoding.Default writes with the system's default encoding rather than a
				    // fixed one, so a file's text bytes depend on the machine that saved it.
				    System.IO.TextWriter writer = new System.IO.StreamWriter( stmVoyage, System.Text.Encoding.Default);
				    x.Serialize( writer, data );
				    // Closing the writer flushes the buffered XML before the using block disposes
				    // the stream.
				    writer.Close();
			    }
		    }
		    catch		    (Exception ex)
		    {
			    System.Windows.Forms.MessageBox.Show(this, "Can't save file: " + newFileName + "\r\n" + ex.Message, System.Windows.Forms.Application.ProductName);
			    return false;
		    }

		    // A copy leaves the form tied to its current file and dirty state. Save and Save As
		    // switch the form to the new file and mark it clean.
		    if ( type != SaveType.SaveCopyAs )
		    {
			    SetDirty(false);
			    SetFileName(newFileName);
		    }
		    ShellApi.AddToRecentDocs(newFileName);
		    return true;
	    }

	    /// <summary>
	    /// A null or empty name opens the file dialog. A given name is loaded directly after the
	    /// unsaved-changes prompt.
	    /// </summary>
	    public bool OpenVoyage(string newFileName)
	    {
		    if ( !CloseVoyage() ) return false;

		    if ( Empty(newFileName) )
		    {
			    System.Windows.Forms.OpenFileDialog openFileDialog = new System.Windows.Forms.OpenFileDialog();

			    openFileDialog.InitialDirectory = System.Windows.Forms.Application.StartupPath + "\\Voyages\\";
			    openFileDialog.Filter = "Voyage Files ( *.voy )| *.voy";
			    openFileDialog.FilterIndex = 1;
			    openFileDialog.Title = "Open Voyage";

			    System.Windows.Forms.DialogResult result = openFileDialog.ShowDialog(this);
			    if ( result != System.Windows.Forms.DialogResult.OK ) return false;
			    newFileName = openFileDialog.FileName;
		    }

		    // LoadVoyageData sets bManualSurvey from the file and rebuilds the survey. The steps
		    // below read that new mode.
		    LoadVoyageData(newFileName);

		    // Menus follow the loaded file's mode, so a manual voyage disables the table editors.
		    this.EnableMenuItems(bManualSurvey);
            EnableTextBoxes();
            // EnableTextBoxes ends by locking all final fields, so this call must come after it.
            // Otherwise a loaded voyage's final readings could not be edited.
            EnableFinalTextBoxes();

		    // The status bar shows the vessel as m/v plus the name in quotes. For vessel Aurora
		    // the text is m/v  " Aurora ", with two spaces after m/v.
		    dnb.Bars["barStatus"].Items["lSecond"].Text = string.Format("m/v " + " \" " + currentVessel + " \"" );
		    SetDirty(false);
		    SetFileName(newFileName);
		    ShellApi.AddToRecentDocs(newFileName);
		    return true;
	    }

	    /// <summary>
	    /// The general, particulars and hydrostatic editors work on a vessel's tables. They are
	    /// turned off for manual surveys, which have no such tables.
	    /// </summary>
	    private void EnableMenuItems(bool manual)
	    {
		    if ( manual )
		    {
                dnb.GetItem("bShowHydrostatic").Enabled = false;
                dnb.GetItem("bShowParticulars").Enabled = false;
                dnb.GetItem("bShowGeneral").Enabled = false;
		    }
		    else
		    {
                dnb.GetItem("bShowHydrostatic").Enabled = true;
                dnb.GetItem("bShowParticulars").Enabled = true;
                dnb.GetItem("bShowGeneral").Enabled = true;
		    }
	    }

	    /// <summary>
	    /// In manual mode the user types the vessel particulars, draft-mark corrections and
	    /// hydrostatic values. In auto mode these come from the vessel's data through
	    /// CreateAutoSurvey, so the boxes are made read-only and disabled. Both ReadOnly and
	    /// Enabled are set so the two states stay consistent.
	    /// </summary>
	    private void EnableTextBoxes()
	    {
		    if ( bManualSurvey )
		    {
                this.txtVesselName.ReadOnly = false;
                this.txtVesselName.Enabled  = true;
                this.txtPortOfRegistry.ReadOnly = false;
                this.txtPortOfRegistry.Enabled  = true;
                this.txtFlag.ReadOnly = false;
                this.txtFlag.Enabled  = true;
                this.txtCaptain.ReadOnly = false;
                this.txtCaptain.Enabled  = true;
                this.txtChOfficer.ReadOnly = false;
                this.txtChOfficer.Enabled  = true;
                this.txtOwners.ReadOnly = false;
                this.txtOwners.Enabled  = true;

                this.txtLOA.ReadOnly = false;
                this.txtLOA.Enabled  = true;
                this.txtLightShip.ReadOnly = false;
                this.txtLightShip.Enabled  = true;
                this.txtLength.ReadOnly = false;
                this.txtLength.Enabled  = true;
                this.txtBreadth.ReadOnly = false;
                this.txtBreadth.Enabled  = true;
                this.txtSummerDraft.ReadOnly = false;
                this.txtSummerDraft.Enabled  = true;
                this.txtSummerDispl.ReadOnly = false;
                this.txtSummerDispl.Enabled  = true;
                this.txtSummerDW.ReadOnly = false;
                this.txtSummerDW.Enabled  = true;
                this.txtGRT.ReadOnly = false;
                this.txtGRT.Enabled  = true;
                this.txtNRT.ReadOnly = false;
                this.txtNRT.Enabled  = true;

                this.txtFwdCorrPP.ReadOnly = false;
                this.txtFwdCorrPP.Enabled  = true;
                this.txtAftCorrPP.ReadOnly = false;
                this.txtAftCorrPP.Enabled  = true;
                this.txtMidCorrPP.ReadOnly = false;
                this.txtMidCorrPP.Enabled  = true;
                this.txtDispl.ReadOnly = false;
                this.txtDispl.Enabled  = true;
                this.txtLCF.ReadOnly = false;
                this.txtLCF.Enabled  = true;
                this.txtTPC.ReadOnly = false;
                this.txtTPC.Enabled  = true;
                this.txtDMTC.ReadOnly = false;
                this.txtDMTC.Enabled  = true;
		    }
		    else
		    {
                this.txtVesselName.ReadOnly = true;
                this.txtVesselName.Enabled  = false;
                this.txtPortOfRegistry.ReadOnly = true;
                this.txtPortOfRegistry.Enabled  = false;
                this.txtFlag.ReadOnly = true;
                this.txtFlag.Enabled  = false;
                this.txtCaptain.ReadOnly = true;
                this.txtCaptain.Enabled  = false;
                this.txtChOfficer.ReadOnly = true;
                this.txtChOfficer.Enabled  = false;
                this.txtOwners.ReadOnly = true;
                this.txtOwners.Enabled  = false;

                this.txtLOA.ReadOnly = true;
                this.txtLOA.Enabled  = false;
                this.txtLightShip.ReadOnly = true;
                this.txtLightShip.Enabled  = false;
                this.txtLength.ReadOnly = true;
                this.txtLength.Enabled  = false;
                this.txtBreadth.ReadOnly = true;
                this.txtBreadth.Enabled  = false;
                this.txtSummerDraft.ReadOnly = true;
                this.txtSummerDraft.Enabled  = false;
                this.txtSummerDispl.ReadOnly = true;
                this.txtSummerDispl.Enabled  = false;
                this.txtSummerDW.ReadOnly = true;
                this.txtSummerDW.Enabled  = false;
                this.txtGRT.ReadOnly = true;
                this.txtGRT.Enabled  = false;
                this.txtNRT.ReadOnly = true;
                this.txtNRT.Enabled  = false;

                this.txtFwdCorrPP.ReadOnly = true;
                this.txtFwdCorrPP.Enabled  = false;
                this.txtAftCorrPP.ReadOnly = true;
                this.txtAftCorrPP.Enabled  = false;
                this.txtMidCorrPP.ReadOnly = true;
                this.txtMidCorrPP.Enabled  = false;
                this.txtDispl.ReadOnly = true;
                this.txtDispl.Enabled  = false;
                this.txtLCF.ReadOnly = true;
                this.txtLCF.Enabled  = false;
                this.txtTPC.ReadOnly = true;
                this.txtTPC.Enabled  = false;
                this.txtDMTC.ReadOnly = true;
                this.txtDMTC.Enabled  = false;
		    }
		    // Every rebuild locks the final-survey inputs. They open again only through
		    // EnableFinalTextBoxes, called after a successful initial calculation or after opening
		    // a file.
		    DisableFinalTextBoxes();
	    }

	    /// <summary>
	    /// Final draft readings and stores are always editable. The final hydrostatic values and
	    /// draft-mark corrections are editable only in manual mode, since in auto mode they come
	    /// from the vessel tables.
	    /// </summary>
	    private void EnableFinalTextBoxes()
	    {
            this.txtFwdPortFinal.ReadOnly = false;
            this.txtFwdPortFinal.Enabled  = true;
            this.txtFwdStbrdFinal.ReadOnly = false;
            this.txtFwdStbrdFinal.Enabled  = true;
            this.txtAftPortFinal.ReadOnly = false;
            this.txtAftPortFinal.Enabled  = true;
            this.txtAftStbrdFinal.ReadOnly = false;
            this.txtAftStbrdFinal.Enabled  = true;
            this.txtMidPortFinal.ReadOnly = false;
            this.txtMidPortFinal.Enabled  = true;
            this.txtMidStbrdFinal.ReadOnly = false;
            this.txtMidStbrdFinal.Enabled  = true;

            this.txtFOFinal.ReadOnly = false;
            this.txtFOFinal.Enabled  = true;
            this.txtGOFinal.ReadOnly = false;
            this.txtGOFinal.Enabled  = true;
            this.txtLOFinal.ReadOnly = false;
            this.txtLOFinal.Enabled  = true;
            this.txtFWFinal.ReadOnly = false;
            this.txtFWFinal.Enabled  = true;
            this.txtBWFinal.ReadOnly = false;
            this.txtBWFinal.Enabled  = true;
            this.txtOtherFinal.ReadOnly = false;
            this.txtOtherFinal.Enabled  = true;

		    if ( bManualSurvey )
		    {
                this.txtDisplFinal.ReadOnly = false;
                this.txtDisplFinal.Enabled  = true;
                this.txtLCFFinal.ReadOnly = false;
                this.txtLCFFinal.Enabled  = true;
                this.txtTPCFinal.ReadOnly = false;
                this.txtTPCFinal.Enabled  = true;
                this.txtDMTCFinal.ReadOnly = false;
                this.txtDMTCFinal.Enabled  = true;

                this.txtFwdCorrPPFinal.ReadOnly = false;
                this.txtFwdCorrPPFinal.Enabled  = true;
                this.txtAftCorrPPFinal.ReadOnly = false;
                this.txtAftCorrPPFinal.Enabled  = true;
                this.txtMidCorrPPFinal.ReadOnly = false;
                this.txtMidCorrPPFinal.Enabled  = true;
		    }
		    else
		    {
                this.txtDisplFinal.ReadOnly = true;
                this.txtDisplFinal.Enabled  = false;
                this.txtLCFFinal.ReadOnly = true;
                this.txtLCFFinal.Enabled  = false;
                this.txtTPCFinal.ReadOnly = true;
                this.txtTPCFinal.Enabled  = false;
                this.txtDMTCFinal.ReadOnly = true;
                this.txtDMTCFinal.Enabled  = false;

                this.txtFwdCorrPPFinal.ReadOnly = true;
                this.txtFwdCorrPPFinal.Enabled  = false;
                this.txtAftCorrPPFinal.ReadOnly = true;
                this.txtAftCorrPPFinal.Enabled  = false;
                this.txtMidCorrPPFinal.ReadOnly = true;
                this.txtMidCorrPPFinal.Enabled  = false;
		    }

	    }

	    /// <summary>
	    /// Locks every final-survey input, including the correction and hydrostatic fields that
	    /// EnableFinalTextBoxes opens only in manual mode.
	    /// </summary>
	    private void DisableFinalTextBoxes()
	    {
            this.txtFwdPortFinal.ReadOnly = true;
            this.txtFwdPortFinal.Enabled  = false;
            this.txtFwdStbrdFinal.ReadOnly = true;
            this.txtFwdStbrdFinal.Enabled  = false;
            this.txtFwdCorrPPFinal.ReadOnly = true;
            this.txtFwdCorrPPFinal.Enabled  = false;
            this.txtAftPortFinal.ReadOnly = true;
            this.txtAftPortFinal.Enabled  = false;
            this.txtAftStbrdFinal.ReadOnly = true;
            this.txtAftStbrdFinal.Enabled  = false;
            this.txtAftCorrPPFinal.ReadOnly = true;
            this.txtAftCorrPPFinal.Enabled  = false;
            this.txtMidPortFinal.ReadOnly = true;
            this.txtMidPortFinal.Enabled  = false;
            this.txtMidStbrdFinal.ReadOnly = true;
            this.txtMidStbrdFinal.Enabled  = false;
            this.txtMidCorrPPFinal.ReadOnly = true;
            this.txtMidCorrPPFinal.Enabled  = false;

            this.txtFOFinal.ReadOnly = true;
            this.txtFOFinal.Enabled  = false;
            this.txtGOFinal.ReadOnly = true;
            this.txtGOFinal.Enabled  = false;
            this.txtLOFinal.ReadOnly = true;
            this.txtLOFinal.Enabled  = false;
            this.txtFWFinal.ReadOnly = true;
            this.txtFWFinal.Enabled  = false;
            this.txtBWFinal.ReadOnly = true;
            this.txtBWFinal.Enabled  = false;
            this.txtOtherFinal.ReadOnly = true;
            this.txtOtherFinal.Enabled  = false;

            this.txtDisplFinal.ReadOnly = true;
            this.txtDisplFinal.Enabled  = false;
            this.txtLCFFinal.ReadOnly = true;
            this.txtLCFFinal.Enabled  = false;
            this.txtTPCFinal.ReadOnly = true;
            this.txtTPCFinal.Enabled  = false;
            this.txtDMTCFinal.ReadOnly = true;
            this.txtDMTCFinal.Enabled  = false;
	    }

	    /// <summary>
	    /// A manual survey uses the fixed vessel name "Manual_Calculations". No Calculations object
	    /// is built here, so calc and the data sets keep whatever they held before.
	    /// </summary>
	    private void CreateManualSurvey()
	    {
		    bManualSurvey = true;
		    currentVessel = "Manual_Calculations";
		    EnableTextBoxes();
		    dnb.Bars["barStatus"].Items["lSecond"].Text = string.Format("m/v " + " \" " + currentVessel + " \"" );
	    }

	    /// <summary>
	    /// Builds a Calculations object for the vessel and copies its particulars into the form.
	    /// Numbers are formatted with three decimals, for example a LOA of 189.5 shows as
	    /// "189.500". The three data sets are taken from the same object, so the table editors and
	    /// later calculations work on this vessel's tables.
	    /// </summary>
	    private void CreateAutoSurvey(string vessel)
	    {
		    bManualSurvey = false;
		    currentVessel = vessel;
		    EnableTextBoxes();
		    // The text boxes were already locked by EnableTextBoxes above, so the values written
		    // next are display-only in auto mode.
		    calc					= new Calculations(vessel);
		    VesselName				= calc.vesselName;
		    PortOfRegistry			= calc.PortOfRegistry;
		    Flag					= calc.Flag;
		    Captain					= calc.Captain;
		    ChOfficer				= calc.ChiefOfficer;
		    Owners					= calc.Owner;
		    LOA						= calc.LOA.ToString("F3");
            Length					= calc.lpp.ToString("F3");
            LightShip				= calc.lightShip.ToString("F3");
		    Breadth					= calc.Breadth.ToString("F3");
		    SummerDraft				= calc.SummerDraft.ToString("F3");
		    SummerDisplacement		= calc.SummerDisplacement.ToString("F3");
		    SummerDeadweight		= calc.SummerDeadweight.ToString("F3");
		    GRT						= calc.GRT.ToString("F3");
		    NRT						= calc.NRT.ToString("F3");
		    // These data sets are handed by reference to the table editors. After an edit
		    // confirmed with OK, this method runs again to refresh the form from them.
		    dsHydrostatic			= calc.dsHydrostatic;
		    dsParticulars			= calc.dsParticulars;
		    dsGeneral				= calc.dsGeneral;
            dnb.Bars["barStatus"].Items["lSecond"].Text = string.Format("m/v " + " \" " + currentVessel + " \"" );
	    }
    }
}
