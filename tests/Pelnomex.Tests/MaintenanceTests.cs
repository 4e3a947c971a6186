/*
 * Exercises the Maintenance Manager window on its own, opened through TestEnv.Maint for patient
 * 8614. The tests cover saving or cancelling preferences, deleting a tab, the support login, and
 * the document utilities that convert images, find missing files and repair tab ids. Control
 * values are set through private fields and the private click handlers are raised by reflection.
 * Results are then checked in the database with TestEnv.Count, in the files under the attachments
 * folder, and in the text the form writes to its controls.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using ComponentFactory.Krypton.Navigator;
using ComponentFactory.Krypton.Toolkit;
using Pelnomex.DocumentManager;
using Pelnomex.MaintnenanceMgr;
using Pelnomex.Settings;
using Xunit;

namespace Pelnomex.Tests
{
    public class MaintenanceTests
    {
        private TestEnv env = new TestEnv();

        /// <summary>
        /// Sets a radio button or check box fetched as a private field; any other control type
        /// throws on the cast.
        /// </summary>
        private static void Check(MaintForm mf, string name, bool value)
        {
            Control c = TestEnv.Field<Control>(mf, name);
            if (c is RadioButton)
                ((RadioButton)c).Checked = value;
            else
                ((CheckBox)c).Checked = value;
        }

        /// <summary>
        /// Searches the control tree by name or caption rather than by field. If no control
        /// matches, Find returns null, the CheckBox cast yields null, and reading Checked throws.
        /// </summary>
        private static bool IsChecked(MaintForm mf, string name)
        {
            Control c = TestEnv.Find(mf, name);
            return (c is RadioButton) ? ((RadioButton)c).Checked : ((CheckBox)c).Checked;
        }

        /// <summary>
        /// Every row goes to patient 8614 with no description, and tabId may name a tab that does
        /// not exist, as the tab repair test needs.
        /// </summary>
        private void AddDocument(int tabId, string name)
        {
            TestEnv.Sql("insert into dmdoc (ddoc_patid, ddoc_tabid, ddoc_name) values ('8614', @p0, @p1)", tabId, name);
        }

        [Fact]
        public void Preferences_OkSavesThem_CancelDropsThem_AndTheyComeBackAfterARestart()
        {
            // First session: the purple palette and single tab are turned on, start maximized and
            // execution are turned off, and OK saves them.
            MaintForm mf = env.Maint();
            Check(mf, "rdoSparkPurple", true);
            Check(mf, "chkUseSingleTab", true);
            Check(mf, "chkStartMaximized", false);
            Check(mf, "chkAllowExecution", false);
            TestEnv.Raise(mf, "btnOk_Click");

            // Second session turns execution on but cancels, so that change must not be kept.
            mf = env.Maint();
            Check(mf, "chkAllowExecution", true);
            TestEnv.Raise(mf, "btnCancel_Click");

            // Settings are reloaded from where OK wrote them, as a restart would do.
            SettingsClass.Instance.LoadSettings();
            Assert.Equal(PaletteModeManager.SparklePurple, SettingsClass.Instance.KryptonManagerMode);
            Assert.True(SettingsClass.Instance.UseSingleTab);
            Assert.False(SettingsClass.Instance.AllowAppExecution);
            // A new window must show the saved values in its controls.
            mf = env.Maint();
            Assert.True(IsChecked(mf, "rdoSparkPurple"));
            Assert.True(IsChecked(mf, "chkUseSingleTab"));
            Assert.False(IsChecked(mf, "chkAllowExecution"));
            // A new MainForm applies the saved palette to its KryptonManager.
            Assert.Equal(PaletteModeManager.SparklePurple, TestEnv.Field<KryptonManager>(new MainForm(), "kmanager").GlobalPaletteMode);
        }

        [Fact]
        public void SupportTab_ShowsNameAndFileCount_AndDeleteMovesItsDocumentsToDefault()
        {
            // Tab 2 is protected and holds two documents, which must end up on tab 1 after the
            // delete.
            TestEnv.Sql("insert into dmtab (dtab_id, dtab_name, dtab_displayname, dtab_description, dtab_isprotected, dtab_index) values (2, 'XRays', 'X-Rays', 'Films', 1, 1)");
            AddDocument(2, "a.jpg");
            AddDocument(2, "b.jpg");
            MaintForm mf = env.Maint();
            // Captures the TabEvent argument, so the test can check which tab id the window
            // reports as deleted.
            TabMaintEventArgs deleted = null;
            mf.TabEvent += delegate(TabMaintEventArgs e) { deleted = e; };

            // Index 1 is the X-Rays entry. Selecting it fills the detail boxes, and the id box
            // shows the internal name XRays rather than the display name.
            TestEnv.Field<KryptonListBox>(mf, "lstTabs").SelectedIndex = 1;
            Assert.Equal("XRays", TestEnv.Find(mf, "txtTabId").Text);
            Assert.Equal("2", TestEnv.Find(mf, "txtTabFileCount").Text);
            Assert.Equal("Films", TestEnv.Find(mf, "txtTabDesc").Text);
            // dtab_isprotected set to 1 shows as the true radio button.
            Assert.True(IsChecked(mf, "rdoTabTrue"));

            TestEnv.Raise(mf, "btnDeleteTab_Click");
            Assert.Equal(2, deleted.TabId);
            Assert.Equal(0, TestEnv.Count("dmtab where dtab_id = 2"));
            // Both former tab 2 documents now count under tab 1.
            Assert.Equal(2, TestEnv.Count("dmdoc where ddoc_tabid = 1"));
            // The file count box keeps showing 2 after the delete.
            Assert.Equal("2", TestEnv.Find(mf, "txtTabFileCount").Text);
        }

        [Fact]
        public void SupportLogin_RefusesEveryCode_AndKeepsDocumentUtilsHidden()
        {
            MaintForm mf = env.Maint();
            KryptonPage utils = TestEnv.Field<KryptonPage>(mf, "kryptonPage5");
            // Page index 3 holds the support login, whose text box and button must both lie inside
            // the support panel's client area.
            TestEnv.Field<KryptonNavigator>(mf, "kryptonNavigator1").SelectedIndex = 3;
            Control panel = TestEnv.Field<Control>(mf, "kPanelSupport");
            Assert.True(panel.ClientRectangle.Contains(TestEnv.Find(mf, "txtSupportLogin").Bounds));
            Assert.True(panel.ClientRectangle.Contains(TestEnv.Find(mf, "btnSupportLogin").Bounds));
            // A wrong code and an empty one must both be refused.
            foreach (string code in new string[] { "1234", "" })
            {
                TestEnv.Find(mf, "txtSupportLogin").Text = code;
                TestEnv.Raise(mf, "btnSupportLogin_Click");
                Assert.True(TestEnv.Find(mf, "klblInvalidMsg").Visible);
                // The Document Utils page is never added to the navigator.
                Assert.False(TestEnv.Field<KryptonNavigator>(mf, "kryptonNavigator1").TabPages.Contains(utils));
            }
        }

        // The Document Utils below sit behind the support code, which is never given here: their
        // handlers are run directly.

        [Fact]
        public void ConvertImages_TurnsBmpIntoJpg_UpdatesTheXmlAndBacksUpTheBmp()
        {
            string folder = Path.Combine(env.Attach, "8614");
            Directory.CreateDirectory(folder);
            // A real 8 by 8 bitmap, which the utility can convert.
            new Bitmap(8, 8).Save(Path.Combine(folder, "scan.bmp"), ImageFormat.Bmp);
            // The patient's xml names the file both in a section attribute and in an entry, and
            // both must change to .jpg.
            env.WriteFile("8614/8614.xml", "<profile><section name=\"scan.bmp\"><entry name=\"Name\">scan.bmp</entry></section></profile>");
            // Text saved under a .bmp name, which cannot be read as an image.
            env.WriteFile("8614/broken.bmp", "no image");
            AddDocument(1, "scan.bmp");

            env.Maint().ConvertImages();

            // Compares the format GUID, so the test checks the file's real format and not just its
            // extension.
            Assert.Equal(ImageFormat.Jpeg.Guid, Image.FromFile(Path.Combine(folder, "scan.jpg")).RawFormat.Guid);
            // Trim removes a byte order mark that the rewrite may put at the start.
            Assert.Equal("<profile><section name=\"scan.jpg\"><entry name=\"Name\">scan.jpg</entry></section></profile>", File.ReadAllText(Path.Combine(folder, "8614.xml")).Trim('\uFEFF'));
            Assert.False(File.Exists(Path.Combine(folder, "scan.bmp")));
            // The original bmp survives in a BackUp subfolder of the patient's folder.
            Assert.True(File.Exists(Path.Combine(Path.Combine(folder, "BackUp"), "scan.bmp")));
            // The document row is renamed as well.
            Assert.Equal(1, TestEnv.Count("dmdoc where ddoc_name = 'scan.jpg'"));
            // A bmp that does not convert stays where its document names it.
            Assert.True(File.Exists(Path.Combine(folder, "broken.bmp")));
        }

        [Fact]
        public void FindMissingDocs_RestoresFoundFiles_AndRemovesEntriesFoundNowhere()
        {
            // here.txt sits where its row expects it, found.txt exists only under search/deep, and
            // lost.txt exists nowhere.
            env.WriteFile("8614/here.txt", "here");
            AddDocument(1, "here.txt");
            AddDocument(1, "found.txt");
            AddDocument(1, "lost.txt");
            string search = Path.Combine(env.Station, "search");
            Directory.CreateDirectory(Path.Combine(search, "deep"));
            File.WriteAllText(Path.Combine(Path.Combine(search, "deep"), "found.txt"), "found");
            MaintForm mf = env.Maint();

            TestEnv.Field<Control>(mf, "txtSearchPath").Text = search;
            // With chkRemove on, rows whose files are found nowhere are deleted.
            Check(mf, "chkRemove", true);
            TestEnv.Raise(mf, "kryptonButton1_Click");

            Assert.Equal("found", File.ReadAllText(Path.Combine(env.Attach, "8614/found.txt")));
            Assert.Equal(0, TestEnv.Count("dmdoc where ddoc_name = 'lost.txt'"));
            // Only here.txt and found.txt remain.
            Assert.Equal(2, TestEnv.Count("dmdoc"));
            // Splits the message on CRLF and drops blank lines: two lines must be left, and the
            // second names lost.txt.
            string[] lines = TestEnv.Field<Control>(mf, "txtMsg").Text.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
            Assert.Equal(2, lines.Length);
            Assert.Contains("lost.txt", lines[1]);
        }

        [Fact]
        public void FixMissingTabs_MovesDocumentsOfADeletedTabToDefault()
        {
            AddDocument(1, "kept.txt");
            // Tab 5 has no dmtab row, so orphan.txt is the only document that must move.
            AddDocument(5, "orphan.txt");
            MaintForm mf = env.Maint();

            TestEnv.Raise(mf, "kryptonButton2_Click");

            Assert.Equal(2, TestEnv.Count("dmdoc where ddoc_tabid = 1"));
            Assert.Contains("orphan.txt", TestEnv.Field<Control>(mf, "txtMsg").Text);
            // Only moved documents are reported, so the already valid kept.txt must not appear.
            Assert.DoesNotContain("kept.txt", TestEnv.Field<Control>(mf, "txtMsg").Text);
        }
    }
}
