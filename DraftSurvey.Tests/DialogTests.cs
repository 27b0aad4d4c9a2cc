/*
 * Drives the Options, Register and About dialogs of a started FormMain through its menu items.
 * Each test checks what the dialog leaves in the form, in the settings file DraftSurvey.exe.xml in
 * the test's own folder, and on a second start. Click answers each dialog with an action that
 * reads its controls with Find, changes them and presses OK, which closes the window. UiTest gives
 * every test a fresh folder, so each one starts without a settings file.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace DraftSurvey.Tests
{
    public class DialogTests : UiTest
    {
        [Fact]
        public void Options_are_saved_applied_and_read_back_on_the_next_start()
        {
            FormMain form = Start();
            // On a first start the options show the defaults: minimize is off and the vessel box
            // reads Manual_Calculations.
            Click(form, "bOptions", f =>
            {
                Assert.False(Find<CheckBox>(f, "chkExitAsMinimize").Checked);
                Assert.Equal("Manual_Calculations", Find<ComboBox>(f, "cmbVessel").Text);
                Find<CheckBox>(f, "chkExitAsMinimize").Checked = true;
                Find<ComboBox>(f, "cmbVessel").SelectedItem = SurveyTests.Vessel;
                Find<Button>(f, "btnOK").PerformClick();
            });
            // OK applies the choices to the running form at once and writes them to the settings
            // file, as the saved DefaultVessel entry shows.
            Assert.Equal(SurveyTests.Vessel, form.VesselName);
            Assert.True((bool)Field(form, "bExitAsMinimize"));
            Assert.Contains("<entry name=\"DefaultVessel\">Baltic Trader</entry>", File.ReadAllText("DraftSurvey.exe.xml"));

            // A new FormMain reads the same file, so the vessel is loaded at start: its name shows
            // in the status bar and the Particulars item is enabled.
            FormMain next = Start();
            Assert.Equal(SurveyTests.Vessel, next.VesselName);
            Assert.Equal("m/v  \" Baltic Trader \"", next.dnb.Bars["barStatus"].Items["lSecond"].Text);
            Assert.True(next.dnb.GetItem("bShowParticulars").Enabled);
            Click(next, "bOptions", f =>
            {
                Assert.True(Find<CheckBox>(f, "chkExitAsMinimize").Checked);
                Assert.Equal(SurveyTests.Vessel, Find<ComboBox>(f, "cmbVessel").Text);
                // Item 0 of the vessel list clears VesselName and disables the Particulars item
                // again.
                Find<ComboBox>(f, "cmbVessel").SelectedIndex = 0;
                Find<Button>(f, "btnOK").PerformClick();
            });
            Assert.Equal("", next.VesselName);
            Assert.False(next.dnb.GetItem("bShowParticulars").Enabled);
        }

        [Fact]
        public void Register_stores_the_code_and_the_save_items_stay_disabled()
        {
            FormMain form = Start();
            Click(form, "bRegister", f =>
            {
                // The code is typed with spaces round it, and the stored entry has them trimmed.
                Find<TextBox>(f, "txtCode").Text = " ABCD-1234 ";
                Find<Button>(f, "btnOK").PerformClick();
            });
            Assert.Contains("<entry name=\"Registration\">ABCD-1234</entry>", File.ReadAllText("DraftSurvey.exe.xml"));
            foreach (string name in new[] { "bSave", "bSaveAs", "bSaveCopyAs", "bExport" })
                Assert.False(form.dnb.GetItem(name).Enabled);
        }

        [Fact]
        public void About_shows_the_product_version_and_registration_state()
        {
            FormMain form = Start();
            Click(form, "bAbout", f =>
            {
                Assert.Equal("DraftSurvey", Find<Label>(f, "lblProduct").Text);
                Assert.Equal("Version 1.2.1651.24366", Find<Label>(f, "lblVersion").Text);
                Assert.Equal("Unregistered", Find<Label>(f, "lblRegistration").Text);
                Find<Button>(f, "btnOK").PerformClick();
            });
        }
    }
}
