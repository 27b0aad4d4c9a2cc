/*
 * Exposes each stage of the displacement calculation (corrections, displacements, stores,
 * constant, cargo) as string properties tied directly to text boxes, and holds the form's shared
 * state: vessel data sets, manual or vessel mode, window behaviour flags and trim values. The
 * constructor sets the thread culture first, then builds the menu and tray icon, loads the
 * settings file or creates it, and starts a new voyage.
 */
using System.Data;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace DraftSurvey
{
	public partial class FormMain : Form
	{
		/// <summary>
		/// Each property reads and writes its text box directly, so values stay strings with no
		/// parsing or checks, and callers must convert them.
		/// </summary>
		public string FirstCorrectionFinal
		{
			get
			{
				return this.txt1stCorrFinal.Text;
			}
			set
			{
				this.txt1stCorrFinal.Text = value;
			}
		}

		public string SecondCorrection
		{
			get
			{
				return this.txt2ndCorr.Text;
			}
			set
			{
				this.txt2ndCorr.Text = value;
			}
		}

		public string SecondCorrectionFinal
		{
			get
			{
				return this.txt2ndCorrFinal.Text;
			}
			set
			{
				this.txt2ndCorrFinal.Text = value;
			}
		}

		public string DensityCorrection
		{
			get
			{
				return this.txtDensityCorr.Text;
			}
			set
			{
				this.txtDensityCorr.Text = value;
			}
		}

		public string DensityCorrectionFinal
		{
			get
			{
				return this.txtDensityCorrFinal.Text;
			}
			set
			{
				this.txtDensityCorrFinal.Text = value;
			}
		}

		public string Displacement
		{
			get
			{
				return this.txtDispl.Text;
			}
			set
			{
				this.txtDispl.Text = value;
			}
		}

		public string DisplacementFinal
		{
			get
			{
				return this.txtDisplFinal.Text;
			}
			set
			{
				this.txtDisplFinal.Text = value;
			}
		}

		public string DisplacementCorrected
		{
			get
			{
				return this.txtDisplCorr.Text;
			}
			set
			{
				this.txtDisplCorr.Text = value;
			}
		}

		public string DisplacementCorrectedFinal
		{
			get
			{
				return this.txtDisplCorrFinal.Text;
			}
			set
			{
				this.txtDisplCorrFinal.Text = value;
			}
		}

		public string TotalStores
		{
			get
			{
				return this.txtTotalStores.Text;
			}
			set
			{
				this.txtTotalStores.Text = value;
			}
		}

		public string TotalStoresFinal
		{
			get
			{
				return this.txtTotalStoresFinal.Text;
			}
			set
			{
				this.txtTotalStoresFinal.Text = value;
			}
		}

		public string DisplacementLessDed
		{
			get
			{
				return this.txtDisplLessDed.Text;
			}
			set
			{
				this.txtDisplLessDed.Text = value;
			}
		}

		public string DisplacementLessDedFinal
		{
			get
			{
				return this.txtDisplLessDedFinal.Text;
			}
			set
			{
				this.txtDisplLessDedFinal.Text = value;
			}
		}

		public string Constant
		{
			get
			{
				return this.txtConstant.Text;
			}
			set
			{
				this.txtConstant.Text = value;
			}
		}

		public string TotalCargo
		{
			get
			{
				return this.txtTotalCargo.Text;
			}
			set
			{
				this.txtTotalCargo.Text = value;
			}
		}

		/// <summary>
		/// These data sets start null, so any code reading them must allow for null.
		/// </summary>
		public DataSet dsHydrostatic = null;

		public DataSet dsParticulars = null;

		public DataSet dsGeneral = null;

		private bool bExitAsMinimize = false;

		private bool bCouldClose = true;

		private bool bMinimizeToTray = false;

		public bool bManual = true;

		private bool bManualSurvey = true;

		/// <summary>
		/// Both start as the same name, with bManual and bManualSurvey true, so the form opens in
		/// manual mode.
		/// </summary>
		public string defaultVessel = "Manual_Calculations";

		public string currentVessel = "Manual_Calculations";

		private bool dirty = false;

		private string fileName = null;

		private string registration = "unregistered";

		/// <summary>
		/// Trim and mean-of-mean are kept in pairs, one for the initial survey and one for the
		/// final, like the paired Final properties; all start at zero.
		/// </summary>
		private double trim = 0.0;

		private double meanofmean = 0.0;

		private double trimFinal = 0.0;

		private double meanofmeanFinal = 0.0;

		private bool bFirstPagePrinted = false;

		public FormMain()
		{
			InitializeComponent();
			// en-US makes numbers format and parse with a period as the decimal separator whatever
			// the Windows regional setting is, and it is set before the settings load.
			Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
			CreateContextMenu();
			CreateTrayIcon();
			profile = new AMS.Profile.Xml();
			// The path is relative, so the file is looked for in the current working directory; if
			// it is absent, default settings are created instead of loaded.
			if(!File.Exists("DraftSurvey.exe.xml"))
			{
				CreateSettings();
			}
			else
			{
				LoadSettings();
			}
			// A fresh voyage starts on every launch, only after the settings are in place.
			NewVoyage();
		}

		protected override void Dispose(bool disposing)
		{
			// components is disposed only on an explicit Dispose call (disposing is true), not
			// during finalization.
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
