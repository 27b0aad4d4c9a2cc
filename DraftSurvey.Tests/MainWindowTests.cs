/*
 * Checks the main window as UiTest starts it: its tabs, status bar and title, and the settings
 * file a first start writes. It also covers the menu items' tooltips and handlers, closing with
 * and without the tray option, and the items that start external programs. Settings are changed
 * between starts by editing DraftSurvey.exe.xml in the test folder. Hidden members are reached by
 * reflection through Field, Call and the protected mouse handlers of ToolStripItem.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace DraftSurvey.Tests
{
    public class MainWindowTests : UiTest
    {
        [Fact]
        public void First_start_writes_the_settings_a_later_start_loads()
        {
            FormMain first = Start();
            Assert.Equal(new[] { "General", "Drafts", "Result" }, ((System.Windows.Forms.TabControl)Field(first, "tabControl1")).TabPages.Cast<TabPage>().Select(p => p.Text));
            Assert.Equal("m/v  \" Manual_Calculations \"", first.dnb.Bars["barStatus"].Items["lSecond"].Text);
            Assert.EndsWith(" - [ Untitled.voy]", first.Text);
            // A first start with no settings file writes one with its defaults, including
            // ExitAsMinimize set to false.
            Assert.Contains("<entry name=\"ExitAsMinimize\">false</entry>", File.ReadAllText("DraftSurvey.exe.xml"));

            // Replacing every >false< with >true< turns on each boolean entry, so the next start
            // must read both ExitAsMinimize and MinimizeToTray as true.
            File.WriteAllText("DraftSurvey.exe.xml", File.ReadAllText("DraftSurvey.exe.xml").Replace(">false<", ">true<"));
            FormMain second = Start();
            Assert.True((bool)Field(second, "bExitAsMinimize"));
            Assert.True((bool)Field(second, "bMinimizeToTray"));
        }

        [Fact]
        public void Every_menu_case_has_an_item_with_a_tooltip()
        {
            FormMain form = Start();
            // Every item in this list, looked up in the bar manager dnb, must carry a non-empty
            // tooltip.
            string[] cases = { "bNew", "bOpen", "bSave", "bSaveAs", "bSaveCopyAs", "bExport", "bPrintPreview", "bPrint", "bExit",
                "bCalculate", "bSelectShip", "bCreateShip", "bShowGeneral", "bShowParticulars", "bShowHydrostatic", "bOptions",
                "bShowCalculator", "bShowNotepad", "bHelpContents", "bRegister", "bVisitWeb", "bPurchase", "bAbout" };
            foreach (string name in cases)
                Assert.NotEmpty(form.dnb.GetItem(name).Tooltip);
        }

        [Fact]
        public void Menu_click_reaches_its_handler()
        {
            FormMain form = Start();
            form.FwdDraftPort = "7.000";
            // Click gets no answers here, so New must clear the reading without opening any
            // window.
            Click(form, "bNew");
            Assert.Equal("", form.FwdDraftPort);
        }

        [Fact]
        public void Status_bar_shows_the_tooltip_of_the_item_under_the_mouse()
        {
            FormMain form = Start();
            ToolStripItem item = form.dnb.GetItem("bCalculate");
            // OnMouseEnter and OnMouseLeave are protected, so they are invoked by reflection in
            // place of real mouse moves. Entering puts the item's tooltip into lStatus, and
            // leaving empties it.
            MethodInfo enter = typeof(ToolStripItem).GetMethod("OnMouseEnter", BindingFlags.NonPublic | BindingFlags.Instance);
            MethodInfo leave = typeof(ToolStripItem).GetMethod("OnMouseLeave", BindingFlags.NonPublic | BindingFlags.Instance);
            enter.Invoke(item, new object[] { EventArgs.Empty });
            Assert.Equal("Calculate the survey", form.dnb.Bars["barStatus"].Items["lStatus"].Text);
            leave.Invoke(item, new object[] { EventArgs.Empty });
            Assert.Equal("", form.dnb.Bars["barStatus"].Items["lStatus"].Text);
        }

        [Fact]
        public void Close_exits_and_saves_the_bar_layout()
        {
            // The layout file lies beside the program, not in the test folder, so it is deleted
            // first; finding barStatus in it afterwards shows that this close wrote it.
            string layout = Path.Combine(Application.StartupPath, "MainLayout.xml");
            File.Delete(layout);
            FormMain form = Start();
            form.Close();
            Assert.True(form.IsDisposed);
            Assert.Contains("barStatus", File.ReadAllText(layout));
        }

        [Fact]
        public void Close_with_exit_as_minimize_hides_to_the_tray_until_tray_exit()
        {
            // A first start writes the settings file, so its false entries exist to be flipped
            // before the form under test starts.
            Start().Dispose();
            File.WriteAllText("DraftSurvey.exe.xml", File.ReadAllText("DraftSurvey.exe.xml").Replace(">false<", ">true<"));
            FormMain form = Start();
            // With ExitAsMinimize on, Close only hides the form. The tray menu's Open shows it
            // again, and its Exit closes and disposes it.
            form.Close();
            Assert.False(form.IsDisposed);
            Assert.False(form.Visible);

            form.mnuItemTrayOpen.PerformClick();
            Assert.True(form.Visible);
            form.mnuItemTrayExit.PerformClick();
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void External_programs_are_disabled_when_missing_and_a_failed_start_is_reported()
        {
            FormMain form = Start();
            // The programs behind these three items are not found where the tests run, so the
            // items start disabled.
            Assert.False(form.dnb.GetItem("bShowCalculator").Enabled);
            Assert.False(form.dnb.GetItem("bShowNotepad").Enabled);
            Assert.False(form.dnb.GetItem("bHelpContents").Enabled);
            // RunProcess is private and is called directly with a path that cannot start; it must
            // name the path in a message box, which is answered with OK.
            Answer(() => Call(form, "RunProcess", "/nonexistent/program"), Reply("Could not load:\r\n/nonexistent/program", DialogResult.OK));
        }
    }
}
