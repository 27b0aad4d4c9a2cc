/*
 * Types draft surveys into FormMain's text properties, presses Calculate and checks each result.
 * It runs in manual mode with hand figures and again with the Baltic Trader tables, and it also
 * tests the table lookup of Calculations on its own. TypeSurvey fills the initial or Final boxes
 * by reflection in the order of Readings. Loading runs a full light-then-loaded survey that
 * DialogTests, VoyageTests and VesselTablesTests reuse. Results are strings with three decimals,
 * so the asserts compare exact text.
 */
using System.Windows.Forms;
using Xunit;

namespace DraftSurvey.Tests
{
    public class SurveyTests : UiTest
    {
        /// <summary>
        /// Folder name of the test vessel under Ships, which the other test classes share.
        /// </summary>
        internal const string Vessel = "Baltic Trader";

        /// <summary>
        /// Names of the FormMain properties one survey fills; the Final set uses the same names
        /// with Final appended, and Light and Loaded follow this order.
        /// </summary>
        static readonly string[] Readings = { "FwdDraftPort", "FwdDraftStbrd", "AftDraftPort", "AftDraftStbrd", "MidDraftPort", "MidDraftStbrd",
            "Density", "Displacement", "LCF", "TPC", "DMTC", "IFO", "GO", "LO", "BW", "FW" };

        /// <summary>
        /// A light survey (ballast arrival) and a loaded one, in the order of Readings; figures
        /// worked out by hand.
        /// </summary>
        static readonly string[] Light = { "4.10", "4.14", "6.80", "6.84", "5.40", "5.44", "1.010", "27500", "95.4", "54.2", "24", "850", "120", "25", "9500", "240" };
        static readonly string[] Loaded = { "11.90", "11.94", "12.30", "12.34", "12.20", "12.24", "1.020", "67200", "89.9", "56.9", "32", "700", "100", "22", "300", "200" };

        /// <summary>
        /// Types a survey into the initial boxes, with the ship's length and light ship, or into
        /// the final boxes.
        /// </summary>
        static void TypeSurvey(FormMain form, string[] values, bool final)
        {
            // Length and light ship have no Final counterpart, so they are typed only with the
            // initial survey.
            if (!final)
            {
                form.Length = "194";
                form.LightShip = "10450";
            }
            // Values pair with Readings by position, so both arrays must keep the same length and
            // order.
            for (int i = 0; i < Readings.Length; i++)
                typeof(FormMain).GetProperty(Readings[i] + (final ? "Final" : "")).SetValue(form, values[i]);
        }

        /// <summary>
        /// Loading: light initial survey, then Calculate enables the final survey, then loaded
        /// final survey and Calculate again.
        /// </summary>
        internal static FormMain Loading(FormMain form)
        {
            TypeSurvey(form, Light, false);
            Click(form, "bCalculate");
            TypeSurvey(form, Loaded, true);
            Click(form, "bCalculate");
            return form;
        }

        [Fact]
        public void Manual_loading_survey()
        {
            FormMain form = Loading(Start());

            // Manual mode takes the plain port and starboard means: forward (4.10 + 4.14) / 2 =
            // 4.120, aft 6.820, mid 5.420. Trim is forward minus aft, 4.120 − 6.820 = -2.700, and
            // is negative when the ship is down by the stern.
            Assert.Equal("4.120", form.FwdDraftMean);
            Assert.Equal("6.820", form.AftDraftCorrected);
            Assert.Equal("5.420", form.MidDraftMean);
            Assert.Equal("-2.700", form.Trim);
            // The forward-aft mean of 5.470 lies above the mid mean of 5.420, hence Hogging. The
            // mean of means is (4.120 + 6.820 + 6 × 5.420) / 8 = 5.4325, shown as 5.433.
            Assert.Equal("5.470", form.FwdAftMeanDraft);
            Assert.Equal("Hogging", form.HullDeformation);
            Assert.Equal("5.433", form.MeanOfMeanDraft);
            // The first correction is trim × 100 × TPC × (LCF − LBP/2) / LBP = -2.7 × 100 × 54.2 ×
            // (95.4 − 97) / 194 = 120.693. The second is trim² × DMTC / (2 × LBP) = 7.29 × 24 /
            // 388 = 0.451.
            Assert.Equal("120.693", form.FirstCorrection);
            Assert.Equal("0.451", form.SecondCorrection);
            // The density correction scales the displacement after both trim corrections,
            // 27621.144, by (1.010 − 1.025) / 1.025, giving -404.212. Stores of 850 + 120 + 25 +
            // 9500 + 240 = 10735 are then deducted.
            Assert.Equal("-404.212", form.DensityCorrection);
            Assert.Equal("27216.932", form.DisplacementCorrected);
            Assert.Equal("10735.000", form.TotalStores);
            Assert.Equal("16481.932", form.DisplacementLessDed);

            Assert.Equal("-0.400", form.TrimFinal);
            // In the final survey the mid mean of 12.220 lies above the forward-aft mean of
            // 12.120, giving Sagging; stores are 700 + 100 + 22 + 300 + 200 = 1322.
            Assert.Equal("Sagging", form.HullDeformationFinal);
            Assert.Equal("12.195", form.MeanOfMeanDraftFinal);
            Assert.Equal("83.297", form.FirstCorrectionFinal);
            Assert.Equal("0.013", form.SecondCorrectionFinal);
            Assert.Equal("-328.211", form.DensityCorrectionFinal);
            Assert.Equal("66955.099", form.DisplacementCorrectedFinal);
            Assert.Equal("1322.000", form.TotalStoresFinal);
            Assert.Equal("65633.099", form.DisplacementLessDedFinal);

            // The constant is the light survey's net displacement less light ship, 16481.932 −
            // 10450 = 6031.932. Cargo is the difference of the two net displacements, 65633.099 −
            // 16481.932 = 49151.167.
            Assert.Equal("6031.932", form.Constant);
            Assert.Equal("49151.167", form.TotalCargo);
            Assert.Equal("49151.167", form.DSWeight);
        }

        [Fact]
        public void Manual_discharging_survey_takes_the_constant_from_the_final_survey()
        {
            FormMain form = Start();
            // The loaded survey is typed first, so the light survey, and with it the constant,
            // comes last. The figures match the loading case with the two surveys swapped.
            TypeSurvey(form, Loaded, false);
            Click(form, "bCalculate");
            TypeSurvey(form, Light, true);
            Click(form, "bCalculate");

            Assert.Equal("65633.099", form.DisplacementLessDed);
            Assert.Equal("16481.932", form.DisplacementLessDedFinal);
            Assert.Equal("6031.932", form.Constant);
            Assert.Equal("49151.167", form.TotalCargo);
        }

        [Fact]
        public void A_blank_draft_reading_computes_nothing()
        {
            FormMain form = Start();
            TypeSurvey(form, Light, false);
            // One blank mid reading leaves the mean of means and the cargo empty, and the title
            // gets no * mark.
            form.MidDraftStbrd = "";
            Click(form, "bCalculate");
            Assert.Equal("", form.MeanOfMeanDraft);
            Assert.Equal("", form.TotalCargo);
            Assert.DoesNotContain("*", form.Text);
        }

        internal static void SelectVessel(FormMain form, string vessel = Vessel)
        {
            Click(form, "bSelectShip", f =>
            {
                // The vessel is chosen by its name as listed in the combo box, and OK loads it
                // into the form.
                Find<ComboBox>(f, "cmbVessel").SelectedItem = vessel;
                Find<Button>(f, "btnOK").PerformClick();
            });
        }

        [Fact]
        public void Vessel_survey_interpolates_the_vessel_tables()
        {
            FormMain form = Start();
            // Selecting the vessel fills the general fields from its tables: flag, length and
            // light ship.
            SelectVessel(form);
            Assert.Equal("m/v  \" Baltic Trader \"", form.dnb.Bars["barStatus"].Items["lSecond"].Text);
            Assert.Equal(Vessel, form.VesselName);
            Assert.Equal("Malta", form.Flag);
            Assert.Equal("194.000", form.Length);
            Assert.Equal("10450.000", form.LightShip);
            Assert.True(form.dnb.GetItem("bShowHydrostatic").Enabled);

            form.FwdDraftPort = "6.00"; form.FwdDraftStbrd = "6.00";
            form.AftDraftPort = "7.00"; form.AftDraftStbrd = "7.00";
            form.MidDraftPort = "6.50"; form.MidDraftStbrd = "6.50";
            form.Density = "1.015";
            Click(form, "bCalculate");

            // Fwd mark aft of the FP and aft mark forward of the AP, trimmed by the stern.
            Assert.Equal("-0.008", form.FwdDraftCorrection);
            Assert.Equal("0.016", form.AftDraftCorrection);
            Assert.Equal("0.002", form.MidDraftCorrection);
            // Trim comes from the corrected marks, not the raw readings: (6.00 − 0.008) − (7.00 +
            // 0.016) = -1.024.
            Assert.Equal("-1.024", form.Trim);
            Assert.Equal("6.503", form.MeanOfMeanDraft);
            // With a vessel, displacement, LCF, TPC and DMTC are not typed; they come from the
            // vessel tables at the mean of means draft.
            Assert.Equal("34659.760", form.Displacement);
            Assert.Equal("94.623", form.LCF);
            Assert.Equal("54.601", form.TPC);
            Assert.Equal("25.803", form.DMTC);
            Assert.Equal("68.533", form.FirstCorrection);
            Assert.Equal("0.070", form.SecondCorrection);
            Assert.Equal("-338.813", form.DensityCorrection);
            // 34659.760 + 68.533 + 0.070 − 338.813 = 34389.549. With no final survey, the cargo
            // shown is that figure less light ship: 34389.549 − 10450 = 23939.549.
            Assert.Equal("34389.549", form.DisplacementCorrected);
            Assert.Equal("23939.549", form.TotalCargo);
        }

        [Fact]
        public void Calculations_interpolate_on_a_row_between_rows_and_not_outside_the_table()
        {
            Calculations calc = new Calculations(Vessel);
            // A draft that falls on a table row returns that row's value, and 6.75 lies between
            // rows and is interpolated. Drafts above or below the table return 0.
            Assert.Equal(34645.0, calc.CalcDisplacement(6.5), 3);
            Assert.Equal(36012.5, calc.CalcDisplacement(6.75), 3);
            Assert.Equal(76720.0, calc.CalcDisplacement(14.0), 3);
            Assert.Equal(0.0, calc.CalcDisplacement(15.0));
            Assert.Equal(0.0, calc.CalcDisplacement(1.0));
            Assert.Equal(54.7, calc.CalcTPC(6.75), 3);
            Assert.Equal(94.438, calc.CalcLCF(6.75), 3);
        }
    }
}
