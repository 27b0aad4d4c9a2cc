/*
 * Saves, opens, exports and prints voyage files from a FormMain filled by SurveyTests.Loading,
 * then compares what a second form reads back. The private members SetFileName, SaveVoyage and
 * ExportFullReportToTextFile are reached through Call, so a file name can be set without a dialog.
 * File dialogs that do open are answered with FileName. The window title ends in the file name,
 * followed by * after changes not yet saved to it.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace DraftSurvey.Tests
{
    public class VoyageTests : UiTest
    {
        /// <summary>
        /// Lists every public string property declared on FormMain as name=value; equal arrays mean
        /// every survey field survived the save and open.
        /// </summary>
        static string[] Fields(FormMain form)
        {
            return typeof(FormMain).GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)
                .Where(p => p.PropertyType == typeof(string)).Select(p => p.Name + "=" + p.GetValue(form)).ToArray();
        }

        void Save(FormMain form, string file)
        {
            // Setting the name first lets Save write without a file dialog; the call runs outside
            // Answer, so it must open no window.
            Call(form, "SetFileName", file);
            Assert.True((bool)Call(form, "SaveVoyage", FormMain.SaveType.Save));
        }

        [Fact]
        public void A_saved_manual_survey_opens_with_every_field()
        {
            FormMain form = SurveyTests.Loading(Start());
            form.Remarks = "Fair weather";
            string file = Path.Combine(Dir, "loading.voy");
            Save(form, file);
            Assert.EndsWith(" - [loading.voy]", form.Text);

            FormMain other = Start();
            // OpenVoyage returns true on success, and the form comes back in manual mode because
            // the saved survey was manual.
            Assert.True(other.OpenVoyage(file));
            Assert.Equal(Fields(form), Fields(other));
            Assert.EndsWith(" - [loading.voy]", other.Text);
            Assert.True((bool)Field(other, "bManualSurvey"));
        }

        [Fact]
        public void A_saved_vessel_survey_opens_in_vessel_mode()
        {
            FormMain form = Start();
            SurveyTests.SelectVessel(form);
            string file = Path.Combine(Dir, "vessel.voy");
            Save(form, file);

            FormMain other = Start();
            Assert.True(other.OpenVoyage(file));
            // A voyage saved with a vessel reopens with that vessel loaded, not in manual mode.
            Assert.False((bool)Field(other, "bManualSurvey"));
            Assert.Equal("m/v  \" Baltic Trader \"", other.dnb.Bars["barStatus"].Items["lSecond"].Text);
            Assert.True(other.dnb.GetItem("bShowHydrostatic").Enabled);
        }

        [Fact]
        public void Save_copy_as_keeps_the_open_voyage_and_open_reads_the_copy()
        {
            FormMain form = SurveyTests.Loading(Start());
            string copy = Path.Combine(Dir, "copy.voy");
            // SaveCopyAs asks for a name and writes the copy, but leaves the form on the untitled
            // voyage, still marked with *.
            Answer(() => Call(form, "SaveVoyage", FormMain.SaveType.SaveCopyAs), FileName(copy));
            Assert.EndsWith(" - [ Untitled.voy*]", form.Text);

            FormMain other = Start();
            // Open through the menu reads the copy, and the cargo figure shows the survey came
            // with it.
            Click(other, "bOpen", FileName(copy));
            Assert.EndsWith(" - [copy.voy]", other.Text);
            Assert.Equal("49151.167", other.TotalCargo);
        }

        [Fact]
        public void An_unreadable_file_is_reported_and_the_program_goes_on()
        {
            string file = Path.Combine(Dir, "broken.voy");
            File.WriteAllText(file, "not a voyage");
            FormMain form = Start();
            // A file that is not a voyage gives a message box naming it, and a full survey still
            // computes afterwards in the same form.
            Answer(() => form.OpenVoyage(file), Reply("Can't open file: " + file, DialogResult.OK));
            SurveyTests.Loading(form);
            Assert.Equal("49151.167", form.TotalCargo);
        }

        [Fact]
        public void New_asks_to_save_changes()
        {
            FormMain form = SurveyTests.Loading(Start());
            // Cancel at the prompt keeps the survey as it was.
            Click(form, "bNew", Reply("Save changes?", DialogResult.Cancel));
            Assert.Equal("49151.167", form.TotalCargo);

            string file = Path.Combine(Dir, "kept.voy");
            Call(form, "SetFileName", file);
            // Yes saves to the name already set, then clears the form to an untitled voyage.
            Click(form, "bNew", Reply("Save changes?", DialogResult.Yes));
            Assert.Contains("<TotalCargo>49151.167</TotalCargo>", File.ReadAllText(file));
            Assert.Equal("", form.TotalCargo);
            Assert.EndsWith(" - [ Untitled.voy]", form.Text);

            SurveyTests.Loading(form);
            // No clears the form without saving.
            Click(form, "bNew", Reply("Save changes?", DialogResult.No));
            Assert.Equal("", form.TotalCargo);
            Assert.Equal("", form.FwdDraftPort);
        }

        [Fact]
        public void Export_writes_the_fixed_width_report()
        {
            FormMain form = SurveyTests.Loading(Start());
            string file = Path.Combine(Dir, "report.txt");
            Answer(() => Call(form, "ExportFullReportToTextFile"), FileName(file));
            string[] lines = File.ReadAllLines(file);
            // The report is fixed-width text: each label is padded to a column with the initial
            // value, then the final one. Constant and Total Cargo sit in the third column, padded
            // after.
            Assert.Equal("                                Draft Survey", lines[0]);
            Assert.Contains("Forward Port                       4.10              11.90", lines);
            Assert.Contains("Mean of Means Draft                5.433             12.195", lines);
            Assert.Contains("Constant                                             6031.932          ", lines);
            Assert.Contains("Total Cargo                                          49151.167         ", lines);
        }

        /// <summary>
        /// Prints to a preview controller instead of a printer and returns each page as PNG bytes,
        /// so pages can be compared byte for byte.
        /// </summary>
        static byte[][] PrintPreview(PrintDocument document)
        {
            PreviewPrintController controller = new PreviewPrintController();
            document.PrintController = controller;
            document.Print();
            return controller.GetPreviewPageInfo().Select(p =>
            {
                using (MemoryStream png = new MemoryStream())
                {
                    p.Image.Save(png, ImageFormat.Png);
                    return png.ToArray();
                }
            }).ToArray();
        }

        [Fact]
        public void Print_renders_the_general_page_then_the_survey_page_each_time()
        {
            FormMain form = SurveyTests.Loading(Start());
            PrintDocument document = (PrintDocument)Field(form, "prndoc");
            byte[][] first = PrintPreview(document);
            // Printing twice must give the same two pages in the same order, so nothing left from
            // the first run may change the second.
            byte[][] second = PrintPreview(document);
            Assert.Equal(2, first.Length);
            Assert.Equal(2, second.Length);
            Assert.NotEqual(first[0], first[1]);
            Assert.Equal(first[0], second[0]);
            Assert.Equal(first[1], second[1]);
            // The rule under the titles spans the margins, which are in the page's own units.
            using (Bitmap page = new Bitmap(new MemoryStream(first[0])))
                Assert.Contains(Enumerable.Range(0, page.Height), y => Enumerable.Range(0, page.Width).Count(x => page.GetPixel(x, y).GetBrightness() < 0.5f) > page.Width / 2);
        }
    }
}
