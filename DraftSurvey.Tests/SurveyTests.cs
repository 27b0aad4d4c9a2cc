using System.Windows.Forms;
using Xunit;

namespace DraftSurvey.Tests
{
    public class SurveyTests : UiTest
    {
        internal const string Vessel = "Baltic Trader";

        /// <summary>
        /// A light survey (ballast arrival) and a loaded one; figures worked out by hand.
        /// </summary>
        internal static void TypeLightSurvey(FormMain form)
        {
            form.FwdDraftPort = "4.10"; form.FwdDraftStbrd = "4.14";
            form.AftDraftPort = "6.80"; form.AftDraftStbrd = "6.84";
            form.MidDraftPort = "5.40"; form.MidDraftStbrd = "5.44";
            form.Length = "194"; form.LightShip = "10450"; form.Density = "1.010";
            form.Displacement = "27500"; form.LCF = "95.4"; form.TPC = "54.2"; form.DMTC = "24";
            form.IFO = "850"; form.GO = "120"; form.LO = "25"; form.BW = "9500"; form.FW = "240";
        }

        internal static void TypeLoadedSurvey(FormMain form, bool final)
        {
            if (final)
            {
                form.FwdDraftPortFinal = "11.90"; form.FwdDraftStbrdFinal = "11.94";
                form.AftDraftPortFinal = "12.30"; form.AftDraftStbrdFinal = "12.34";
                form.MidDraftPortFinal = "12.20"; form.MidDraftStbrdFinal = "12.24";
                form.DensityFinal = "1.020";
                form.DisplacementFinal = "67200"; form.LCFFinal = "89.9"; form.TPCFinal = "56.9"; form.DMTCFinal = "32";
                form.IFOFinal = "700"; form.GOFinal = "100"; form.LOFinal = "22"; form.BWFinal = "300"; form.FWFinal = "200";
            }
            else
            {
                form.FwdDraftPort = "11.90"; form.FwdDraftStbrd = "11.94";
                form.AftDraftPort = "12.30"; form.AftDraftStbrd = "12.34";
                form.MidDraftPort = "12.20"; form.MidDraftStbrd = "12.24";
                form.Length = "194"; form.LightShip = "10450"; form.Density = "1.020";
                form.Displacement = "67200"; form.LCF = "89.9"; form.TPC = "56.9"; form.DMTC = "32";
                form.IFO = "700"; form.GO = "100"; form.LO = "22"; form.BW = "300"; form.FW = "200";
            }
        }

        static void TypeLightSurveyFinal(FormMain form)
        {
            form.FwdDraftPortFinal = "4.10"; form.FwdDraftStbrdFinal = "4.14";
            form.AftDraftPortFinal = "6.80"; form.AftDraftStbrdFinal = "6.84";
            form.MidDraftPortFinal = "5.40"; form.MidDraftStbrdFinal = "5.44";
            form.DensityFinal = "1.010";
            form.DisplacementFinal = "27500"; form.LCFFinal = "95.4"; form.TPCFinal = "54.2"; form.DMTCFinal = "24";
            form.IFOFinal = "850"; form.GOFinal = "120"; form.LOFinal = "25"; form.BWFinal = "9500"; form.FWFinal = "240";
        }

        /// <summary>
        /// Loading: light initial survey, then Calculate enables the final survey, then loaded
        /// final survey and Calculate again.
        /// </summary>
        internal static FormMain Loading(FormMain form)
        {
            TypeLightSurvey(form);
            Click(form, "bCalculate");
            TypeLoadedSurvey(form, true);
            Click(form, "bCalculate");
            return form;
        }

        [Fact]
        public void Manual_loading_survey()
        {
            FormMain form = Loading(Start());

            Assert.Equal("4.120", form.FwdDraftMean);
            Assert.Equal("6.820", form.AftDraftCorrected);
            Assert.Equal("5.420", form.MidDraftMean);
            Assert.Equal("-2.700", form.Trim);
            Assert.Equal("5.470", form.FwdAftMeanDraft);
            Assert.Equal("Hogging", form.HullDeformation);
            Assert.Equal("5.433", form.MeanOfMeanDraft);
            Assert.Equal("120.693", form.FirstCorrection);
            Assert.Equal("0.451", form.SecondCorrection);
            Assert.Equal("-404.212", form.DensityCorrection);
            Assert.Equal("27216.932", form.DisplacementCorrected);
            Assert.Equal("10735.000", form.TotalStores);
            Assert.Equal("16481.932", form.DisplacementLessDed);

            Assert.Equal("-0.400", form.TrimFinal);
            Assert.Equal("Sagging", form.HullDeformationFinal);
            Assert.Equal("12.195", form.MeanOfMeanDraftFinal);
            Assert.Equal("83.297", form.FirstCorrectionFinal);
            Assert.Equal("0.013", form.SecondCorrectionFinal);
            Assert.Equal("-328.211", form.DensityCorrectionFinal);
            Assert.Equal("66955.099", form.DisplacementCorrectedFinal);
            Assert.Equal("1322.000", form.TotalStoresFinal);
            Assert.Equal("65633.099", form.DisplacementLessDedFinal);

            Assert.Equal("6031.932", form.Constant);
            Assert.Equal("49151.167", form.TotalCargo);
            Assert.Equal("49151.167", form.DSWeight);
        }

        [Fact]
        public void Manual_discharging_survey_takes_the_constant_from_the_final_survey()
        {
            FormMain form = Start();
            TypeLoadedSurvey(form, false);
            Click(form, "bCalculate");
            TypeLightSurveyFinal(form);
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
            TypeLightSurvey(form);
            form.MidDraftStbrd = "";
            Click(form, "bCalculate");
            Assert.Equal("", form.MeanOfMeanDraft);
            Assert.Equal("", form.TotalCargo);
            Assert.DoesNotContain("*", form.Text);
        }

        internal static void SelectVessel(FormMain form)
        {
            Click(form, "bSelectShip", f =>
            {
                Find<ComboBox>(f, "cmbVessel").SelectedItem = Vessel;
                Find<Button>(f, "btnOK").PerformClick();
            });
        }

        [Fact]
        public void Vessel_survey_interpolates_the_vessel_tables()
        {
            FormMain form = Start();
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
            Assert.Equal("-1.024", form.Trim);
            Assert.Equal("6.503", form.MeanOfMeanDraft);
            Assert.Equal("34659.760", form.Displacement);
            Assert.Equal("94.623", form.LCF);
            Assert.Equal("54.601", form.TPC);
            Assert.Equal("25.803", form.DMTC);
            Assert.Equal("68.533", form.FirstCorrection);
            Assert.Equal("0.070", form.SecondCorrection);
            Assert.Equal("-338.813", form.DensityCorrection);
            Assert.Equal("34389.549", form.DisplacementCorrected);
            Assert.Equal("23939.549", form.TotalCargo);
        }

        [Fact]
        public void Calculations_interpolate_on_a_row_between_rows_and_not_outside_the_table()
        {
            Calculations calc = new Calculations(Vessel);
            Assert.Equal(34645.0, calc.CalcDisplacement(6.5), 3);
            Assert.Equal(36012.5, calc.CalcDisplacement(6.75), 3);
            Assert.Equal(0.0, calc.CalcDisplacement(15.0));
            Assert.Equal(0.0, calc.CalcDisplacement(1.0));
            Assert.Equal(54.7, calc.CalcTPC(6.75), 3);
            Assert.Equal(94.438, calc.CalcLCF(6.75), 3);
        }
    }
}
