/*
 * Loads one vessel's three XML tables from a folder under the application's start-up directory and
 * answers draft-survey questions from them. The constructor builds the paths and fills
 * dtHydrostatic, dtParticulars and dtGeneral through the three Connect methods. Every property and Calc method
 * reads those shared tables again on each call, so nothing works until they are loaded. The vessel
 * properties read fixed row positions, always from column 1. The Calc methods interpolate one
 * hydrostatic column linearly against the draft in column 1, and the three correction methods
 * combine those lookups with lpp to adjust the fore, aft and mid readings for trim.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.IO;

namespace DraftSurvey
{
    /// <summary>
    /// Holds the state for one vessel folder; the public Connect methods can also reload a table
    /// from another path, replacing the matching dataset and table fields.
    /// </summary>
    public class Calculations
    {
        /// <summary>
        /// Folder name under Ships, also quoted in the read-error messages.
        /// </summary>
        public string defaultVessel;

        /// <summary>
        /// Full paths built by the constructor; they stay null when the vessel folder does not
        /// exist.
        /// </summary>
        public string pathToHydrostatic;
        public string pathToParticulars;
        public string pathToGeneral;

        /// <summary>
        /// Each Connect call replaces its dataset with a fresh one before reading.
        /// </summary>
        public DataSet dsHydrostatic;
        public DataSet dsParticulars;
        public DataSet dsGeneral;

        /// <summary>
        /// Hydrostatic table. Column 1 is draft, and columns 2 to 8 are read by the Calc methods in
        /// the order displacement, TPC, MTC, LCF, then forward, aft and mid distance. The
        /// bracketing search only finds a pair when rows ascend by draft.
        /// </summary>
        public DataTable dtHydrostatic;
        public DataTable dtParticulars;
        public DataTable dtGeneral;

        public Calculations(string defaultVessel)
        {
            this.defaultVessel = defaultVessel;

            // When the folder is missing nothing is loaded and the table fields stay null, so
            // later property reads and Calc calls throw NullReferenceException.
            if (Directory.Exists(Application.StartupPath + "\\Ships" + "\\" + defaultVessel))
            {
                pathToHydrostatic = Application.StartupPath + "\\Ships" + "\\" + defaultVessel + "\\Hydrostatic.xml";
                pathToParticulars = Application.StartupPath + "\\Ships" + "\\" + defaultVessel + "\\Particulars.xml";
                pathToGeneral = Application.StartupPath + "\\Ships" + "\\" + defaultVessel + "\\General.xml";

                // These three calls are independent, since each fills only its own dataset and
                // table, so their order does not matter.
                ConnectToHydrostatic(pathToHydrostatic);
                ConnectToParticulars(pathToParticulars);
                ConnectToGeneral(pathToGeneral);
            }
        }

        private string m_name;

        /// <summary>
        /// Reads row 0, column 1 of General on every get and overwrites the backing field, so a
        /// value assigned through the setter is not what the next get returns; the other properties
        /// behave the same way.
        /// </summary>
        public string vesselName
        {
            get { m_name = dtGeneral.Rows[0][1].ToString(); return m_name; }
            set { m_name = value; }
        }

        private string m_portOfRegistry;

        /// <summary>
        /// General rows 1 to 5 feed the following properties in the order they are declared.
        /// </summary>
        public string PortOfRegistry
        {
            get { m_portOfRegistry = dtGeneral.Rows[1][1].ToString(); return m_portOfRegistry; }
            set { m_portOfRegistry = value; }
        }

        private string m_flag;

        public string Flag
        {
            get { m_flag = dtGeneral.Rows[2][1].ToString(); return m_flag; }
            set { m_flag = value; }
        }

        private string m_captain;

        public string Captain
        {
            get { m_captain = dtGeneral.Rows[3][1].ToString(); return m_captain; }
            set { m_captain = value; }
        }

        private string m_chOfficer;

        public string ChiefOfficer
        {
            get { m_chOfficer = dtGeneral.Rows[4][1].ToString(); return m_chOfficer; }
            set { m_chOfficer = value; }
        }

        private string m_owner;

        public string Owner
        {
            get { m_owner = dtGeneral.Rows[5][1].ToString(); return m_owner; }
            set { m_owner = value; }
        }

        private double m_loa;

        /// <summary>
        /// Particulars rows 0 to 9 follow the order of these properties. Each get parses column 1
        /// with double.Parse under the current culture, which throws FormatException on text it
        /// cannot read.
        /// </summary>
        public double LOA
        {
            get { m_loa = double.Parse(dtParticulars.Rows[0][1].ToString()); return m_loa; }
            set { m_loa = value; }
        }

        private double m_lpp;

        /// <summary>
        /// Read by all three trim corrections as the base of their denominator, so a bad LPP value
        /// skews every corrected draft.
        /// </summary>
        public double lpp
        {
            get { m_lpp = double.Parse(dtParticulars.Rows[1][1].ToString()); return m_lpp; }
            set { m_lpp = value; }
        }

        private double m_lightShip;

        public double lightShip
        {
            get { m_lightShip = double.Parse(dtParticulars.Rows[2][1].ToString()); return m_lightShip; }
            set { m_lightShip = value; }
        }

        private double m_density;

        public double tblDensity
        {
            get { m_density = double.Parse(dtParticulars.Rows[3][1].ToString()); return m_density; }
            set { m_density = value; }
        }


        private double m_breadth;

        public double Breadth
        {
            get { m_breadth = double.Parse(dtParticulars.Rows[4][1].ToString()); return m_breadth; }
            set { m_breadth = value; }
        }

        private double m_summerDraft;

        public double SummerDraft
        {
            get { m_summerDraft = double.Parse(dtParticulars.Rows[5][1].ToString()); return m_summerDraft; }
            set { m_summerDraft = value; }
        }

        private double m_summerDisplacement;

        public double SummerDisplacement
        {
            get { m_summerDisplacement = double.Parse(dtParticulars.Rows[6][1].ToString()); return m_summerDisplacement; }
            set { m_summerDisplacement = value; }
        }

        private double m_summerDeadweight;

        public double SummerDeadweight
        {
            get { m_summerDeadweight = double.Parse(dtParticulars.Rows[7][1].ToString()); return m_summerDeadweight; }
            set { m_summerDeadweight = value; }
        }

        private double m_grt;

        public double GRT
        {
            get { m_grt = double.Parse(dtParticulars.Rows[8][1].ToString()); return m_grt; }
            set { m_grt = value; }
        }

        private double m_nrt;

        public double NRT
        {
            get { m_nrt = double.Parse(dtParticulars.Rows[9][1].ToString()); return m_nrt; }
            set { m_nrt = value; }
        }

        /// <summary>
        /// ReadSchema applies the schema embedded in the file. The Calc methods unbox cells as
        /// double, so that schema must type those columns as double, otherwise the casts throw
        /// InvalidCastException.
        /// </summary>
        public void ConnectToHydrostatic(string pathToHydrostatic)
        {
            dsHydrostatic = new DataSet();

            try
            {
                dsHydrostatic.ReadXml(pathToHydrostatic, XmlReadMode.ReadSchema);
            }
            catch (IOException e)
            {
                MessageBox.Show("Fail To Read Data From Directory " + defaultVessel + "\n (" + e.Message + ")", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            dtHydrostatic = dsHydrostatic.Tables["Hydrostatic"];
        }

        /// <summary>
        /// Same steps and error handling as ConnectToHydrostatic; the file must contain a table
        /// named Particulars.
        /// </summary>
        public void ConnectToParticulars(string pathToParticulars)
        {
            dsParticulars = new DataSet();

            try
            {
                dsParticulars.ReadXml(pathToParticulars, XmlReadMode.ReadSchema);
            }
            catch (IOException e)
            {
                MessageBox.Show("Fail To Read Data From Directory " + defaultVessel + "\n (" + e.Message + ")", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            dtParticulars = dsParticulars.Tables["Particulars"];
        }

        /// <summary>
        /// Same steps and error handling as ConnectToHydrostatic; the file must contain a table
        /// named General.
        /// </summary>
        public void ConnectToGeneral(string pathToGeneral)
        {
            dsGeneral = new DataSet();
            try
            {
                dsGeneral.ReadXml(pathToGeneral, XmlReadMode.ReadSchema);
            }
            catch (IOException e)
            {
                MessageBox.Show("Fail To Read Data From Directory " + defaultVessel + "\n (" + e.Message + ")", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            dtGeneral = dsGeneral.Tables["General"];


        }

        /// <summary>
        /// Trim correction for the forward reading. The forward distance is looked up at dFore and
        /// the aft distance at dAft, then fDistFore times the trim (dFore − dAft) is divided by lpp
        /// + fDistFore − fDistAft, and the sign is set afterwards. Example: lpp 180, fDistFore 2.0,
        /// fDistAft −3.0, dFore 8.0, dAft 9.0 gives 2 × (−1) / 185 = −0.0108. The trim is negative
        /// and fDistFore is positive, so the result becomes +0.0108.
        /// </summary>
        public double CalcCorrectionFwd(double dFore, double dAft)
        {
            double fDistFore, fDistAft, fDistCorrFore;

            // With no trim the table lookups are skipped and both distances are zero; the
            // numerator is then zero, so the correction is zero.
            if ((dFore - dAft) == 0)
            {
                fDistFore = 0;
                fDistAft = 0;
            }
            else
            {
                fDistFore = CalcDistFwdPP(dFore);
                fDistAft = CalcDistAftPP(dAft);
            }
            // Both branches yield −fDistAft, so the denominator works out to lpp + fDistFore −
            // fDistAft.
            double afDistAft = (fDistAft < 0) ? System.Math.Abs(fDistAft) : (fDistAft * -1);
            fDistCorrFore = (fDistFore * (dFore - dAft)) / (lpp + fDistFore + afDistAft);
            // For negative trim the result is negative when fDistFore is negative and positive
            // otherwise. For zero or positive trim this rule is reversed.
            if (dFore - dAft < 0)
            {
                fDistCorrFore = (fDistFore < 0) ? fDistCorrFore * -1 : System.Math.Abs(fDistCorrFore);
            }
            else
            {
                fDistCorrFore = (fDistFore < 0) ? System.Math.Abs(fDistCorrFore) : fDistCorrFore * -1;
            }
            return fDistCorrFore;
        }

        /// <summary>
        /// Same steps as the forward correction, but fDistAft goes into the numerator and decides
        /// the sign, and the denominator is identical. With the forward example's numbers: −3 ×
        /// (−1) / 185 = +0.0162. The trim is negative and fDistAft is negative, so the result
        /// becomes −0.0162.
        /// </summary>
        public double CalcCorrectionAft(double dFore, double dAft)
        {
            double fDistFore, fDistAft, fDistCorrAft;

            if ((dFore - dAft) == 0)
            {
                fDistFore = 0;
                fDistAft = 0;
            }
            else
            {
                fDistFore = CalcDistFwdPP(dFore);
                fDistAft = CalcDistAftPP(dAft);
            }
            double afDistAft = (fDistAft < 0) ? System.Math.Abs(fDistAft) : (fDistAft * -1);

            fDistCorrAft = (fDistAft * (dFore - dAft)) / (lpp + fDistFore + afDistAft);
            if (dFore - dAft < 0)
            {
                fDistCorrAft = (fDistAft < 0) ? fDistCorrAft * -1 : System.Math.Abs(fDistCorrAft);
            }
            else
            {
                fDistCorrAft = (fDistAft < 0) ? System.Math.Abs(fDistCorrAft) : fDistCorrAft * -1;
            }
            return fDistCorrAft;
        }

        /// <summary>
        /// The mid distance is looked up at dMid, while the denominator still uses the forward and
        /// aft distances at dFore and dAft. There is no zero-trim branch, so all three lookups
        /// always run; zero trim still gives a zero numerator.
        /// </summary>
        public double CalcCorrectionMid(double dFore, double dAft, double dMid)
        {
            double fDistFore, fDistAft, fDistMid, fDistCorrMid;
            fDistFore = CalcDistFwdPP(dFore);
            fDistAft = CalcDistAftPP(dAft);
            fDistMid = CalcDistMidPP(dMid);

            double afDistAft = (fDistAft < 0) ? System.Math.Abs(fDistAft) : (fDistAft * -1);
            fDistCorrMid = (fDistMid * (dFore - dAft)) / (lpp + fDistFore + afDistAft);
            if (dFore - dAft < 0)
            {
                fDistCorrMid = (fDistMid < 0) ? fDistCorrMid * -1 : System.Math.Abs(fDistCorrMid);
            }
            else
            {
                fDistCorrMid = (fDistMid < 0) ? System.Math.Abs(fDistCorrMid) : fDistCorrMid * -1;
            }
            return fDistCorrMid;
        }

        /// <summary>
        /// Linear interpolation of column 2 against column 1. The loop stops at the first row equal
        /// to draft, or at the first pair that strictly brackets it; if neither is found, for
        /// example a draft outside the table, the result stays 0. Example: rows 8.0/20000 and
        /// 8.5/21000 with draft 8.2 give 20000 + 1000 × 0.2 / 0.5 = 20400.
        /// </summary>
        public double CalcDisplacement(double draft)
        {
            double calcDispl = 0;
            int i;
            // The last row is tested for equality too; the bracketing test needs a row after i.
            for (i = 0; i < dtHydrostatic.Rows.Count; i++)
            {
                // This is an exact double comparison; a draft slightly off a table value falls
                // through to the bracketing branch, which returns nearly the same figure.
                if ((double)dtHydrostatic.Rows[i][1] == draft)
                {
                    calcDispl = (double)dtHydrostatic.Rows[i][2];
                    break;
                }
                else if ((i + 1 < dtHydrostatic.Rows.Count) && ((double)dtHydrostatic.Rows[i][1] < draft) && ((double)dtHydrostatic.Rows[i + 1][1] > draft))
                {
                    calcDispl = (double)dtHydrostatic.Rows[i][2] + (((double)dtHydrostatic.Rows[i + 1][2] - (double)dtHydrostatic.Rows[i][2]) * (draft - (double)dtHydrostatic.Rows[i][1]) / ((double)dtHydrostatic.Rows[i + 1][1] - (double)dtHydrostatic.Rows[i][1]));
                    break;
                }
            }

            return calcDispl;
        }

        /// <summary>
        /// Same search and interpolation as CalcDisplacement, reading column 3.
        /// </summary>
        public double CalcTPC(double draft)
        {
            double calcTPC = 0;
            int i;
            for (i = 0; i < dtHydrostatic.Rows.Count; i++)
            {
                if ((double)dtHydrostatic.Rows[i][1] == draft)
                {
                    calcTPC = (double)dtHydrostatic.Rows[i][3];
                    break;
                }
                else if ((i + 1 < dtHydrostatic.Rows.Count) && ((double)dtHydrostatic.Rows[i][1] < draft) && ((double)dtHydrostatic.Rows[i + 1][1] > draft))
                {
                    calcTPC = (double)dtHydrostatic.Rows[i][3] + (((double)dtHydrostatic.Rows[i + 1][3] - (double)dtHydrostatic.Rows[i][3]) * (draft - (double)dtHydrostatic.Rows[i][1]) / ((double)dtHydrostatic.Rows[i + 1][1] - (double)dtHydrostatic.Rows[i][1]));
                    break;
                }
            }

            return calcTPC;
        }

        /// <summary>
        /// Same search and interpolation as CalcDisplacement, reading column 4.
        /// </summary>
        public double CalcMTC(double draft)
        {
            double calcMTC = 0;
            int i;
            for (i = 0; i < dtHydrostatic.Rows.Count; i++)
            {
                if ((double)dtHydrostatic.Rows[i][1] == draft)
                {
                    calcMTC = (double)dtHydrostatic.Rows[i][4];
                    break;
                }
                else if ((i + 1 < dtHydrostatic.Rows.Count) && ((double)dtHydrostatic.Rows[i][1] < draft) && ((double)dtHydrostatic.Rows[i + 1][1] > draft))
                {
                    calcMTC = (double)dtHydrostatic.Rows[i][4] + (((double)dtHydrostatic.Rows[i + 1][4] - (double)dtHydrostatic.Rows[i][4]) * (draft - (double)dtHydrostatic.Rows[i][1]) / ((double)dtHydrostatic.Rows[i + 1][1] - (double)dtHydrostatic.Rows[i][1]));
                    break;
                }
            }

            return calcMTC;
        }

        /// <summary>
        /// Same search and interpolation as CalcDisplacement, reading column 5.
        /// </summary>
        public double CalcLCF(double draft)
        {
            double calcLCF = 0;
            int i;
            for (i = 0; i < dtHydrostatic.Rows.Count; i++)
            {
                if ((double)dtHydrostatic.Rows[i][1] == draft)
                {
                    calcLCF = (double)dtHydrostatic.Rows[i][5];
                    break;
                }
                else if ((i + 1 < dtHydrostatic.Rows.Count) && ((double)dtHydrostatic.Rows[i][1] < draft) && ((double)dtHydrostatic.Rows[i + 1][1] > draft))
                {
                    calcLCF = (double)dtHydrostatic.Rows[i][5] + (((double)dtHydrostatic.Rows[i + 1][5] - (double)dtHydrostatic.Rows[i][5]) * (draft - (double)dtHydrostatic.Rows[i][1]) / ((double)dtHydrostatic.Rows[i + 1][1] - (double)dtHydrostatic.Rows[i][1]));
                    break;
                }
            }

            return calcLCF;
        }

        /// <summary>
        /// Column 6, interpolated like CalcDisplacement; called by all three trim corrections with
        /// the forward draft.
        /// </summary>
        private double CalcDistFwdPP(double draft)
        {
            double calcDist = 0;
            int i;
            for (i = 0; i < dtHydrostatic.Rows.Count; i++)
            {
                if ((double)dtHydrostatic.Rows[i][1] == draft)
                {
                    calcDist = (double)dtHydrostatic.Rows[i][6];
                    break;
                }
                else if ((i + 1 < dtHydrostatic.Rows.Count) && ((double)dtHydrostatic.Rows[i][1] < draft) && ((double)dtHydrostatic.Rows[i + 1][1] > draft))
                {
                    calcDist = (double)dtHydrostatic.Rows[i][6] + (((double)dtHydrostatic.Rows[i + 1][6] - (double)dtHydrostatic.Rows[i][6]) * (draft - (double)dtHydrostatic.Rows[i][1]) / ((double)dtHydrostatic.Rows[i + 1][1] - (double)dtHydrostatic.Rows[i][1]));
                    break;
                }
            }

            return calcDist;
        }

        /// <summary>
        /// Column 7, interpolated the same way; called by all three trim corrections with the aft
        /// draft.
        /// </summary>
        private double CalcDistAftPP(double draft)
        {
            double calcDist = 0;
            int i;
            for (i = 0; i < dtHydrostatic.Rows.Count; i++)
            {
                if ((double)dtHydrostatic.Rows[i][1] == draft)
                {
                    calcDist = (double)dtHydrostatic.Rows[i][7];
                    break;
                }
                else if ((i + 1 < dtHydrostatic.Rows.Count) && ((double)dtHydrostatic.Rows[i][1] < draft) && ((double)dtHydrostatic.Rows[i + 1][1] > draft))
                {
                    calcDist = (double)dtHydrostatic.Rows[i][7] + (((double)dtHydrostatic.Rows[i + 1][7] - (double)dtHydrostatic.Rows[i][7]) * (draft - (double)dtHydrostatic.Rows[i][1]) / ((double)dtHydrostatic.Rows[i + 1][1] - (double)dtHydrostatic.Rows[i][1]));
                    break;
                }
            }

            return calcDist;
        }

        /// <summary>
        /// Column 8, interpolated the same way; called only by CalcCorrectionMid with the mid
        /// draft.
        /// </summary>
        private double CalcDistMidPP(double draft)
        {
            double calcDist = 0;
            int i;
            for (i = 0; i < dtHydrostatic.Rows.Count; i++)
            {
                if ((double)dtHydrostatic.Rows[i][1] == draft)
                {
                    calcDist = (double)dtHydrostatic.Rows[i][8];
                    break;
                }
                else if ((i + 1 < dtHydrostatic.Rows.Count) && ((double)dtHydrostatic.Rows[i][1] < draft) && ((double)dtHydrostatic.Rows[i + 1][1] > draft))
                {
                    calcDist = (double)dtHydrostatic.Rows[i][8] + (((double)dtHydrostatic.Rows[i + 1][8] - (double)dtHydrostatic.Rows[i][8]) * (draft - (double)dtHydrostatic.Rows[i][1]) / ((double)dtHydrostatic.Rows[i + 1][1] - (double)dtHydrostatic.Rows[i][1]));
                    break;
                }
            }

            return calcDist;
        }

    }
}
