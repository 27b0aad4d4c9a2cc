/*
 * Exercises the dialogs that create and edit a vessel's XML tables in the Ships folder beside the
 * program. That folder is shared by every test rather than kept in each test's own folder. So the
 * tests that add a ship or change a table undo it in a finally block. Nested Answer calls handle
 * the message boxes a dialog opens while Click is still answering that dialog.
 */
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DraftSurvey.Tests
{
    public class VesselTablesTests : UiTest
    {
        [Fact]
        public void Create_ship_writes_the_tables_from_the_template_and_the_ship_can_be_selected()
        {
            // Ships lies under the program's folder, so the new ship must be removed afterwards
            // even when an assert fails.
            string dir = Path.Combine(Ships, "Test Ship");
            FormMain form = Start();
            try
            {
                Click(form, "bCreateShip", f =>
                {
                    // The dialog opens with a particulars grid of 10 rows, filled before anything
                    // is typed.
                    Assert.Equal(10, Find<DataGridView>(f, "gridParticulars").Rows.Count);
                    Find<TextBox>(f, "txtName").Text = "Test Ship"; 
                    // OK shows a success box while the create dialog is still being answered, so
                    // it needs an Answer of its own.
                    Answer(() => Find<Button>(f, "btnOK").PerformClick(), Reply("Tables were successfully created", DialogResult.OK));
                });
                DataSet particulars = new DataSet(), hydrostatic = new DataSet(), general = new DataSet();
                // ReadSchema reads the schema stored in each file, so the Draft column comes back
                // typed as double.
                particulars.ReadXml(Path.Combine(dir, "Particulars.xml"), XmlReadMode.ReadSchema);
                hydrostatic.ReadXml(Path.Combine(dir, "Hydrostatic.xml"), XmlReadMode.ReadSchema);
                general.ReadXml(Path.Combine(dir, "General.xml"), XmlReadMode.ReadSchema);
                // The files hold the template's rows, with LOA first and 25 hydrostatic rows, and
                // the typed name in General.
                Assert.Equal("LOA", particulars.Tables["Particulars"].Rows[0]["Name"]);
                Assert.Equal(typeof(double), hydrostatic.Tables["Hydrostatic"].Columns["Draft"].DataType);
                Assert.Equal(25, hydrostatic.Tables["Hydrostatic"].Rows.Count);
                Assert.Equal("Test Ship", general.Tables["General"].Rows[0]["Value"]);

                // The new folder can be picked from the vessel list straight away.
                SurveyTests.SelectVessel(form, "Test Ship");
                Assert.Equal("Test Ship", form.VesselName);
            }
            finally
            {
                if (Directory.Exists(dir)) Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void Create_ship_refuses_an_empty_name_and_an_existing_ship()
        {
            FormMain form = Start();
            Click(form, "bCreateShip", f =>
            {
                // Each refusal shows two boxes in turn, the reason and then the general failure.
                // The dialog stays open after both, so it is closed with Cancel at the end.
                Answer(() => Find<Button>(f, "btnOK").PerformClick(), Reply("You must fill in Ship's Name", DialogResult.OK),
                    Reply("Failed to create tables.", DialogResult.OK));
                Find<TextBox>(f, "txtName").Text = SurveyTests.Vessel;
                Answer(() => Find<Button>(f, "btnOK").PerformClick(), Reply("Directory already exists", DialogResult.OK),
                    Reply("Failed to create tables.", DialogResult.OK));
                Find<Button>(f, "btnCancel").PerformClick();
            });
            // Neither refusal leaves a folder behind, so Ships still holds only the test vessel
            // and Template.
            Assert.Equal(new[] { SurveyTests.Vessel, "Template" }, Directory.GetDirectories(Ships).Select(Path.GetFileName).OrderBy(n => n));
        }

        [Fact]
        public void Save_reports_a_failure_when_the_vessel_folder_is_gone()
        {
            string dir = Path.Combine(Ships, "Gone Ship");
            // A copy of the test vessel is selected and then its folder is deleted, so a save of
            // an edited table has nowhere to write.
            Directory.CreateDirectory(dir);
            foreach (string file in Directory.GetFiles(Path.Combine(Ships, SurveyTests.Vessel)))
                File.Copy(file, Path.Combine(dir, Path.GetFileName(file)));
            FormMain form = Start();
            SurveyTests.SelectVessel(form, "Gone Ship");
            Directory.Delete(dir, true);
            foreach (string table in new[] { "General", "Hydrostatic" })
                Click(form, "bShow" + table, f =>
                {
                    // A cell is changed before OK so there is something to save. OK then reports
                    // the failure, and the dialog is closed with Cancel.
                    Find<DataGridView>(f, "gridData").Rows[1].Cells[1].Value = "9";
                    Answer(() => Find<Button>(f, "btnOK").PerformClick(), Reply("Failed to update " + table + " Table.", DialogResult.OK));
                    Find<Button>(f, "btnCancel").PerformClick();
                });
        }

        [Fact]
        public void An_edited_particular_is_saved_and_the_survey_reloads_it()
        {
            string file = Path.Combine(Ships, SurveyTests.Vessel, "Particulars.xml");
            // The particulars file is shared, so its text is kept here and written back in
            // finally.
            string saved = File.ReadAllText(file);
            FormMain form = Start();
            try
            {
                SurveyTests.SelectVessel(form);
                Click(form, "bShowParticulars", f =>
                {
                    DataGridView grid = Find<DataGridView>(f, "gridData");
                    // Row 1 of the grid is LBP. Its new value must reach both the survey's Length
                    // and a fresh Calculations, which reads lpp from the file.
                    Assert.Equal("LBP", grid.Rows[1].Cells[0].Value);
                    grid.Rows[1].Cells[1].Value = "195.5";
                    Answer(() => Find<Button>(f, "btnOK").PerformClick(), Reply("Particulars Table was successfully updated.", DialogResult.OK));
                });
                Assert.Equal("195.500", form.Length);
                Assert.Equal(195.5, new Calculations(SurveyTests.Vessel).lpp);
            }
            finally
            {
                File.WriteAllText(file, saved);
            }
        }
    }
}
