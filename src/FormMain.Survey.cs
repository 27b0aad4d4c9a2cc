/*
 * Computes the initial and the final draft survey on the main form, then exports them as a text
 * report, prints them, and enables saving according to the registration code. Each survey has a
 * manual path, where the user types the draft corrections, displacement, LCF, TPC and dMTC, and an
 * auto path, where those values come from calc methods fed with the drafts or with the
 * mean-of-means draft. Both paths read string properties of the form, parse them, and write every
 * result back formatted to three decimals. The doubles trim, meanofmean, displacementLessDed and
 * their Final counterparts carry results from one method to the next. So the initial survey must
 * be computed before the final one, and each manual mean-draft method must run before its manual
 * cargo method. The final methods compare the two mean-of-means drafts to decide which survey is
 * subtracted from which and which one yields the constant.
 */
namespace DraftSurvey
{
	using System;
	using System.Windows.Forms;
    using System.Diagnostics;
    using System.IO;
    using System.Reflection;
    using System.Text;

	public partial class FormMain : System.Windows.Forms.Form
	{
        /// <summary>
        /// Turns the six initial draft readings and the three optional user-typed corrections into
        /// corrected means, trim, hull deformation and the mean-of-means draft. It returns false
        /// without touching anything when any reading is blank. The trim and meanofmean fields it
        /// sets are the inputs that CalculateTotalCargoManual and the final methods later depend
        /// on.
        /// </summary>
        private bool CalculateMeanDraftManual()
        {
            // All six port and starboard readings are required, but the correction boxes are not.
            // Text that is present but not numeric makes double.Parse throw a FormatException, and
            // nothing here catches it.
            if (this.FwdDraftPort != "" && this.FwdDraftStbrd != "" && this.AftDraftPort != "" && this.AftDraftStbrd != "" && this.MidDraftPort != "" && this.MidDraftStbrd != "")
            {
                // The dirty flag is set before any parsing, so it stays set even if a later
                // double.Parse throws.
                SetDirty(true);
                var dblFwdDraftPort = double.Parse(this.FwdDraftPort);
                var dblFwdDraftStbrd = double.Parse(this.FwdDraftStbrd);
                // A blank correction counts as zero, so the corrected draft then equals the plain
                // port/starboard mean.
                double dblFwdDraftCorrection = this.FwdDraftCorrection != "" ? double.Parse(this.FwdDraftCorrection) : 0.0;
                double dblFwdDraftMean = (dblFwdDraftPort + dblFwdDraftStbrd) / 2.0;
                double dblFwdDraftCorrected = dblFwdDraftMean + dblFwdDraftCorrection;
                var dblAftDraftPort = double.Parse(this.AftDraftPort);
                var dblAftDraftStbrd = double.Parse(this.AftDraftStbrd);
                double dblAftDraftCorrection = this.AftDraftCorrection != "" ? double.Parse(this.AftDraftCorrection) : 0.0;
                double dblAftDraftMean = (dblAftDraftPort + dblAftDraftStbrd) / 2.0;
                double dblAftDraftCorrected = dblAftDraftMean + dblAftDraftCorrection;
                var dblMidDraftPort = double.Parse(this.MidDraftPort);
                var dblMidDraftStbrd = double.Parse(this.MidDraftStbrd);
                double dblMidDraftCorrection = this.MidDraftCorrection != "" ? double.Parse(this.MidDraftCorrection) : 0.0;
                double dblMidDraftMean = (dblMidDraftPort + dblMidDraftStbrd) / 2.0;
                double dblMidDraftCorrected = dblMidDraftMean + dblMidDraftCorrection;
                this.FwdDraftMean = dblFwdDraftMean.ToString("F3");
                this.FwdDraftCorrected = dblFwdDraftCorrected.ToString("F3");
                this.AftDraftMean = dblAftDraftMean.ToString("F3");
                this.AftDraftCorrected = dblAftDraftCorrected.ToString("F3");
                this.MidDraftMean = dblMidDraftMean.ToString("F3");
                this.MidDraftCorrected = dblMidDraftCorrected.ToString("F3");
                // Trim is forward minus aft, so it is negative when the stern is deeper. With fwd
                // 7.0 and aft 8.0 the trim is −1.0.
                this.trim = dblFwdDraftCorrected - dblAftDraftCorrected;
                double dblfwdaftMean = (dblFwdDraftCorrected + dblAftDraftCorrected) / 2.0;
                // The midship draft is weighted three times, since the result equals (6 × mid +
                // fwd + aft) / 8. Example: fwd 7.0, aft 8.0 and mid 7.7 give a fore-and-aft mean
                // of 7.5, then (7.7 + 7.5) / 2 = 7.6, and (7.6 + 7.7) / 2 = 7.65.
                this.meanofmean = ((dblMidDraftCorrected + dblfwdaftMean) / 2.0 + dblMidDraftCorrected) / 2.0;
                // A positive value means the midship sits deeper than the line between the ends,
                // which is labelled Sagging, and a negative value is labelled Hogging. In the
                // example, 7.7 − 7.5 = 0.2 gives Sagging. Only an exact floating-point zero gives
                // Even Keel.
                double dblHullDeformation = dblMidDraftCorrected - dblfwdaftMean;
                if (dblHullDeformation < 0.0)
                    this.HullDeformation = "Hogging";
                else if (dblHullDeformation > 0.0)
                    this.HullDeformation = "Sagging";
                else
                    this.HullDeformation = "Even Keel";
                // The double trim field is kept unrounded for the cargo calculation, while the
                // Trim property receives only the three-decimal text.
                this.Trim = this.trim.ToString("F3");
                this.MidshipMeanDraft = dblMidDraftCorrected.ToString("F3");
                this.FwdAftMeanDraft = dblfwdaftMean.ToString("F3");
                this.MeanOfMeanDraft = this.meanofmean.ToString("F3");
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Corrects the typed displacement for trim and water density, subtracts the stores, and
        /// reports the initial cargo as that figure less the light ship weight. It reads this.trim,
        /// so CalculateMeanDraftManual must have run first, or a stale or zero trim is used. It
        /// also stores displacementLessDed, which both final methods subtract from or into.
        /// </summary>
        private bool CalculateTotalCargoManual()
        {
            // Length, displacement, LCF, TPC, dMTC and light ship are required, while density and
            // the six stores are optional and default to 1.025 and 0.
            if (this.Length != "" && this.Displacement != "" && this.LCF != "" && this.TPC != "" && this.DMTC != "" && this.LightShip != "")
            {
                SetDirty(true);
                var dblDensity = this.Density != "" ? double.Parse(this.Density) : 1.025;
                var dbllpp = double.Parse(this.Length);
                var dblLightShip = double.Parse(this.LightShip);
                double dblIFO = this.IFO != "" ? double.Parse(this.IFO) : 0.0;
                double dblGO = this.GO != "" ? double.Parse(this.GO) : 0.0;
                double dblLO = this.LO != "" ? double.Parse(this.LO) : 0.0;
                double dblBW = this.BW != "" ? double.Parse(this.BW) : 0.0;
                double dblFW = this.FW != "" ? double.Parse(this.FW) : 0.0;
                double dblOther = this.Other != "" ? double.Parse(this.Other) : 0.0;
                var dblDisplacement = double.Parse(this.Displacement);
                var dblLCF = double.Parse(this.LCF);
                var dblTPC = double.Parse(this.TPC);
                var dblDMTC = double.Parse(this.DMTC);
                double dblStores = dblIFO + dblGO + dblLO + dblBW + dblFW + dblOther;
                // This is the first trim correction before its sign is fixed. Example: TPC 30,
                // length 180, LCF 85 and trim −1.0 give 30 × (90 − 85) × (−1.0) × 100 / 180 =
                // −83.333.
                double dblFirstCorrection = dblTPC * ((dbllpp / 2.0) - dblLCF) * this.trim * 100.0 / dbllpp;
                // The branches set the sign from the trim sign and from whether LCF lies below
                // half the length. In all four branches the result equals the negated raw product,
                // which is TPC × (LCF − length/2) × trim × 100 / length. In the example, trim < 0
                // and 90 > 85, so Math.Abs gives +83.333.
                if (this.trim < 0.0)
                    dblFirstCorrection = ((dbllpp / 2.0) > dblLCF) ? Math.Abs(dblFirstCorrection) : dblFirstCorrection * (-1.0);
                else
                    dblFirstCorrection = ((dbllpp / 2.0) > dblLCF) ? dblFirstCorrection * (-1.0) : Math.Abs(dblFirstCorrection);
                // The second correction is trim² × dMTC / (2 × length), forced non-negative, so it
                // only ever adds. Example: trim −1.0, dMTC 50 and length 180 give 1 × 50 × 0.5 /
                // 180 = 0.139.
                double dblSecondCorrection = Math.Abs(this.trim * this.trim * dblDMTC * 0.5 / dbllpp);
                double dblDisplacementCorrected = dblDisplacement + dblFirstCorrection + dblSecondCorrection;
                // The raw density correction is scaled against 1.025. Example: density 1.010 and
                // corrected displacement 40000 give 0.015 × 40000 / 1.025 = 585.366.
                double dblDensityCorrection = (1.025 - dblDensity) * dblDisplacementCorrected / 1.025;

                // In both branches the sign flip leaves (density − 1.025) × displacement / 1.025.
                // Water lighter than 1.025 therefore lowers the displacement; in the example it
                // becomes −585.366, leaving 39414.634. Water of exactly 1.025 gives zero.
                dblDensityCorrection = (dblDensity <= 1.025) ? dblDensityCorrection * (-1.0) : Math.Abs(dblDensityCorrection);

                dblDisplacementCorrected = dblDisplacementCorrected + dblDensityCorrection;
                // Kept in a field because the final-survey methods subtract it, or subtract from
                // it, to get the cargo between the two surveys.
                this.displacementLessDed = dblDisplacementCorrected - dblStores;
                double dblTotalCargo = this.displacementLessDed - dblLightShip;
                this.FirstCorrection = dblFirstCorrection.ToString("F3");
                this.SecondCorrection = dblSecondCorrection.ToString("F3");
                this.DensityCorrection = dblDensityCorrection.ToString("F3");
                this.DisplacementCorrected = dblDisplacementCorrected.ToString("F3");
                this.TotalStores = dblStores.ToString("F3");
                this.DisplacementLessDed = this.displacementLessDed.ToString("F3");
                this.TotalCargo = dblTotalCargo.ToString("F3");
                // The D/S Weight in the report header shows the same figure as TotalCargo.
                this.DSWeight = dblTotalCargo.ToString("F3");
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Runs the whole initial survey in one pass, with corrections, displacement, LCF, TPC and
        /// MTC taken from calc instead of the form. Unlike the manual path it returns nothing when
        /// a reading is blank; it simply leaves every output unchanged. It writes back into the
        /// Displacement, LCF, TPC, DMTC and correction fields, so a later manual run reads these
        /// computed values.
        /// </summary>
        private void CalculateTotalCargoAuto()
        {
            if (this.FwdDraftPort != "" && this.FwdDraftStbrd != "" && this.AftDraftPort != "" && this.AftDraftStbrd != "" && this.MidDraftPort != "" && this.MidDraftStbrd != "")
            {
                SetDirty(true);
                // Calculate Mean Draft
                var dblFwdDraftPort = double.Parse(this.FwdDraftPort);
                var dblFwdDraftStbrd = double.Parse(this.FwdDraftStbrd);
                double dblFwdDraftMean = (dblFwdDraftPort + dblFwdDraftStbrd) / 2.0;
                var dblAftDraftPort = double.Parse(this.AftDraftPort);
                var dblAftDraftStbrd = double.Parse(this.AftDraftStbrd);
                double dblAftDraftMean = (dblAftDraftPort + dblAftDraftStbrd) / 2.0;
                var dblMidDraftPort = double.Parse(this.MidDraftPort);
                var dblMidDraftStbrd = double.Parse(this.MidDraftStbrd);
                double dblMidDraftMean = (dblMidDraftPort + dblMidDraftStbrd) / 2.0;
                // The three draft corrections are obtained from calc using the uncorrected means.
                // The midship correction also receives the forward and aft means. The
                // mean-of-means and hull-deformation steps below match the manual path.
                double dblFwdDraftCorrection = calc.CalcCorrectionFwd(dblFwdDraftMean, dblAftDraftMean);
                double dblAftDraftCorrection = calc.CalcCorrectionAft(dblFwdDraftMean, dblAftDraftMean);
                double dblMidDraftCorrection = calc.CalcCorrectionMid(dblFwdDraftMean, dblAftDraftMean, dblMidDraftMean);
                double dblFwdDraftCorrected = dblFwdDraftMean + dblFwdDraftCorrection;
                double dblAftDraftCorrected = dblAftDraftMean + dblAftDraftCorrection;
                double dblMidDraftCorrected = dblMidDraftMean + dblMidDraftCorrection;
                // Calculate Trim
                this.trim = dblFwdDraftCorrected - dblAftDraftCorrected;

                // Calculate Hull Deformation
                double dblfwdaftMean = (dblFwdDraftCorrected + dblAftDraftCorrected) / 2.0;
                this.meanofmean = ((dblMidDraftCorrected + dblfwdaftMean) / 2.0 + dblMidDraftCorrected) / 2.0;
                double dblHullDeformation = dblMidDraftCorrected - dblfwdaftMean;
                if (dblHullDeformation < 0.0)
                    this.HullDeformation = "Hogging";
                else if (dblHullDeformation > 0.0)
                    this.HullDeformation = "Sagging";
                else
                    this.HullDeformation = "Even Keel";

                // Calculate Displacement
                double dblDensity = this.Density != "" ? double.Parse(this.Density) : 1.025;
                // Displacement, LCF and TPC are all looked up at the mean-of-means draft, so they
                // rely on meanofmean having been set just above.
                double dblDisplacement = calc.CalcDisplacement(this.meanofmean);
                double dblLCF = calc.CalcLCF(this.meanofmean);
                double dblTPC = calc.CalcTPC(this.meanofmean);
                double dblIFO = this.IFO != "" ? double.Parse(this.IFO) : 0.0;
                double dblGO = this.GO != "" ? double.Parse(this.GO) : 0.0;
                double dblLO = this.LO != "" ? double.Parse(this.LO) : 0.0;
                double dblBW = this.BW != "" ? double.Parse(this.BW) : 0.0;
                double dblFW = this.FW != "" ? double.Parse(this.FW) : 0.0;
                double dblOther = this.Other != "" ? double.Parse(this.Other) : 0.0;
                double dblstores = dblIFO + dblGO + dblLO + dblBW + dblFW + dblOther;
                // Length comes from calc.lpp rather than the form's Length box. The sign rule that
                // follows is the same as in CalculateTotalCargoManual.
                double dblFirstCorrection = dblTPC * ((calc.lpp / 2.0) - dblLCF) * this.trim * 100.0 / calc.lpp;
                if (this.trim < 0.0)
                    dblFirstCorrection = ((calc.lpp / 2.0) > dblLCF) ? Math.Abs(dblFirstCorrection) : dblFirstCorrection * (-1.0);
                else
                    dblFirstCorrection = ((calc.lpp / 2.0) > dblLCF) ? dblFirstCorrection * (-1.0) : Math.Abs(dblFirstCorrection);
                
                // Calculate Second Correction (DMTC Correction)
                double dblMTCUp = this.meanofmean + 0.5;
                // dMTC is the change in MTC across a one-unit draft span centred on the mean of
                // means. That is the MTC at meanofmean + 0.5 minus the MTC at meanofmean − 0.5.
                double dblMTCDown = this.meanofmean - 0.5;
                double dblMTCTblUp = calc.CalcMTC(dblMTCUp);
                double dblMTCTblDown = calc.CalcMTC(dblMTCDown);
                // The derived dMTC is also written into the DMTC field further down, so the report
                // shows the value that was actually used.
                double dblDMTC = dblMTCTblUp - dblMTCTblDown;
                double dblSecondCorrection = Math.Abs(this.trim * this.trim * dblDMTC * 0.5 / calc.lpp);
                
                // Calculate displacement with correction
                double dblDisplacementCorrected = dblDisplacement + dblFirstCorrection + dblSecondCorrection;
                // Calculate Density Correction
                double dblDensityCorrection = (calc.tblDensity - dblDensity) * dblDisplacementCorrected / calc.tblDensity;
                // The scaling above divides by calc.tblDensity, while this sign test compares the
                // density with 1.025.
                dblDensityCorrection = (dblDensity <= 1.025) ? dblDensityCorrection * (-1.0) : Math.Abs(dblDensityCorrection);
                dblDisplacementCorrected = dblDisplacementCorrected + dblDensityCorrection;
                double dblDisplacementLessDed = dblDisplacementCorrected - dblstores;
				// Light ship is taken from calc.lightShip rather than the LightShip text box that
				// the manual path parses.
				double dblTotalCargo = dblDisplacementLessDed - calc.lightShip;
                this.displacementLessDed = dblDisplacementLessDed;
                this.FwdDraftMean = dblFwdDraftMean.ToString("F3");
                this.FwdDraftCorrection = dblFwdDraftCorrection.ToString("F3");
                this.FwdDraftCorrected = dblFwdDraftCorrected.ToString("F3");
                this.AftDraftMean = dblAftDraftMean.ToString("F3");
                this.AftDraftCorrection = dblAftDraftCorrection.ToString("F3");
                this.AftDraftCorrected = dblAftDraftCorrected.ToString("F3");
                this.MidDraftMean = dblMidDraftMean.ToString("F3");
                this.MidDraftCorrection = dblMidDraftCorrection.ToString("F3");
                this.MidDraftCorrected = dblMidDraftCorrected.ToString("F3");
                this.Trim = this.trim.ToString("F3");
                this.MidshipMeanDraft = dblMidDraftCorrected.ToString("F3");
                this.FwdAftMeanDraft = dblfwdaftMean.ToString("F3");
                this.MeanOfMeanDraft = this.meanofmean.ToString("F3");
                this.Displacement = dblDisplacement.ToString("F3");
                this.LCF = dblLCF.ToString("F3");
                this.TPC = dblTPC.ToString("F3");
                this.DMTC = dblDMTC.ToString("F3");
                this.FirstCorrection = dblFirstCorrection.ToString("F3");
                this.SecondCorrection = dblSecondCorrection.ToString("F3");
                this.DensityCorrection = dblDensityCorrection.ToString("F3");
                this.DisplacementCorrected = dblDisplacementCorrected.ToString("F3");
                this.TotalStores = dblstores.ToString("F3");
                this.DisplacementLessDed = dblDisplacementLessDed.ToString("F3");
                this.TotalCargo = dblTotalCargo.ToString("F3");
                this.DSWeight = dblTotalCargo.ToString("F3");
            }
        }

        /// <summary>
        /// Mirrors CalculateMeanDraftManual for the final-survey fields. It sets trimFinal and
        /// meanofmeanFinal, which CalculateTotalCargoManualFinal and the cargo comparison depend
        /// on. It returns false and changes nothing when any of the six final readings is blank.
        /// </summary>
        private bool CalculateMeanDraftManualFinal()
        {
            if (this.FwdDraftPortFinal != "" && this.FwdDraftStbrdFinal != "" && this.AftDraftPortFinal != "" && this.AftDraftStbrdFinal != "" && this.MidDraftPortFinal != "" && this.MidDraftStbrdFinal != "")
            {
                SetDirty(true);
                var dblFwdDraftPort = double.Parse(this.FwdDraftPortFinal);
                var dblFwdDraftStbrd = double.Parse(this.FwdDraftStbrdFinal);
                double dblFwdDraftCorrection = this.FwdDraftCorrectionFinal != "" ? double.Parse(this.FwdDraftCorrectionFinal) : 0.0;
                double dblFwdDraftMean = (dblFwdDraftPort + dblFwdDraftStbrd) / 2.0;
                double dblFwdDraftCorrected = dblFwdDraftMean + dblFwdDraftCorrection;
                var dblAftDraftPort = double.Parse(this.AftDraftPortFinal);
                var dblAftDraftStbrd = double.Parse(this.AftDraftStbrdFinal);
                double dblAftDraftCorrection = this.AftDraftCorrectionFinal != "" ? double.Parse(this.AftDraftCorrectionFinal) : 0.0;
                double dblAftDraftMean = (dblAftDraftPort + dblAftDraftStbrd) / 2.0;
                double dblAftDraftCorrected = dblAftDraftMean + dblAftDraftCorrection;
                var dblMidDraftPort = double.Parse(this.MidDraftPortFinal);
                var dblMidDraftStbrd = double.Parse(this.MidDraftStbrdFinal);
                double dblMidDraftCorrection = this.MidDraftCorrectionFinal != "" ? double.Parse(this.MidDraftCorrectionFinal) : 0.0;
                double dblMidDraftMean = (dblMidDraftPort + dblMidDraftStbrd) / 2.0;
                double dblMidDraftCorrected = dblMidDraftMean + dblMidDraftCorrection;
                this.FwdDraftMeanFinal = dblFwdDraftMean.ToString("F3");
                this.FwdDraftCorrectedFinal = dblFwdDraftCorrected.ToString("F3");
                this.AftDraftMeanFinal = dblAftDraftMean.ToString("F3");
                this.AftDraftCorrectedFinal = dblAftDraftCorrected.ToString("F3");
                this.MidDraftMeanFinal = dblMidDraftMean.ToString("F3");
                this.MidDraftCorrectedFinal = dblMidDraftCorrected.ToString("F3");
                // This is kept separate from trim so that computing the final survey never
                // overwrites the initial survey's trim.
                this.trimFinal = dblFwdDraftCorrected - dblAftDraftCorrected;
                double dblfwdaftMean = (dblFwdDraftCorrected + dblAftDraftCorrected) / 2.0;
                // The same 6:1:1 weighting of midship, forward and aft drafts as the initial
                // survey. It is compared against meanofmean to tell which survey is the deeper
                // one.
                this.meanofmeanFinal = ((dblMidDraftCorrected + dblfwdaftMean) / 2.0 + dblMidDraftCorrected) / 2.0;
                double dblHullDeformation = dblMidDraftCorrected - dblfwdaftMean;
                if (dblHullDeformation < 0.0)
                    this.HullDeformationFinal = "Hogging";
                else if (dblHullDeformation > 0.0)
                    this.HullDeformationFinal = "Sagging";
                else
                    this.HullDeformationFinal = "Even Keel";
                this.TrimFinal = this.trimFinal.ToString("F3");
                this.MidshipMeanDraftFinal = dblMidDraftCorrected.ToString("F3");
                this.FwdAftMeanDraftFinal = dblfwdaftMean.ToString("F3");
                this.MeanOfMeanDraftFinal = this.meanofmeanFinal.ToString("F3");
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Corrects the final typed displacement exactly as the initial manual method does, then
        /// sets the cargo and the constant by comparing the two surveys. It needs trimFinal from
        /// CalculateMeanDraftManualFinal and displacementLessDed from an earlier initial-survey
        /// run. Without that run, the initial figure is whatever the field last held.
        /// </summary>
        private bool CalculateTotalCargoManualFinal()
        {
            // Length and LightShip are shared with the initial survey, while the other five
            // required inputs are the Final fields.
            if (this.Length != "" && this.DisplacementFinal != "" && this.LCFFinal != "" && this.TPCFinal != "" && this.DMTCFinal != "" && this.LightShip != "")
            {
                SetDirty(true);
                // The final survey has its own density and stores fields, so water density and
                // consumption may differ from those of the initial survey.
                var dblDensity = this.DensityFinal != "" ? double.Parse(this.DensityFinal) : 1.025;
                var dbllpp = double.Parse(this.Length);
                var dblLightShip = double.Parse(this.LightShip);
                double dblIFO = this.IFOFinal != "" ? double.Parse(this.IFOFinal) : 0.0;
                double dblGO = this.GOFinal != "" ? double.Parse(this.GOFinal) : 0.0;
                double dblLO = this.LOFinal != "" ? double.Parse(this.LOFinal) : 0.0;
                double dblBW = this.BWFinal != "" ? double.Parse(this.BWFinal) : 0.0;
                double dblFW = this.FWFinal != "" ? double.Parse(this.FWFinal) : 0.0;
                double dblOther = this.OtherFinal != "" ? double.Parse(this.OtherFinal) : 0.0;
                var dblDisplacement = double.Parse(this.DisplacementFinal);
                var dblLCF = double.Parse(this.LCFFinal);
                var dblTPC = double.Parse(this.TPCFinal);
                var dblDMTC = double.Parse(this.DMTCFinal);
                double dblStores = dblIFO + dblGO + dblLO + dblBW + dblFW + dblOther;
                // Same first-correction formula and sign rule as the initial survey, applied to
                // the final trim.
                double dblFirstCorrection = dblTPC * ((dbllpp / 2.0) - dblLCF) * this.trimFinal * 100.0 / dbllpp;
                if (this.trimFinal < 0.0)
                    dblFirstCorrection = ((dbllpp / 2.0) > dblLCF) ? Math.Abs(dblFirstCorrection) : dblFirstCorrection * (-1.0);
                else
                    dblFirstCorrection = ((dbllpp / 2.0) > dblLCF) ? dblFirstCorrection * (-1.0) : Math.Abs(dblFirstCorrection);
                double dblSecondCorrection = Math.Abs(this.trimFinal * this.trimFinal * dblDMTC * 0.5 / dbllpp);
                double dblDisplacementCorrected = dblDisplacement + dblFirstCorrection + dblSecondCorrection;
                double dblDensityCorrection = (1.025 - dblDensity) * dblDisplacementCorrected / 1.025;

                dblDensityCorrection = (dblDensity <= 1.025) ? dblDensityCorrection * (-1.0) : Math.Abs(dblDensityCorrection);

                dblDisplacementCorrected = dblDisplacementCorrected + dblDensityCorrection;
                // This value is kept only as a local and as text. It is not stored in a field,
                // because no later method reads it.
                double dblDisplacementLessDedFinal = dblDisplacementCorrected - dblStores;
                
                double dblConstant, dblTotalCargo;
                // The survey with the deeper mean-of-means draft is treated as the heavier one.
                // The cargo is the heavier displacement-less-deductions minus the lighter one, so
                // it comes out positive whichever way the ship went. Example: initial 12000, final
                // 42000 and light ship 9000 give cargo 30000 and constant 12000 − 9000 = 3000.
                if (this.meanofmeanFinal > this.meanofmean)
                {
                    dblTotalCargo = dblDisplacementLessDedFinal - this.displacementLessDed;
                    dblConstant = this.displacementLessDed - dblLightShip;
                }
                else
                {
                    // Equal mean-of-means drafts also fall here, so the final survey then supplies
                    // the constant and the cargo is initial minus final.
                    dblTotalCargo = this.displacementLessDed - dblDisplacementLessDedFinal;
                    dblConstant = dblDisplacementLessDedFinal - dblLightShip;
                }
                
                this.FirstCorrectionFinal = dblFirstCorrection.ToString("F3");
                this.SecondCorrectionFinal = dblSecondCorrection.ToString("F3");
                this.DensityCorrectionFinal = dblDensityCorrection.ToString("F3");
                this.DisplacementCorrectedFinal = dblDisplacementCorrected.ToString("F3");
                this.TotalStoresFinal = dblStores.ToString("F3");
                this.DisplacementLessDedFinal = dblDisplacementLessDedFinal.ToString("F3");
                this.Constant = dblConstant.ToString("F3");
                this.TotalCargo = dblTotalCargo.ToString("F3");
                this.DSWeight = dblTotalCargo.ToString("F3");
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Auto counterpart for the final survey. It takes corrections, displacement, LCF, TPC and
        /// MTC from calc at meanofmeanFinal, then picks cargo and constant by comparing against the
        /// initial survey's meanofmean and displacementLessDed. Those two fields must already hold
        /// the initial results. Blank final readings leave everything unchanged.
        /// </summary>
        private void CalculateTotalCargoAutoFinal()
        {
            if (this.FwdDraftPortFinal != "" && this.FwdDraftStbrdFinal != "" && this.AftDraftPortFinal != "" && this.AftDraftStbrdFinal != "" && this.MidDraftPortFinal != "" && this.MidDraftStbrdFinal != "")
            {
                SetDirty(true);
                // Calculate Mean Draft
                var dblFwdDraftPort = double.Parse(this.FwdDraftPortFinal);
                var dblFwdDraftStbrd = double.Parse(this.FwdDraftStbrdFinal);
                double dblFwdDraftMean = (dblFwdDraftPort + dblFwdDraftStbrd) / 2.0;
                var dblAftDraftPort = double.Parse(this.AftDraftPortFinal);
                var dblAftDraftStbrd = double.Parse(this.AftDraftStbrdFinal);
                double dblAftDraftMean = (dblAftDraftPort + dblAftDraftStbrd) / 2.0;
                var dblMidDraftPort = double.Parse(this.MidDraftPortFinal);
                var dblMidDraftStbrd = double.Parse(this.MidDraftStbrdFinal);
                double dblMidDraftMean = (dblMidDraftPort + dblMidDraftStbrd) / 2.0;
                // Same calc calls as the initial auto path, fed with the final readings' means.
                double dblFwdDraftCorrection = calc.CalcCorrectionFwd(dblFwdDraftMean, dblAftDraftMean);
                double dblAftDraftCorrection = calc.CalcCorrectionAft(dblFwdDraftMean, dblAftDraftMean);
                double dblMidDraftCorrection = calc.CalcCorrectionMid(dblFwdDraftMean, dblAftDraftMean, dblMidDraftMean);
                double dblFwdDraftCorrected = dblFwdDraftMean + dblFwdDraftCorrection;
                double dblAftDraftCorrected = dblAftDraftMean + dblAftDraftCorrection;
                double dblMidDraftCorrected = dblMidDraftMean + dblMidDraftCorrection;
                // Calculate Trim
                this.trimFinal = dblFwdDraftCorrected - dblAftDraftCorrected;
               
                // Calculate Hull Deformation
                double dblfwdaftMean = (dblFwdDraftCorrected + dblAftDraftCorrected) / 2.0;
                // Must be set before the calc lookups below, because they read meanofmeanFinal.
                this.meanofmeanFinal = ((dblMidDraftCorrected + dblfwdaftMean) / 2.0 + dblMidDraftCorrected) / 2.0;
                double dblHullDeformation = dblMidDraftCorrected - dblfwdaftMean;
                if (dblHullDeformation < 0.0)
                    this.HullDeformationFinal = "Hogging";
                else if (dblHullDeformation > 0.0)
                    this.HullDeformationFinal = "Sagging";
                else
                    this.HullDeformationFinal = "Even Keel";

                // Calculate Displacement
                double dblDensity = this.DensityFinal != "" ? double.Parse(this.DensityFinal) : 1.025;
                // Hydrostatics are looked up at the final mean-of-means draft. Stores come from
                // the Final fields.
                double dblDisplacement = calc.CalcDisplacement(this.meanofmeanFinal);
                double dblLCF = calc.CalcLCF(this.meanofmeanFinal);
                double dblTPC = calc.CalcTPC(this.meanofmeanFinal);
                double dblIFO = this.IFOFinal != "" ? double.Parse(this.IFOFinal) : 0.0;
                double dblGO = this.GOFinal != "" ? double.Parse(this.GOFinal) : 0.0;
                double dblLO = this.LOFinal != "" ? double.Parse(this.LOFinal) : 0.0;
                double dblBW = this.BWFinal != "" ? double.Parse(this.BWFinal) : 0.0;
                double dblFW = this.FWFinal != "" ? double.Parse(this.FWFinal) : 0.0;
                double dblOther = this.OtherFinal != "" ? double.Parse(this.OtherFinal) : 0.0;
                double dblstores = dblIFO + dblGO + dblLO + dblBW + dblFW + dblOther;
                // Same sign handling as the other three cargo methods, using calc.lpp and
                // trimFinal.
                double dblFirstCorrection = dblTPC * ((calc.lpp / 2.0) - dblLCF) * this.trimFinal * 100.0 / calc.lpp;
                if (this.trimFinal < 0.0)
                    dblFirstCorrection = ((calc.lpp / 2.0) > dblLCF) ? Math.Abs(dblFirstCorrection) : dblFirstCorrection * (-1.0);
                else
                    dblFirstCorrection = ((calc.lpp / 2.0) > dblLCF) ? dblFirstCorrection * (-1.0) : Math.Abs(dblFirstCorrection);

                // Calculate Second Correction (DMTC Correction)
                double dblMTCUp = this.meanofmeanFinal + 0.5;
                // dMTC spans half a unit either side of the final mean-of-means draft, as in the
                // initial auto path.
                double dblMTCDown = this.meanofmeanFinal - 0.5;
                double dblMTCTblUp = calc.CalcMTC(dblMTCUp);
                double dblMTCTblDown = calc.CalcMTC(dblMTCDown);
                double dblDMTC = dblMTCTblUp - dblMTCTblDown;
                double dblSecondCorrection = Math.Abs(this.trimFinal * this.trimFinal * dblDMTC * 0.5 / calc.lpp);

                // Calculate displacement with correction
                double dblDisplacementCorrected = dblDisplacement + dblFirstCorrection + dblSecondCorrection;
                // Calculate Density Correction
                double dblDensityCorrection = (calc.tblDensity - dblDensity) * dblDisplacementCorrected / calc.tblDensity;
                // As in the initial auto path, the scaling uses calc.tblDensity while the sign
                // test compares with 1.025.
                dblDensityCorrection = (dblDensity <= 1.025) ? dblDensityCorrection * (-1.0) : Math.Abs(dblDensityCorrection);
                dblDisplacementCorrected = dblDisplacementCorrected + dblDensityCorrection;
                double dblDisplacementLessDedFinal = dblDisplacementCorrected - dblstores;
                
                double dblConstant, dblTotalCargo;
                // The deeper survey is the heavier one, and the constant comes from the lighter
                // survey. The light ship value here is calc.lightShip.
                if (this.meanofmeanFinal > this.meanofmean)
                {
                    dblTotalCargo = dblDisplacementLessDedFinal - this.displacementLessDed;
                    dblConstant = this.displacementLessDed - calc.lightShip;
                }
                else
                {
                    dblTotalCargo = this.displacementLessDed - dblDisplacementLessDedFinal;
                    dblConstant = dblDisplacementLessDedFinal - calc.lightShip;
                }
                // Every intermediate value is written back so that the report's Final Survey
                // column shows what this method computed.
                this.FwdDraftMeanFinal = dblFwdDraftMean.ToString("F3");
                this.FwdDraftCorrectionFinal = dblFwdDraftCorrection.ToString("F3");
                this.FwdDraftCorrectedFinal = dblFwdDraftCorrected.ToString("F3");
                this.AftDraftMeanFinal = dblAftDraftMean.ToString("F3");
                this.AftDraftCorrectionFinal = dblAftDraftCorrection.ToString("F3");
                this.AftDraftCorrectedFinal = dblAftDraftCorrected.ToString("F3");
                this.MidDraftMeanFinal = dblMidDraftMean.ToString("F3");
                this.MidDraftCorrectionFinal = dblMidDraftCorrection.ToString("F3");
                this.MidDraftCorrectedFinal = dblMidDraftCorrected.ToString("F3");
                this.TrimFinal = this.trimFinal.ToString("F3");
                this.MidshipMeanDraftFinal = dblMidDraftCorrected.ToString("F3");
                this.FwdAftMeanDraftFinal = dblfwdaftMean.ToString("F3");
                this.MeanOfMeanDraftFinal = this.meanofmeanFinal.ToString("F3");
                this.DisplacementFinal = dblDisplacement.ToString("F3");
                this.LCFFinal = dblLCF.ToString("F3");
                this.TPCFinal = dblTPC.ToString("F3");
                this.DMTCFinal = dblDMTC.ToString("F3");
                this.FirstCorrectionFinal = dblFirstCorrection.ToString("F3");
                this.SecondCorrectionFinal = dblSecondCorrection.ToString("F3");
                this.DensityCorrectionFinal = dblDensityCorrection.ToString("F3");
                this.DisplacementCorrectedFinal = dblDisplacementCorrected.ToString("F3");
                this.TotalStoresFinal = dblstores.ToString("F3");
                this.DisplacementLessDedFinal = dblDisplacementLessDedFinal.ToString("F3");
                this.Constant = dblConstant.ToString("F3");
                this.TotalCargo = dblTotalCargo.ToString("F3");
                this.DSWeight = dblTotalCargo.ToString("F3");
            }
        }
        /// <summary>
        /// Builds a three-part version from the executing assembly's file version resource: major,
        /// minor and build. The revision number is dropped.
        /// </summary>
        private Version Version
        {
            get
            {
                var version = FileVersionInfo.GetVersionInfo(
                    Assembly.GetExecutingAssembly().Location);
                return new Version(version.FileMajorPart, version.FileMinorPart, version.FileBuildPart);
            }
        }

		/// <summary>
		/// Launches whatever Process.Start accepts, such as a program, document or address. Any
		/// exception is swallowed and shown to the user as a message naming the target, so callers
		/// never see a failure.
		/// </summary>
		private void RunProcess(string strProcess)
		{
			try
			{
				Process.Start(strProcess);
			}
			catch
			{
				MessageBox.Show("Could not load:\r\n" + strProcess, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
		}

        /// <summary>
        /// Passes the current registration code to the About dialog, which is shown modally.
        /// </summary>
        private void ShowAboutForm()
        {
            FormAbout frmAbout = new FormAbout(this.registration);
            frmAbout.ShowDialog();
        }

        
        /// <summary>
        /// Opens the registration dialog owned by this form. Only an OK result changes anything:
        /// the code is stored in registration first, so CreateSettings and CheckRegistration both
        /// run with the new code already in the field. Cancelling keeps the previous code and
        /// button states.
        /// </summary>
        private void ShowRegisterForm()
        {
            FormRegister frmReg = new FormRegister();
            DialogResult res = frmReg.ShowDialog(this);
            if (res == DialogResult.OK)
            {
                registration = frmReg.RegCode;
                CreateSettings();
                CheckRegistration();
            }
        }

        /// <summary>
        /// Enables bSave, bSaveAs, bSaveCopyAs and bExport only when FormRegister.IsValid accepts
        /// the stored code, and disables all four otherwise. It returns the same validity, so it
        /// can be called again after any change to registration to resync the items.
        /// </summary>
        private bool CheckRegistration()
        {
            if (!FormRegister.IsValid(registration))
            {
                this.dnb.GetItem("bSave").Enabled = false;
                this.dnb.GetItem("bSaveAs").Enabled = false;
                this.dnb.GetItem("bSaveCopyAs").Enabled = false;
                this.dnb.GetItem("bExport").Enabled = false;
                return false;
            }
            else
            {
                this.dnb.GetItem("bSave").Enabled = true;
                this.dnb.GetItem("bSaveAs").Enabled = true;
                this.dnb.GetItem("bSaveCopyAs").Enabled = true;
                this.dnb.GetItem("bExport").Enabled = true;
            }
            return true;
        }

        
		/// <summary>
		/// Writes a fixed-width text report of both surveys to a file the user picks. Labels are
		/// left-aligned in 35 characters, initial values in the next 18, and final values follow
		/// from column 53. It only reads the string properties, so whatever the calculate methods
		/// last wrote is what gets exported. Cancelling the dialog writes nothing.
		/// </summary>
		private void ExportFullReportToTextFile()
		{
			SaveFileDialog saveFileDialog1 = new SaveFileDialog() ;
			// The dialog starts in a Voyages folder beside the executable.
			saveFileDialog1.InitialDirectory = Application.StartupPath+"\\Voyages\\" ;
			saveFileDialog1.Filter = "Text Files ( *.txt )| *.txt" ;
			saveFileDialog1.FilterIndex = 1 ;
			saveFileDialog1.Title = "Export Voyage" ;

			if( saveFileDialog1.ShowDialog() == DialogResult.OK ) 
			{
				// FileMode.Create truncates an existing file of the same name. FileShare.None
				// keeps others from opening it while the report is being written.
				Stream stream = new FileStream( saveFileDialog1.FileName,FileMode.Create,FileAccess.Write,FileShare.None );
                // ASCII encoding turns any non-ASCII character in names or remarks into a question
                // mark.
                StreamWriter myWriter = new StreamWriter(stream, Encoding.ASCII);
                // The embedded newline adds a blank line after the title. The 44-character right
                // alignment places the title roughly over the report's width.
                myWriter.WriteLine(String.Format("{0,44}\n", "Draft Survey"));
                myWriter.WriteLine(String.Format("{0,-35}{1,-9}", "Vessel Name", VesselName));
                myWriter.WriteLine(String.Format("{0,-35}{1,-9}", "Voyage No.", VoyageNumber));
                myWriter.WriteLine(String.Format("{0,-35}{1,-9}", "Port of Registry", PortOfRegistry));
                myWriter.WriteLine(String.Format("{0,-35}{1,-9}", "Flag", Flag));
                myWriter.WriteLine(String.Format("{0,-35}{1,-9}", "GRT", GRT));
                myWriter.WriteLine(String.Format("{0,-35}{1,-9}", "NRT", NRT));
                myWriter.WriteLine(String.Format("{0,-35}{1,-9}", "L.B.P.", Length));
                myWriter.WriteLine(String.Format("{0,-35}{1,-9}", "L.O.A.", LOA));
                myWriter.WriteLine(String.Format("{0,-35}{1,-9}", "Breadth", Breadth));
                myWriter.WriteLine(String.Format("{0,-35}{1,-9}", "Light Ship", LightShip));
                myWriter.WriteLine(String.Format("{0,-35}{1,-9}", "Summer Draft", SummerDraft));
                myWriter.WriteLine(String.Format("{0,-35}{1,-9}", "Summer Displacement", SummerDisplacement));
                myWriter.WriteLine(String.Format("{0,-35}{1,-9}", "Summer Deadweight", SummerDeadweight));
                myWriter.WriteLine(String.Format("{0,-35}{1,-9}", "Captain", Captain));
                myWriter.WriteLine(String.Format("{0,-35}{1,-9}", "Chief Officer", ChOfficer));
                myWriter.WriteLine(String.Format("{0,-35}{1,-9}", "Owners", Owners));
                myWriter.WriteLine(String.Format("{0,-35}{1,-9}", "Surveyor(s)", Surveyor));
                myWriter.WriteLine(String.Format("{0,-35}{1,-9}", "Loading Port", PortOfLoading));
                myWriter.WriteLine(String.Format("{0,-35}{1,-9}", "Discharge Port", PortOfDischarge));
                myWriter.WriteLine(String.Format("{0,-35}{1,-9}", "Cargo", Cargo));
                myWriter.WriteLine(String.Format("{0,-35}{1,-9}", "B/L Weight", BLWeight));
                myWriter.WriteLine(String.Format("{0,-35}{1,-9}", "D/S Weight", DSWeight));
                myWriter.WriteLine(String.Format("{0,-35}{1,-9}\n", "Arrival Time", DateArrival));
                // The header widths put "Final Survey" starting at column 53, the same column
                // where the final values start in the rows below.
                myWriter.WriteLine(String.Format("{0,46}{1,18}", "Initial Survey", "Final Survey"));
				myWriter.WriteLine(String.Format("{0,-35}{1,-18}{2}","Date/Time", Date, DateFinal));
				myWriter.WriteLine(String.Format("{0,-35}{1,-18}{2}","Water Density", Density, DensityFinal));
				myWriter.WriteLine(String.Format("{0,-35}{1,-18}{2}","Forward Port", FwdDraftPort, FwdDraftPortFinal));
				myWriter.WriteLine(String.Format("{0,-35}{1,-18}{2}","Forward Starboard",FwdDraftStbrd, FwdDraftStbrdFinal));
				myWriter.WriteLine(String.Format("{0,-35}{1,-18}{2}","Forward Mean", FwdDraftMean, FwdDraftMeanFinal));
				myWriter.WriteLine(String.Format("{0,-35}{1,-18}{2}","Correction P.P.", FwdDraftCorrection, FwdDraftCorrectionFinal));
				myWriter.WriteLine(String.Format("{0,-35}{1,-18}{2}","Corrected Fwd Mean",FwdDraftCorrected, FwdDraftCorrectedFinal));
				myWriter.WriteLine(String.Format("{0,-35}{1,-18}{2}","Aft Port", AftDraftPort, AftDraftPortFinal));
				myWriter.WriteLine(String.Format("{0,-35}{1,-18}{2}","Aft Starboard", AftDraftStbrd, AftDraftStbrdFinal));
				myWriter.WriteLine(String.Format("{0,-35}{1,-18}{2}","Aft Mean",AftDraftMean , AftDraftMeanFinal));
				myWriter.WriteLine(String.Format("{0,-35}{1,-18}{2}","Correction P.P.",AftDraftCorrection, AftDraftCorrectionFinal));
				myWriter.WriteLine(String.Format("{0,-35}{1,-18}{2}","Corrected Aft Mean",AftDraftCorrected, AftDraftCorrectedFinal));
				myWriter.WriteLine(String.Format("{0,-35}{1,-18}{2}","Midship Port", MidDraftPort, MidDraftPortFinal));
				myWriter.WriteLine(String.Format("{0,-35}{1,-18}{2}","Midship Starboard", MidDraftStbrd, MidDraftStbrdFinal));
				myWriter.WriteLine(String.Format("{0,-35}{1,-18}{2}","Midship Mean",MidDraftMean, MidDraftMeanFinal));
				myWriter.WriteLine(String.Format("{0,-35}{1,-18}{2}","Correction P.P.",MidDraftCorrection, MidDraftCorrectionFinal));
				myWriter.WriteLine(String.Format("{0,-35}{1,-18}{2}","Corrected Midship Mean",MidDraftCorrected, MidDraftCorrectedFinal));
                myWriter.WriteLine(String.Format("{0,-35}{1,-18}{2}","Trim",Trim, TrimFinal));
                myWriter.WriteLine(String.Format("{0,-35}{1,-18}{2}","Midship Mean Draft", MidshipMeanDraft, MidshipMeanDraftFinal));
                myWriter.WriteLine(String.Format("{0,-35}{1,-18}{2}","Fore and Aft Mean Draft", FwdAftMeanDraft, FwdAftMeanDraftFinal));
				myWriter.WriteLine(String.Format("{0,-35}{1,-18}{2}","Hull Deformation", HullDeformation, HullDeformationFinal));
				myWriter.WriteLine(String.Format("{0,-35}{1,-18}{2}","Mean of Means Draft", MeanOfMeanDraft, MeanOfMeanDraftFinal));
				myWriter.WriteLine(String.Format("{0,-35}{1,-18}{2}","Displacement",Displacement, DisplacementFinal));
				myWriter.WriteLine(String.Format("{0,-35}{1,-18}{2}","LCF",LCF, LCFFinal));
				myWriter.WriteLine(String.Format("{0,-35}{1,-18}{2}","TPC",TPC, TPCFinal));
				myWriter.WriteLine(String.Format("{0,-35}{1,-18}{2}","dMTC",DMTC, DMTCFinal));
                myWriter.WriteLine(String.Format("{0,-35}{1,-18}{2}", "1st Correction", FirstCorrection, FirstCorrectionFinal));
                myWriter.WriteLine(String.Format("{0,-35}{1,-18}{2}", "2nd Correction", SecondCorrection, SecondCorrectionFinal));
                myWriter.WriteLine(String.Format("{0,-35}{1,-18}{2}", "Density Correction", DensityCorrection, DensityCorrectionFinal));
				myWriter.WriteLine(String.Format("{0,-35}{1,-18}{2}","IFO", IFO, IFOFinal));
				myWriter.WriteLine(String.Format("{0,-35}{1,-18}{2}","GO",GO, GOFinal));
				myWriter.WriteLine(String.Format("{0,-35}{1,-18}{2}","LO",LO, LOFinal));
				myWriter.WriteLine(String.Format("{0,-35}{1,-18}{2}","BW",BW, BWFinal));
				myWriter.WriteLine(String.Format("{0,-35}{1,-18}{2}","FW",FW, FWFinal));
				myWriter.WriteLine(String.Format("{0,-35}{1,-18}{2}","Other",Other, OtherFinal));
				myWriter.WriteLine(String.Format("{0,-35}{1,-18}{2}","Displacement Corrected",DisplacementCorrected, DisplacementCorrectedFinal));
				myWriter.WriteLine(String.Format("{0,-35}{1,-18}{2}","Displacement Less Deduction",DisplacementLessDed, DisplacementLessDedFinal));
                // Constant and total cargo have one value each. The 53-character label pad places
                // them under the Final Survey column.
                myWriter.WriteLine(String.Format("{0,-53}{1,-18}", "Constant", Constant));
                myWriter.WriteLine(String.Format("{0,-53}{1,-18}", "Total Cargo", TotalCargo));
				myWriter.WriteLine(String.Format("{0,-35}{1,-18}\n\n\n\n", "Remarks:", Remarks));
				myWriter.WriteLine("\t\tSurveyor(s)\t\t\t\t\t\t/_____________________/");
                // The writer is closed first so that its buffered text is flushed before the
                // underlying stream is closed.
                myWriter.Close();
                stream.Close();
            }
            saveFileDialog1.Dispose();
        }

        /// <summary>
        /// Sets the document name and shows predlg maximized and modally. Control returns only when
        /// the preview window is closed.
        /// </summary>
        private void PrintPreview()
        {
            prndoc.DocumentName = "DraftSurvey";
            
            predlg.WindowState = FormWindowState.Maximized;
            
            predlg.ShowDialog();
        }

		/// <summary>
		/// Prints only when the user confirms prndlg with OK. The document name is set again here,
		/// so it is in place even if no preview was shown first.
		/// </summary>
		private void PrintVoyage()
		{
           
			if( prndlg.ShowDialog() == DialogResult.OK ) 
			{
                prndoc.DocumentName = "DraftSurvey";
				prndoc.Print();
			}
		}
	}
}
