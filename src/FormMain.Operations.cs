/*
 * Moves draft survey values between the on-screen fields and a Voyage object that is written to or
 * read from XML voyage files. It rebuilds the survey as either a manual survey or a vessel-based
 * (auto) survey. Options, vessel selection and the table editors all finish by clearing fields and
 * calling CreateManualSurvey or CreateAutoSurvey, and options are persisted through profile.
 * Closing, resizing and the tray menu share bExitAsMinimize, bMinimizeToTray and bCouldClose to
 * decide whether a close really exits or only hides the window. CreateContextMenu must run before
 * CreateTrayIcon, which must run before LoadSettings.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Diagnostics;
using Microsoft.Win32;
using System.Xml;
using System.IO;
using System.Xml.Serialization;
using DevComponents.DotNetBar;
using Raxp.Utils;

namespace DraftSurvey
{
	// Main Menu items
	public enum eMenu
	{
		mnuNew, 		// "DraftSurvey.NET", right-click menu Ok/Exit
		mnuOpen, 		// "Open file ...", right-click menu Ok/Exit
		mnuSave, 		// "Save to file ...", right-click menu Yes/No
		mnuPrint1, 		// "Print ...", right-click menu Yes/No
		mnuPrint2, 		// "Huff's' graph scale 1", right-click menu Yes/No
		mnuPrint3,		// "Huff's' graph scale 2", right-click menu Yes/No
		mnuExit, 		// "Exit from application", Yes/No or exit
		mnuBack
	}

	public partial class FormMain : System.Windows.Forms.Form
	{
		#region Operations
		/// <summary>
		/// Copies the form's current values into v for saving. Text fields are trimmed. The numeric
		/// fields pass through string.Format with "F3", but they are strings already, which that
		/// format leaves as they are, so "12.3456" is stored as typed. Initial and final survey
		/// values are kept as pairs, the final one carrying the Final suffix, while Constant and
		/// TotalCargo have a single value each.
		/// </summary>
		private void CreateVoyageData( Voyage v )
		{
			
			v.bManualSurvey = bManualSurvey;
			v.VoyageNumber = VoyageNumber.Trim();
			v.VesselName = VesselName.Trim();
			v.PortOfRegistry = PortOfRegistry.Trim();
			v.Flag = Flag.Trim();
			v.GRT = string.Format("{0:F3}",GRT);
			v.NRT = string.Format("{0:F3}",NRT);
			// Length is stored under the LBP name, and LoadVoyageData maps it back the other way.
			v.LBP = string.Format("{0:F3}",Length );
			v.LOA = string.Format("{0:F3}",LOA);
			v.Breadth = string.Format("{0:F3}",Breadth);
			v.LightShip = string.Format("{0:F3}",LightShip);
			v.SummerDraft = string.Format("{0:F3}",SummerDraft);
			v.SummerDisplacement = string.Format("{0:F3}",SummerDisplacement);
			v.SummerDeadweight = string.Format("{0:F3}",SummerDeadweight);
			v.Captain = Captain.Trim();
			v.ChiefOfficer = ChOfficer.Trim();
			v.Owners = Owners.Trim();

			v.PortOfLoading = PortOfLoading.Trim();
			v.PortOfDischarge = PortOfDischarge.Trim();
			v.DateArrival = DateArrival.Trim();
			v.Date = Date.Trim();
			v.DateFinal = DateFinal.Trim();
			v.Surveyor = Surveyor.Trim();
			v.Cargo = Cargo.Trim();
			v.BL_Weight = string.Format("{0:F3}",BLWeight);
			v.DS_Weight = string.Format("{0:F3}",DSWeight );
			v.Density = string.Format("{0:F3}",Density );
			v.DensityFinal = string.Format("{0:F3}",DensityFinal );


			#region Initial Draft
			v.FwdDraftPort = string.Format("{0:F3}",FwdDraftPort );
			v.FwdDraftPortFinal = string.Format("{0:F3}",FwdDraftPortFinal );
			v.FwdDraftStbrd = string.Format("{0:F3}",FwdDraftStbrd );
			v.FwdDraftStbrdFinal = string.Format("{0:F3}",FwdDraftStbrdFinal );
			v.FwdDraftMean =string.Format("{0:F3}",FwdDraftMean );
			v.FwdDraftMeanFinal = string.Format("{0:F3}",FwdDraftMeanFinal );
			v.FwdDraftCorrection = string.Format("{0:F3}",FwdDraftCorrection );
			v.FwdDraftCorrectionFinal = string.Format("{0:F3}",FwdDraftCorrectionFinal );
			v.FwdDraftCorrected = string.Format("{0:F3}",FwdDraftCorrected );
			v.FwdDraftCorrectedFinal = string.Format("{0:F3}",FwdDraftCorrectedFinal );

			v.AftDraftPort = string.Format("{0:F3}",AftDraftPort );
			v.AftDraftPortFinal = string.Format("{0:F3}",AftDraftPortFinal );
			v.AftDraftStbrd = string.Format("{0:F3}",AftDraftStbrd );
			v.AftDraftStbrdFinal = string.Format("{0:F3}",AftDraftStbrdFinal );
			v.AftDraftMean = string.Format("{0:F3}",AftDraftMean );
			v.AftDraftMeanFinal = string.Format("{0:F3}",AftDraftMeanFinal );
			v.AftDraftCorrection = string.Format("{0:F3}",AftDraftCorrection );
			v.AftDraftCorrectionFinal = string.Format("{0:F3}",AftDraftCorrectionFinal );
			v.AftDraftCorrected = string.Format("{0:F3}",AftDraftCorrected );
			v.AftDraftCorrectedFinal = string.Format("{0:F3}",AftDraftCorrectedFinal );

			v.MidDraftPort = string.Format("{0:F3}",MidDraftPort );
			v.MidDraftPortFinal = string.Format("{0:F3}",MidDraftPortFinal );
			v.MidDraftStbrd = string.Format("{0:F3}",MidDraftStbrd );
			v.MidDraftStbrdFinal = string.Format("{0:F3}",MidDraftStbrdFinal );
			v.MidDraftMean = string.Format("{0:F3}",MidDraftMean );
			v.MidDraftMeanFinal = string.Format("{0:F3}",MidDraftMeanFinal );
			v.MidDraftCorrection = string.Format("{0:F3}",MidDraftCorrection );
			v.MidDraftCorrectionFinal = string.Format("{0:F3}",MidDraftCorrectionFinal );
			v.MidDraftCorrected = string.Format("{0:F3}",MidDraftCorrected );
			v.MidDraftCorrectedFinal = string.Format("{0:F3}",MidDraftCorrectedFinal );

			v.IFO = string.Format("{0:F3}",IFO );
			v.IFOFinal = string.Format("{0:F3}",IFOFinal );
			v.GO = string.Format("{0:F3}",GO );
			v.GOFinal = string.Format("{0:F3}",GOFinal );
			v.LO = string.Format("{0:F3}",LO );
			v.LOFinal = string.Format("{0:F3}",LOFinal );
			v.BW = string.Format("{0:F3}",BW);
			v.BWFinal = string.Format("{0:F3}",BWFinal );
			v.FW = string.Format("{0:F3}",FW );
			v.FWFinal = string.Format("{0:F3}",FWFinal );
			v.Other = string.Format("{0:F3}",Other);
			v.OtherFinal = string.Format("{0:F3}",OtherFinal );

			v.Trim = string.Format("{0:F3}",Trim );
			v.TrimFinal = string.Format("{0:F3}",TrimFinal );
			v.MidshipMeanDraft = string.Format("{0:F3}",MidshipMeanDraft );
			v.MidshipMeanDraftFinal = string.Format("{0:F3}",MidshipMeanDraftFinal );
			v.FwdAftMeanDraft = string.Format("{0:F3}",FwdAftMeanDraft );
			v.FwdAftMeanDraftFinal = string.Format("{0:F3}",FwdAftMeanDraftFinal );
			// Unlike the neighbouring values, the hull deformation pair is copied without the
			// three-decimal formatting.
			v.HullDeformation = HullDeformation;
			v.HullDeformationFinal = HullDeformationFinal ;
			v.MeanOfMeanDraft = string.Format("{0:F3}",MeanOfMeanDraft );
			v.MeanOfMeanDraftFinal = string.Format("{0:F3}",MeanOfMeanDraftFinal  );
			v.LCF = string.Format("{0:F3}",LCF );
			v.LCFFinal = string.Format("{0:F3}",LCFFinal ) ;
			v.TPC = string.Format("{0:F3}",TPC );
			v.TPCFinal = string.Format("{0:F3}",TPCFinal );
			v.DMTC = string.Format("{0:F3}",DMTC );
			v.DMTCFinal = string.Format("{0:F3}",DMTCFinal); 
			v.FirstCorrection = string.Format("{0:F3}",FirstCorrection );
			v.FirstCorrectionFinal = string.Format("{0:F3}",FirstCorrectionFinal );
			v.SecondCorrection = string.Format("{0:F3}",SecondCorrection );
			v.SecondCorrectionFinal = string.Format("{0:F3}",SecondCorrectionFinal );
			v.DensityCorrection = string.Format("{0:F3}",DensityCorrection );
			v.DensityCorrectionFinal = string.Format("{0:F3}",DensityCorrectionFinal);
			v.Displacement = string.Format("{0:F3}",Displacement );
			v.DisplacementFinal = string.Format("{0:F3}", DisplacementFinal );
			v.DisplacementCorrected = string.Format("{0:F3}",DisplacementCorrected );
			v.DisplacementCorrectedFinal = string.Format("{0:F3}",DisplacementCorrectedFinal );

			v.TotalStores = string.Format("{0:F3}",TotalStores );
			v.TotalStoresFinal = string.Format("{0:F3}",TotalStoresFinal ) ;
			v.DisplacementLessDed = string.Format("{0:F3}",DisplacementLessDed );
			v.DisplacementLessDedFinal = string.Format("{0:F3}",DisplacementLessDedFinal );
			v.Constant = string.Format("{0:F3}",Constant );
			v.TotalCargo = string.Format("{0:F3}",TotalCargo );

			v.Remarks = Remarks.Trim();
			#endregion
		}

		/// <summary>
		/// Replaces the form's contents with a voyage read from fileName and returns true, or shows
		/// the error and returns false. Fields are cleared before the try block, so after a failure
		/// the form stays empty or holds only the values assigned before the exception.
		/// </summary>
		private bool LoadVoyageData( string fileName )
		{
			# region Draft Voyage data
			ClearTextBoxes();
			#endregion
			try
			{
				// FileShare.None keeps other processes from opening the file while it is read, and
				// the using block closes it on both success and failure.
				using( Stream fstr = new FileStream(fileName,FileMode.Open,FileAccess.Read,FileShare.None) )
				{
					XmlSerializer xmlSer = new XmlSerializer(typeof(Voyage));
					// With XmlResolver set to null, the reader does not fetch external DTDs or
					// entities referenced by the file.
					XmlReader reader = new XmlTextReader( fstr ) { XmlResolver = null };
					Voyage v = (Voyage)xmlSer.Deserialize(reader);
					
					#region Vessel data from Voyage
					bManualSurvey =  v.bManualSurvey ;
					VoyageNumber = v.VoyageNumber;
					VesselName = v.VesselName;
					PortOfRegistry = v.PortOfRegistry;
					Flag = v.Flag;
					GRT = v.GRT;
					NRT = v.NRT;
					LOA = v.LOA;
					Breadth = v.Breadth;
					SummerDraft = v.SummerDraft;
					SummerDisplacement = v.SummerDisplacement ;
					SummerDeadweight = v.SummerDeadweight ;
					Captain = v.Captain;
					ChOfficer = v.ChiefOfficer;
					Owners =  v.Owners;

					#endregion

					DateArrival = v.DateArrival;
					Surveyor = v.Surveyor;
					BLWeight = v.BL_Weight;
					DSWeight = v.DS_Weight;
					Cargo = v.Cargo;
					PortOfLoading = v.PortOfLoading;
					PortOfDischarge = v.PortOfDischarge;
					Date = v.Date;
					DateFinal = v.DateFinal;

					#region Draft Survey INITIAL DATA
					LightShip = v.LightShip ;
					// The LBP value from the file feeds the Length property, mirroring
					// CreateVoyageData.
					Length = v.LBP;
					Density = v.Density;
					DensityFinal = v.DensityFinal ;
					Remarks = v.Remarks;
		
					IFO = v.IFO ;
					GO = v.GO ;
					LO = v.LO ;
					BW = v.BW ;
					FW = v.FW ;
					Other = v.Other ;

					IFOFinal = v.IFOFinal ;
					GOFinal = v.GOFinal ;
					LOFinal = v.LOFinal ;
					BWFinal = v.BWFinal ;
					FWFinal = v.FWFinal ;
					OtherFinal = v.OtherFinal ;

					FwdDraftPort = v.FwdDraftPort ;
					FwdDraftStbrd = v.FwdDraftStbrd ;
					FwdDraftMean = v.FwdDraftMean ;
					FwdDraftCorrection = v.FwdDraftCorrection ;
					FwdDraftCorrected = v.FwdDraftCorrected  ;
					FwdDraftPortFinal = v.FwdDraftPortFinal  ;
					FwdDraftStbrdFinal = v.FwdDraftStbrdFinal  ;
					FwdDraftMeanFinal = v.FwdDraftMeanFinal ;
					FwdDraftCorrectionFinal = v.FwdDraftCorrectionFinal ;
					FwdDraftCorrectedFinal = v.FwdDraftCorrectedFinal;

					AftDraftPort = v.AftDraftPort ;
					AftDraftStbrd = v.AftDraftStbrd ;
					AftDraftMean = v.AftDraftMean ;
					AftDraftCorrection = v.AftDraftCorrection ;
					AftDraftCorrected = v.AftDraftCorrected  ;
					AftDraftPortFinal = v.AftDraftPortFinal  ;
					AftDraftStbrdFinal = v.AftDraftStbrdFinal  ;
					AftDraftMeanFinal = v.AftDraftMeanFinal ;
					AftDraftCorrectionFinal = v.AftDraftCorrectionFinal ;
					AftDraftCorrectedFinal = v.AftDraftCorrectedFinal;

					MidDraftPort = v.MidDraftPort ;
					MidDraftStbrd = v.MidDraftStbrd ;
					MidDraftMean = v.MidDraftMean ;
					MidDraftCorrection = v.MidDraftCorrection ;
					MidDraftCorrected = v.MidDraftCorrected  ;
					MidDraftPortFinal = v.MidDraftPortFinal  ;
					MidDraftStbrdFinal = v.MidDraftStbrdFinal  ;
					MidDraftMeanFinal = v.MidDraftMeanFinal ;
					MidDraftCorrectionFinal = v.MidDraftCorrectionFinal ;
					MidDraftCorrectedFinal = v.MidDraftCorrectedFinal ;

					Trim = v.Trim ;
					MidshipMeanDraft = v.MidshipMeanDraft ;
					FwdAftMeanDraft =  v.FwdAftMeanDraft ;
					HullDeformation = v.HullDeformation ;
					MeanOfMeanDraft = v.MeanOfMeanDraft ;
					TrimFinal = v.TrimFinal ;
					MidshipMeanDraftFinal = v.MidshipMeanDraftFinal ;
					FwdAftMeanDraftFinal = v.FwdAftMeanDraftFinal  ;
					HullDeformationFinal = v.HullDeformationFinal ;
					MeanOfMeanDraftFinal = v.MeanOfMeanDraftFinal  ;
					LCF = v.LCF ;
					TPC = v.TPC ;
					DMTC = v.DMTC ;
					LCFFinal = v.LCFFinal ;
					TPCFinal = v.TPCFinal ;
					DMTCFinal = v.DMTCFinal ;

					FirstCorrection = v.FirstCorrection ;
					SecondCorrection =  v.SecondCorrection ;
					DensityCorrection = v.DensityCorrection ;
					FirstCorrectionFinal = v.FirstCorrectionFinal ;
					SecondCorrectionFinal =  v.SecondCorrectionFinal ;
					DensityCorrectionFinal =  v.DensityCorrectionFinal ;
					Displacement =  v.Displacement ;
					DisplacementCorrected = v.DisplacementCorrected ; 
					DisplacementLessDed = v.DisplacementLessDed ;
					DisplacementFinal = v.DisplacementFinal ;
					DisplacementCorrectedFinal = v.DisplacementCorrectedFinal ;

					TotalStores = v.TotalStores ;
					TotalStoresFinal = v.TotalStoresFinal ;
					DisplacementLessDedFinal = v.DisplacementLessDedFinal ;
					Constant = v.Constant ;
					TotalCargo = v.TotalCargo;
					#endregion

					// The survey mode stored in the file, not the current one, decides how the
					// form is rebuilt. A manual file always uses the fixed vessel name
					// "Manual_Calculations", so its saved name stays only in the VesselName field.
					if ( bManualSurvey )
					{
						currentVessel = "Manual_Calculations";
						CreateManualSurvey();
					}
					else
					{
						currentVessel = v.VesselName ;
						CreateAutoSurvey(currentVessel);
					}					

					
				}
				return true;
			}
			catch(Exception err)
			{
				// Any failure to open, parse or apply the file ends here, with the exception
				// message shown and the product name as the title.
				MessageBox.Show(this,"Can't open file: "+fileName + "\r\n" + err.Message, Application.ProductName );
				return false;
			}
		}

		/// <summary>
		/// Shows the options dialog and, on OK, applies the tray and close behaviour at once and
		/// saves it through CreateSettings. bCouldClose is reset from the new exit-as-minimize
		/// choice, so turning that option off lets the next close really exit. The fields are
		/// cleared and the survey rebuilt only when the chosen default vessel differs from the
		/// current one. bManual and bManualSurvey also change only in that case, while
		/// EnableMenuItems always runs with bManual.
		/// </summary>
		private void ShowOptionsForm()
		{
			FormOptions frmOptions = new FormOptions();
			if ( frmOptions.ShowDialog() == DialogResult.OK )
			{
				bExitAsMinimize = frmOptions.bExitAsMinimize ;
				bMinimizeToTray = frmOptions.bMinimizeToTray ;
				bCouldClose = !bExitAsMinimize ;
				notifyIcon.ShowInSysTray = bMinimizeToTray;
				if ( defaultVessel != frmOptions.DefaultVessel)
				{
					if ( frmOptions.bManual )
					{
						defaultVessel = frmOptions.DefaultVessel;
						currentVessel = frmOptions.DefaultVessel;
                        bManual = true;
						bManualSurvey = true;
						ClearTextBoxes();
						CreateManualSurvey();
					}
					else
					{
						defaultVessel = frmOptions.DefaultVessel;
						currentVessel = frmOptions.DefaultVessel;
                        bManual = false;
						bManualSurvey = false;
						ClearTextBoxes();
						CreateAutoSurvey(defaultVessel);
					}
				}
				EnableMenuItems(bManual);
				CreateSettings();
			}
			// The dialog is disposed whether it was confirmed or cancelled.
			frmOptions.Dispose();

		}

		/// <summary>
		/// Switches the form to the vessel picked in the selection dialog. On OK the status bar
		/// shows the vessel name, all fields are cleared and the survey is rebuilt in the chosen
		/// mode. Unlike ShowOptionsForm, this changes neither the saved default vessel nor the
		/// settings.
		/// </summary>
		private void SelectShip()
		{
			FormSelectShip frmSelectShip = new FormSelectShip();
			if ( frmSelectShip.ShowDialog() == DialogResult.OK )
			{
				currentVessel = frmSelectShip.DefaultVessel;
				bManualSurvey = frmSelectShip.bManual;
				EnableMenuItems(bManualSurvey);
				dnb.Bars["barStatus"].Items["lSecond"].Text = string.Format("m/v  \" " + currentVessel + " \"");
				ClearTextBoxes();

				if ( bManualSurvey )
				{
					CreateManualSurvey();
				}
				else
				{
					CreateAutoSurvey(currentVessel);
				}

			}
			frmSelectShip.Dispose();
		}

		/// <summary>
		/// Opens the particulars table for currentVessel on the shared dsParticulars data set. Only
		/// an OK result rebuilds the auto survey, so that the edited values are used.
		/// </summary>
		private void ShowParticularsTable()
		{
			FormParticulars frmParticulars = new FormParticulars(dsParticulars, currentVessel);
			frmParticulars.Text = "Particulars Table " + "\"" + currentVessel + "\"";
			if (frmParticulars.ShowDialog() == DialogResult.OK )
			{	
			    CreateAutoSurvey(currentVessel) ; 
			}
			frmParticulars.Dispose();
		}

		/// <summary>
		/// Same pattern as ShowParticularsTable, using dsGeneral.
		/// </summary>
		private void ShowGeneralTable()
		{
			FormGeneral frmGeneral = new FormGeneral(dsGeneral, currentVessel);
			frmGeneral.Text = "General Table " + "\"" + currentVessel + "\"";
			if ( frmGeneral.ShowDialog() == DialogResult.OK )
			{
				CreateAutoSurvey(currentVessel);
			}
			frmGeneral.Dispose();
		}

		/// <summary>
		/// Same pattern again with dsHydrostatic, and the survey is rebuilt only on OK.
		/// </summary>
		private void ShowHydrostaticTable()
		{
			FormHydrostatic frmHydro = new FormHydrostatic(dsHydrostatic, currentVessel );
			frmHydro.Text = "Hydrostatic Table " + "\"" + currentVessel + "\"";
			if ( frmHydro.ShowDialog() == DialogResult.OK )
			{
				CreateAutoSurvey(currentVessel);
			}
			frmHydro.Dispose();
		}

		/// <summary>
		/// Runs the new-ship dialog. Its result is not read, and the current survey is left as it
		/// is.
		/// </summary>
		private void ShowFormNewShip()
		{
			FormNewShip frmNewShip = new FormNewShip();
			frmNewShip.Text = "Create New Ship";
			frmNewShip.ShowDialog();
			frmNewShip.Dispose();
		}
		#endregion

		#region User Settings
		// Save settings
		private void CreateSettings()
		{
			// Writes the preferences under the "Preferences" root in the General and Vessel
			// sections. Booleans are stored as lower-case "true" or "false" so LoadSettings can
			// read them back with bool.Parse.
			profile.RootName = "Preferences";
			
			profile.SetValue("General","Registration",registration);
			profile.SetValue("General","ExitAsMinimize",bExitAsMinimize.ToString().ToLower());
			profile.SetValue("General","MinimizeToTray",bMinimizeToTray.ToString().ToLower());

			profile.SetValue("Vessel","DefaultVessel",defaultVessel);
			profile.SetValue("Vessel","Manual",bManual.ToString().ToLower());

		}

		/// <summary>
		/// Reads back what CreateSettings writes. bool.Parse accepts only true or false text in any
		/// letter case, so any other stored value throws here. bCouldClose is derived as in
		/// ShowOptionsForm. notifyIcon is used directly, so CreateTrayIcon has to run first.
		/// </summary>
		private void LoadSettings()
		{
			profile.RootName = "Preferences";
			registration = profile.GetValue("General","Registration").ToString();
			bExitAsMinimize = bool.Parse((string)profile.GetValue("General","ExitAsMinimize"));
			bMinimizeToTray = bool.Parse((string)profile.GetValue("General","MinimizeToTray"));

			defaultVessel = profile.GetValue("Vessel","DefaultVessel").ToString();
			bManual = bool.Parse((string)profile.GetValue("Vessel","Manual"));
			
			bCouldClose = !bExitAsMinimize;
			notifyIcon.ShowInSysTray = bMinimizeToTray;

		}
		#endregion
		#region Draft Survey methods
		/// <summary>
		/// Empties every masked text box that is a direct child of the survey tab panel or of one
		/// of the listed group boxes; boxes nested deeper and other control types keep their text.
		/// A new container holding survey fields must be added here, or its values will survive a
		/// file load or vessel switch.
		/// </summary>
		private void ClearTextBoxes()
		{
			foreach(Control c in tabControlPanel1.Controls)
			{
				if(c is Raxp.Utils.MaskedTextBox)
				{
					c.Text ="";
				}
			}

			foreach(Control c in groupBox1.Controls)
			{
				if(c is Raxp.Utils.MaskedTextBox)
				{
					c.Text ="";
				}
			}
			
			foreach(Control c in groupBox2.Controls)
			{
				if(c is Raxp.Utils.MaskedTextBox)
				{
					c.Text ="";
				}
			}
			
			foreach(Control c in groupBox5.Controls)
			{
				if(c is Raxp.Utils.MaskedTextBox)
				{
					c.Text ="";
				}
			}

			foreach(Control c in groupBox6.Controls)
			{
				if(c is Raxp.Utils.MaskedTextBox)
				{
					c.Text ="";
				}
			}

			foreach(Control c in groupBox7.Controls)
			{
				if(c is Raxp.Utils.MaskedTextBox)
				{
					c.Text ="";
				}
			}

			foreach(Control c in groupBox8.Controls)
			{
				if(c is Raxp.Utils.MaskedTextBox)
				{
					c.Text ="";
				}
			}

			foreach(Control c in groupBox9.Controls)
			{
				if(c is Raxp.Utils.MaskedTextBox)
				{
					c.Text ="";
				}
			}

			foreach(Control c in groupBox10.Controls)
			{
				if(c is Raxp.Utils.MaskedTextBox)
				{
					c.Text ="";
				}
			}

			foreach(Control c in groupBox11.Controls)
			{
				if(c is Raxp.Utils.MaskedTextBox)
				{
					c.Text ="";
				}
			}

			foreach(Control c in groupBox12.Controls)
			{
				if(c is Raxp.Utils.MaskedTextBox)
				{
					c.Text ="";
				}
			}

			foreach(Control c in groupBox13.Controls)
			{
				if(c is Raxp.Utils.MaskedTextBox)
				{
					c.Text ="";
				}
			}

		}
		#endregion
		#region FormMain Closing/Resize
		public eMenu	enMenu;
		/// <summary>
		/// idxMenu starts at mnuNew.
		/// </summary>
		public eMenu	idxMenu = eMenu.mnuNew ;

		/// <summary>
		/// Decides whether closing really exits. With exit-as-minimize on, a close is allowed only
		/// after bCouldClose has been set, for example by the tray Exit item. Otherwise the close
		/// is cancelled, and the window either hides into the tray or, without the tray option,
		/// returns to a normal window on the taskbar. Whenever the close goes ahead, the toolbar
		/// layout is saved first.
		/// </summary>
		private void FormMain_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if ( bExitAsMinimize )
			{
				if ( bCouldClose )
				{
                    e.Cancel = false;
					ClosingSaveData();
				}
				else
				{
                    bCouldClose = false;
					e.Cancel = true;
					if ( bMinimizeToTray )
					{
						this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
						this.ShowInTaskbar = false;
						this.Hide();
						notifyIcon.ShowInSysTray = true;
					}
					else
					{
						this.WindowState = System.Windows.Forms.FormWindowState.Normal;
						this.ShowInTaskbar = true;
						notifyIcon.ShowInSysTray = false;
					}

				}
			}
			else
			{
				e.Cancel = false;
				ClosingSaveData();
			}
		}

		/// <summary>
		/// Saves the layout of dnb to MainLayout.xml in the application's startup folder.
		/// </summary>
		private void ClosingSaveData()
		{
			string fileName = Application.StartupPath + "\\MainLayout.xml";
			dnb.SaveLayout(fileName);
		}

		/// <summary>
		/// When the window is minimized with the tray option on, it is also removed from the
		/// taskbar and hidden, so only the tray icon remains. Without the option it stays minimized
		/// on the taskbar and the tray icon is hidden.
		/// </summary>
		private void FormMain_Resize(object sender, System.EventArgs e)
		{
			if ( this.WindowState == FormWindowState.Minimized )
			{
				if ( bMinimizeToTray )
				{
					this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
					this.ShowInTaskbar = false;
					this.Hide();
					notifyIcon.ShowInSysTray = true;
				}
				else
				{
					this.WindowState = System.Windows.Forms.FormWindowState.Minimized ;
					this.ShowInTaskbar = true;
					notifyIcon.ShowInSysTray = false;
				}
			}
		}
		#endregion
		#region Tool Bar & Status Bar

		/// <summary>
		/// Shows the tooltip of the toolbar item under the mouse in the lStatus status label;
		/// senders that are not a BaseItem are ignored.
		/// </summary>
		private void dnb_MouseEnter(object sender, System.EventArgs e)
		{
			BaseItem item = sender as BaseItem;
			if( item == null) return;
			dnb.Bars["barStatus"].Items["lStatus"].Text = item.Tooltip;
		}

		private void dnb_MouseLeave(object sender, System.EventArgs e)
		{
			dnb.Bars["barStatus"].Items["lStatus"].Text ="";
		}
		#endregion
		#region Context Menu
		public IconContextMenu contextMenuTray;
		public IconMenuItem mnuItemTrayOpen;
		public IconMenuItem mnuItemAbout;
		public IconMenuItem mnuItemTrayVisit;
		public IconMenuItem mnuContextSep2;
		public IconMenuItem mnuItemTrayExit;
		
		/// <summary>
		/// Builds the tray menu. Each item's Index matches its position in the AddRange call, and
		/// IconIndex picks its image from listContextMenu. All clickable items share mnu_Click,
		/// which tells them apart by reference, and the "-" separator gets no handler. This must
		/// run before CreateTrayIcon, which hands contextMenuTray to the tray icon.
		/// </summary>
		private void CreateContextMenu()
		{
			contextMenuTray = new IconContextMenu();
			mnuItemTrayOpen = new IconMenuItem();
			mnuItemAbout = new IconMenuItem();
			mnuItemTrayVisit = new IconMenuItem();
			mnuContextSep2 = new IconMenuItem();
			mnuItemTrayExit = new IconMenuItem();

			// contextMenuTray
			contextMenuTray.IconImageList = listContextMenu;
			contextMenuTray.MenuItems.AddRange(new MenuItem[] {
																  mnuItemTrayOpen,
																  mnuItemAbout,
																  mnuItemTrayVisit,
																  mnuContextSep2,
																  mnuItemTrayExit});

			// mnuItemTrayOpen
			mnuItemTrayOpen.Font = new Font("Tahoma", 11F,FontStyle.Regular,GraphicsUnit.World);
			mnuItemTrayOpen.IconIndex = 3;
			mnuItemTrayOpen.Index = 0;
			mnuItemTrayOpen.OwnerDraw = true;
			mnuItemTrayOpen.Tag = "";
			mnuItemTrayOpen.Text = "&Restore";
			mnuItemTrayOpen.Click += new EventHandler(mnu_Click);

			// mnuItemAbout
			mnuItemAbout.Font = new Font("Tahoma", 11F,FontStyle.Regular,GraphicsUnit.World);
			mnuItemAbout.IconIndex = 0;
			mnuItemAbout.Index = 1;
			mnuItemAbout.OwnerDraw = true;
			mnuItemAbout.Tag = "";
			mnuItemAbout.Text = "&About...";
			mnuItemAbout.Click += new EventHandler(mnu_Click);


			// mnuItemTrayVisit
			mnuItemTrayVisit.Font = new Font("Tahoma", 11F,FontStyle.Regular,GraphicsUnit.World);
			mnuItemTrayVisit.IconIndex = 2;
			mnuItemTrayVisit.Index = 2;
			mnuItemTrayVisit.OwnerDraw = true;
			mnuItemTrayVisit.Tag = "";
			mnuItemTrayVisit.Text = "&Visit...";
			mnuItemTrayVisit.Click += new EventHandler(mnu_Click);


			// mnuContextSep2
			mnuContextSep2.Font = new Font("Tahoma", 11F,FontStyle.Regular,GraphicsUnit.World);
			mnuContextSep2.IconIndex = -1;
			mnuContextSep2.Index = 3;
			mnuContextSep2.OwnerDraw = true;
			mnuContextSep2.Tag = "";
			mnuContextSep2.Text = "-";

			// mnuItemTrayExit
			mnuItemTrayExit.Font = new Font("Tahoma", 11F,FontStyle.Regular,GraphicsUnit.World);
			mnuItemTrayExit.IconIndex = 1;
			mnuItemTrayExit.Index = 4;
			mnuItemTrayExit.OwnerDraw = true;
			mnuItemTrayExit.Tag = "";
			mnuItemTrayExit.Text = "E&xit";
			mnuItemTrayExit.Click += new EventHandler(mnu_Click);

			
		}
		#endregion
		#region Tray Icon
		private void CreateTrayIcon()
		{
			// Creates the tray icon bound to this form, using image 0 of ilsIcons and the tray
			// context menu, and shows it at once; LoadSettings later applies the saved tray
			// visibility.
			notifyIcon = new SysTray(this);
			notifyIcon.IconImageList = ilsIcons;
			notifyIcon.IconIndex = 0;
			notifyIcon.Menu = contextMenuTray;
			notifyIcon.ToolTipText = "DraftSurvey.NET";
			notifyIcon.DoubleClick += new EventHandler(notifyIcon_DoubleClick);
			notifyIcon.ShowInSysTray = true;
		}

		/// <summary>
		/// Changing ShowInTaskbar makes Windows Forms recreate the window handle, so the tray icon
		/// is reattached to each new handle here. It is shown again regardless of bMinimizeToTray.
		/// The null check covers a handle created before CreateTrayIcon has run.
		/// </summary>
		protected override void OnHandleCreated(EventArgs e)
		{
			if (notifyIcon != null)
			{
				notifyIcon.AssignHandle(this.Handle);
				notifyIcon.ShowInSysTray = true;
			}
			base.OnHandleCreated(e);
		}

		private void notifyIcon_DoubleClick(object sender, System.EventArgs e)
		{
			RestoreMe();
		}

		/// <summary>
		/// Dispatches tray menu clicks by comparing sender with the item fields.
		/// </summary>
		private void mnu_Click(object sender, EventArgs e)
		{
			if ( sender == mnuItemAbout )
			{
				ShowAboutForm();
			}
			else
				if ( sender == mnuItemTrayExit )
			{
				// Setting bCouldClose first makes FormMain_Closing let this close through even
				// when exit-as-minimize is on.
				bCouldClose= true;
				this.Close();
			}
			else
				if ( sender == mnuItemTrayVisit )
			{
				// Opens the web address in the default browser.
				Process.Start("http://www.dordavio.com");
			}
			else
				if ( sender == mnuItemTrayOpen )
			{
				RestoreMe();
			}
		}

		/// <summary>
		/// Brings the window back from the tray or taskbar by showing it, unminimizing it and
		/// bringing it to the front. ShowInTaskbar is not changed here.
		/// </summary>
		private void RestoreMe()
		{
			// make form visible
			if (!this.Visible)
			{
				this.Visible = true;
			}

			// restore if minimized
			if (WindowState == FormWindowState.Minimized)
			{
				this.WindowState = FormWindowState.Normal;
				
			}

			// activate the form
			this.BringToFront();
		}
		#endregion
		#region member vars

		/// <summary>
		/// Exposes enMenu read-only.
		/// </summary>
		public eMenu Menu
		{
			get
			{
				return enMenu;
			}
		}
		#endregion
		#region Set Status

		void SetDirty(bool dirty)
		{
			this.dirty = dirty;
			SetCaption();
		} 

		
		void SetFileName(string fileName)
		{
			this.fileName = fileName;
			SetCaption();
		}

		/// <summary>
		/// Treats only null and zero length as empty, so a string of spaces counts as a file name.
		/// </summary>
		static bool Empty(string s)
		{
			return s == null || s.Length == 0;
		}

		/// <summary>
		/// Builds the title from the product name, the file's name without its folder, and a dirty
		/// mark. For example, an unsaved change to trip.voy gives "&lt;product&gt; - [trip.voy*]",
		/// and with no file the name part is " Untitled.voy" with a leading space.
		/// </summary>
		void SetCaption()
		{
			
			this.Text = string.Format("{0} - [{1}{2}]", Application.ProductName,Empty(fileName)? " Untitled.voy" : Path.GetFileName(fileName), dirty? "*": ""); 
		}
		#endregion
		#region Menu handlers
		/// <summary>
		/// Runs the initial survey and, only if it succeeds, enables the final-survey fields and
		/// computes the final survey. This path therefore computes the final survey only after a
		/// successful initial one.
		/// </summary>
		void CalculateDraft()
		{
			if ( CalculateInitialDraft() )
			{
				EnableFinalTextBoxes();
				CalculateFinalDraft();
			
			}
		}

		/// <summary>
		/// Returns false only when the manual mean-draft step fails, in which case the manual cargo
		/// total is not computed. The auto path always reports success.
		/// </summary>
		bool CalculateInitialDraft()
		{
			if ( bManualSurvey )
			{
				if ( CalculateMeanDraftManual() )
				{
					CalculateTotalCargoManual();
					return true;
				}
			}
			else
			{
				CalculateTotalCargoAuto();
				return true;
			}
			return false;
		}

		/// <summary>
		/// Mirrors CalculateInitialDraft for the final survey but returns no result; a failed
		/// manual mean-draft step just skips the final cargo total.
		/// </summary>
		void CalculateFinalDraft()
		{
			if ( bManualSurvey )
			{
				if ( CalculateMeanDraftManualFinal() )
				{
					CalculateTotalCargoManualFinal();
				}
			}
			else
			{
				CalculateTotalCargoAutoFinal();
			}
		}
		#endregion

	}
}
