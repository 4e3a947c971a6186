/*
 * Drives the document manager's main window end to end. Each test seeds rows with TestEnv.Sql,
 * opens the window through Controller, then reads tab pages, list items and child forms through
 * private fields and raises private click handlers by reflection. Modal dialogs are handled by
 * queuing a TestEnv.Answer callback before the call that opens them, so the timer can close or
 * fill in the dialog once it appears.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using ComponentFactory.Krypton.Navigator;
using Pelnomex.Controls;
using Pelnomex.DocumentManager;
using Xunit;

namespace Pelnomex.Tests
{
    public class MainFormTests
    {
        /// <summary>
        /// xUnit builds a new class instance for each fact, so every test gets freshly rebuilt
        /// tables and its own empty station folder.
        /// </summary>
        private TestEnv env = new TestEnv();

        /// <summary>
        /// LoadForm runs before LoadData, and the window is read back from Controller.fg
        /// afterwards; the arguments carry this env's station.ini path, the patient id 8614 used by
        /// the seeded rows, and the name parts the title check expects.
        /// </summary>
        private MainForm Open()
        {
            Controller.LoadForm();
            Controller.LoadData(new string[] { "Pelnomex.exe", "Debug", Path.Combine(env.Station, "station.ini"), "STATIONINFO", "dbdirectory", "8614", "Ann", "Smith", "001053" });
            return Controller.fg;
        }

        /// <summary>
        /// Each navigator page is expected to hold its document ListView as its first control, with
        /// the index following page order.
        /// </summary>
        private static ListView Page(MainForm fg, int index)
        {
            return (ListView)TestEnv.Field<KryptonNavigator>(fg, "navTabs").Pages[index].Controls[0];
        }

        private void AddDocument(string patId, int tabId, string name)
        {
            TestEnv.Sql("insert into dmdoc (ddoc_patid, ddoc_tabid, ddoc_name, ddoc_description) values (@p0, @p1, @p2, @p3)", patId, tabId, name, "About " + name);
        }

        [Fact]
        public void LoadData_ListsThePatientsDocumentsByTab()
        {
            // Adds a second tab with index 1, so it is listed after the Default tab.
            TestEnv.Sql("insert into dmtab (dtab_id, dtab_name, dtab_displayname, dtab_index) values (2, 'XRays', 'X-Rays', 1)");
            AddDocument("8614", 1, "letter.txt");
            // Stored with a full path, yet the list shows only pano.jpg.
            AddDocument("8614", 2, @"C:\Old\pano.jpg");
            // This row belongs to another patient and must not appear in this window.
            AddDocument("9999", 1, "other.txt");

            MainForm fg = Open();

            Assert.Contains("Ann Smith (001053)", fg.Text);
            KryptonNavigator nav = TestEnv.Field<KryptonNavigator>(fg, "navTabs");
            Assert.Equal(new string[] { "Default", "X-Rays" }, new string[] { nav.Pages[0].Text, nav.Pages[1].Text });
            // One item, not two: the other patient's row on tab 1 is filtered out.
            Assert.Equal(1, Page(fg, 0).Items.Count);
            Assert.Equal("letter.txt", Page(fg, 0).Items[0].Text);
            Assert.Equal("About letter.txt", Page(fg, 0).Items[0].SubItems[1].Text);
            Assert.Equal("pano.jpg", Page(fg, 1).Items[0].Text);
        }

        [Fact]
        public void Compare_ShowsTheSelectedImagesWithTheirNames()
        {
            Directory.CreateDirectory(Path.Combine(env.Attach, "8614"));
            foreach (string name in new string[] { "a.png", "b.png" })
            {
                new Bitmap(20, 10).Save(Path.Combine(Path.Combine(env.Attach, "8614"), name), ImageFormat.Png);
                AddDocument("8614", 1, name);
            }
            // A text file is selected with the images, yet only a.png and b.png reach the compare
            // form, and its third image stays null.
            env.WriteFile("8614/note.txt", "not an image");
            AddDocument("8614", 1, "note.txt");
            MainForm fg = Open();

            foreach (ListViewItem item in Page(fg, 0).Items)
                item.Selected = true;
            TestEnv.Raise(fg, "btnCompare_Click");

            CompareForm compare = TestEnv.Field<CompareForm>(fg, "compare");
            Assert.True(compare.Visible);
            Assert.Equal("a.png", compare.Image1Name);
            Assert.Equal("b.png", compare.Image2Name);
            Assert.Equal(20, compare.Image2.Width);
            Assert.Null(compare.Image3);
            // The first picture box holds the very same Image object, not a copy.
            Assert.Same(compare.Image1, ((ScalablePictureBox)TestEnv.Find(compare, "picBox1")).Picture);
            // Compared twice over: the bar starts again from empty.
            for (int i = 0; i < 2; i++)
            {
                // Answer is queued before each click, so the timer closes the dialog that the
                // click opens.
                TestEnv.Answer(d => d.Close());
                TestEnv.Raise(compare, "button1_Click");
            }
            compare.Close();
            Assert.False(compare.Visible);
            // Shown again with one image: the empty pane is not compared.
            Page(fg, 0).Items[1].Selected = false;
            TestEnv.Raise(fg, "btnCompare_Click");
            TestEnv.Answer(d => d.Close());
            TestEnv.Raise(compare, "button1_Click");
        }

        [Fact]
        public void CopyToPatient_FromMaintenance_PutsTheFormInThePatientsFolderAndList()
        {
            // The blank form is written into the Custom Forms folder, matching the dmform row.
            env.WriteFile("Custom Forms/consent.pdf", "form");
            TestEnv.Sql("insert into dmform (dfrm_name, dfrm_description) values ('consent.pdf', 'Consent')");
            MainForm fg = Open();

            // The outer answer handles the maintenance window; the inner one is queued before
            // tsCopyFile_Click so it fills in the name dialog that the copy opens.
            TestEnv.Answer(maint =>
            {
                Assert.Equal("Form Manager", TestEnv.Field<KryptonNavigator>(maint, "kryptonNavigator1").SelectedPage.Text);
                TestEnv.Field<KryptonListView>(maint, "lvFiles").Items[0].Selected = true;
                TestEnv.Answer(input =>
                {
                    TestEnv.Find(input, "txtName").Text = "consent-ann.pdf";
                    TestEnv.Find(input, "txtDescription").Text = "Signed consent";
                    TestEnv.Click(input, "OK");
                });
                TestEnv.Raise(maint, "tsCopyFile_Click");
                // Closing the maintenance window lets btnMaintenance_Click return, and the main
                // list must then show the copied document.
                maint.Close();
            });
            TestEnv.Raise(fg, "btnMaintenance_Click");

            Assert.Equal("form", File.ReadAllText(Path.Combine(Path.Combine(env.Attach, "8614"), "consent-ann.pdf")));
            // The copy lands on tab 1 under the new name and description.
            Assert.Equal(1, TestEnv.Count("dmdoc where ddoc_patid = '8614' and ddoc_tabid = 1 and ddoc_name = 'consent-ann.pdf' and ddoc_description = 'Signed consent'"));
            Assert.Equal("consent-ann.pdf", Page(fg, 0).Items[0].Text);
        }
    }
}
