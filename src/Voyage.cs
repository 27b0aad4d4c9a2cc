/*
 * Holds every figure of one draft survey as text. There is an initial set, and a parallel set with
 * the Final suffix for the second survey. Numeric fields start as formatted strings such as
 * "0.000", so code that computes with them must parse the text and write results back as strings.
 * The class has only fields with initializers and no logic. It is marked Serializable so a whole
 * instance can be stored and restored.
 */
using System;
using System.Xml.Serialization;
using System.Windows.Forms;

namespace DraftSurvey
{
    /// <summary>
    /// Every member is a public field with an initializer, so a new instance already holds a
    /// complete blank survey.
    /// </summary>
    [Serializable()]
    public class Voyage
    {
        /// <summary>
        /// Defaults to true on every new instance.
        /// </summary>
        public bool bManualSurvey = true;

        #region "Declaration Variables"

        /// <summary>
        /// Text fields start with placeholders or empty strings, and numeric fields start at zero
        /// with three decimals.
        /// </summary>
        public string VesselName = "Manual_Calculations";
        public string VoyageNumber = "01";
        public string PortOfRegistry = "";
        public string Flag = "";
        public string GRT = "0.000";
        public string NRT = "0.000";
        public string DateArrival = "";
        public string Date = "";
        public string DateFinal = "";
        public string PortOfLoading = "";
        public string PortOfDischarge = "";
        public string Cargo = "";
        public string BL_Weight = "0.000";
        public string DS_Weight = "0.000";
        /// <summary>
        /// Both densities start at 1.025, so the initial and final surveys share that value until
        /// one is set.
        /// </summary>
        public string Density = "1.025";
        public string DensityFinal = "1.025";
        public string LOA = "0.000";
        public string LBP = "0.000";
        public string Breadth = "0.000";
        public string LightShip = "0.000";
        public string SummerDraft = "0.000";
        public string SummerDisplacement = "0.000";
        public string SummerDeadweight = "0.000";
        public string Captain = "Captain";
        public string ChiefOfficer = "ChiefOfficer";
        public string Owners = "Owner";
        public string Surveyor = "Surveyor";

        /// <summary>
        /// Each draft mark has port, starboard, mean, correction and corrected values. Nothing here
        /// ties Mean or Corrected to the other fields, so callers must keep them consistent.
        /// </summary>
        public string FwdDraftPort = "0.000";
        public string FwdDraftStbrd = "0.000";
        /// <summary>
        /// The forward means default to one decimal while the other draft fields use three; each
        /// string is kept exactly as assigned.
        /// </summary>
        public string FwdDraftMean = "0.0";
        public string FwdDraftCorrection = "0.000";
        public string FwdDraftCorrected = "0.000";

        /// <summary>
        /// Final counterparts of the forward fields for the second survey; the aft and mid groups
        /// below follow the same pattern.
        /// </summary>
        public string FwdDraftPortFinal = "0.000";
        public string FwdDraftStbrdFinal = "0.000";
        public string FwdDraftMeanFinal = "0.0";
        public string FwdDraftCorrectionFinal = "0.000";
        public string FwdDraftCorrectedFinal = "0.000";

        public string AftDraftPort = "0.000";
        public string AftDraftStbrd = "0.000";
        public string AftDraftMean = "0.000";
        public string AftDraftCorrection = "0.000";
        public string AftDraftCorrected = "0.000";

        public string AftDraftPortFinal = "0.000";
        public string AftDraftStbrdFinal = "0.000";
        public string AftDraftMeanFinal = "0.000";
        public string AftDraftCorrectionFinal = "0.000";
        public string AftDraftCorrectedFinal = "0.000";

        public string MidDraftPort = "0.000";
        public string MidDraftStbrd = "0.000";
        public string MidDraftMean = "0.000";
        public string MidDraftCorrection = "0.000";
        public string MidDraftCorrected = "0.000";

        public string MidDraftPortFinal = "0.000";
        public string MidDraftStbrdFinal = "0.000";
        public string MidDraftMeanFinal = "0.000";
        public string MidDraftCorrectionFinal = "0.000";
        public string MidDraftCorrectedFinal = "0.000";

        /// <summary>
        /// Stores quantities at the initial survey, under the names as they stand; the Final group
        /// below mirrors them one for one.
        /// </summary>
        public string IFO = "0.000";
        public string GO = "0.000";
        public string LO = "0.000";
        public string BW = "0.000";
        public string FW = "0.000";
        public string Other = "0.000";

        public string IFOFinal = "0.000";
        public string GOFinal= "0.000";
        public string LOFinal = "0.000";
        public string BWFinal = "0.000";
        public string FWFinal = "0.000";
        public string OtherFinal = "0.000";

        /// <summary>
        /// Trim defaults to "0.0" and HullDeformation to the text "Even Keel", describing a blank
        /// survey.
        /// </summary>
        public string Trim = "0.0";
        public string MidshipMeanDraft = "0.000";
        public string FwdAftMeanDraft = "0.000";
        public string HullDeformation = "Even Keel";
        public string MeanOfMeanDraft = "0.000";

        public string TrimFinal = "0.0";
        public string MidshipMeanDraftFinal = "0.000";
        public string FwdAftMeanDraftFinal = "0.000";
        public string HullDeformationFinal = "Even Keel";
        public string MeanOfMeanDraftFinal = "0.000";

        /// <summary>
        /// Hydrostatic values stored as text for the initial survey, with Final copies below.
        /// </summary>
        public string LCF = "0.000";
        public string TPC = "0.000";
        public string DMTC = "0.000";

        public string LCFFinal = "0.000";
        public string TPCFinal = "0.000";
        public string DMTCFinal = "0.000";

        /// <summary>
        /// Correction results for the initial survey, kept as text like every other field.
        /// </summary>
        public string FirstCorrection = "0.000";
        public string SecondCorrection = "0.000";
        public string DensityCorrection = "0.000";

        public string FirstCorrectionFinal = "0.000";
        public string SecondCorrectionFinal = "0.000";
        public string DensityCorrectionFinal = "0.000";

        public string Displacement = "0.000";
        public string DisplacementCorrected = "0.000";

        /// <summary>
        /// DisplacementLessDed is declared here, and its Final counterpart follows TotalStoresFinal
        /// further down.
        /// </summary>
        public string DisplacementLessDed = "0.000";

        public string DisplacementFinal = "0.000";
        public string DisplacementCorrectedFinal = "0.000";

        public string TotalStores = "0.000";
        public string TotalStoresFinal = "0.000";
        public string DisplacementLessDedFinal = "0.000";

        /// <summary>
        /// Constant and TotalCargo have no Final pair; each is a single field for the voyage.
        /// </summary>
        public string Constant = "0.000";
        public string TotalCargo = "0.000";

        public string Remarks = "";

        #endregion

    }
}
