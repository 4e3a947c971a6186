/*
 * Drives the custom-forms part of the maintenance form as a user would. The helpers queue answers
 * for the dialogs that will open and raise the form's click handlers by name. The tests then check
 * the file under Custom Forms in the attach folder, the dmform row and the row in the list view.
 * Each test gets a fresh TestEnv through the field initializer, because xUnit creates a new
 * instance of the class for every test.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Pelnomex.Controls;
using Pelnomex.MaintnenanceMgr;
using Xunit;

namespace Pelnomex.Tests
{
    public class FormManagerTests
    {
        private TestEnv env = new TestEnv();

        /// <summary>
        /// Path of a file in the Custom Forms folder of the attach folder, where added forms end
        /// up.
        /// </summary>
        private string Forms(string name)
        {
            return Path.Combine(Path.Combine(env.Attach, "Custom Forms"), name);
        }

        private static ListView List(MaintForm mf)
        {
            // The form's private lvFiles, read as a ListView so that FindItemWithText and SubItems
            // can be used.
            return TestEnv.Field<KryptonListView>(mf, "lvFiles");
        }

        /// <summary>
        /// Add File with the file picked in the dialog, a description typed, then Save File.
        /// </summary>
        private void AddFile(MaintForm mf, string source, string description, params Action<Form>[] more)
        {
            // The answer is queued before the click, so it is ready when the file dialog opens.
            TestEnv.Answer(d => TestEnv.ChooseFile(d, source));
            TestEnv.Raise(mf, "tsAddFile_Click");
            TestEnv.Find(mf, "txtDesc").Text = description;
            // The extra answers are for the dialogs that Save File opens, queued in the order they
            // are expected to appear.
            foreach (Action<Form> answer in more)
                TestEnv.Answer(answer);
            TestEnv.Raise(mf, "btnSaveForm_Click");
        }

        private string Source(string name, string text)
        {
            // Sources live in the station folder, outside the attach folder, so a copy under
            // Custom Forms shows that the add worked.
            string path = Path.Combine(env.Station, name);
            File.WriteAllText(path, text);
            return path;
        }

        [Fact]
        public void AddFile_CopiesIntoCustomFormsAndListsTheRow()
        {
            MaintForm mf = env.Maint();
            AddFile(mf, Source("consent.pdf", "v1"), "Consent form");

            Assert.Equal("v1", File.ReadAllText(Forms("consent.pdf")));
            Assert.Equal(1, TestEnv.Count("dmform where dfrm_name = 'consent.pdf' and dfrm_description = 'Consent form'"));
            Assert.Equal("Consent form", List(mf).FindItemWithText("consent.pdf").SubItems[1].Text);
        }

        [Fact]
        public void AddFile_OfAnImportedName_RenamesOverwritesOrCancels()
        {
            MaintForm mf = env.Maint();
            string source = Source("consent.pdf", "v1");
            AddFile(mf, source, "First");
            // The source now differs from the copy, so finding v1 or v2 in Custom Forms tells
            // whether a later add overwrote it.
            File.WriteAllText(source, "v2");

            // Two refusals: cancelling at the first dialog, then choosing to rename but cancelling
            // the name dialog. Neither may change the file or add a row.
            AddFile(mf, source, "Cancelled", d => TestEnv.Click(d, "Cancel Add File"), d => TestEnv.Click(d, "OK"));
            AddFile(mf, source, "Rename cancelled", d => TestEnv.Click(d, "OK"), d => TestEnv.Click(d, "Cancel"));
            Assert.Equal("v1", File.ReadAllText(Forms("consent.pdf")));
            Assert.Equal(1, TestEnv.Count("dmform"));

            // Overwriting copies v2 over the existing consent.pdf.
            AddFile(mf, source, "Second", d => TestEnv.Click(d, "Overwrite the existing File"), d => TestEnv.Click(d, "OK"));
            Assert.Equal("v2", File.ReadAllText(Forms("consent.pdf")));

            // Renaming through the name dialog's txtName stores the copy, and its row, under the
            // new name.
            AddFile(mf, source, "Third", d => TestEnv.Click(d, "OK"), d =>
            {
                TestEnv.Find(d, "txtName").Text = "consent2.pdf";
                TestEnv.Click(d, "OK");
            });
            Assert.Equal("v2", File.ReadAllText(Forms("consent2.pdf")));
            Assert.Equal(1, TestEnv.Count("dmform where dfrm_name = 'consent2.pdf' and dfrm_description = 'Third'"));
            Assert.NotNull(List(mf).FindItemWithText("consent2.pdf"));
        }

        [Fact]
        public void EditForm_RenamesFileKeepingExtensionAndUpdatesRow()
        {
            env.WriteFile("Custom Forms/old.pdf", "form");
            TestEnv.Sql("insert into dmform (dfrm_name, dfrm_description) values ('old.pdf', 'Old one')");
            MaintForm mf = env.Maint();
            ListViewItem item = List(mf).Items[0];
            Assert.Equal("Old one", item.SubItems[1].Text);

            item.Selected = true;
            // The new name is typed as new.txt, but the file keeps its old extension, so old.pdf
            // becomes new.pdf.
            TestEnv.Find(mf, "txtPath").Text = "new.txt";
            TestEnv.Find(mf, "txtDesc").Text = "New one";
            TestEnv.Raise(mf, "btnSaveForm_Click");

            Assert.False(File.Exists(Forms("old.pdf")));
            Assert.True(File.Exists(Forms("new.pdf")));
            Assert.Equal(1, TestEnv.Count("dmform where dfrm_name = 'new.pdf' and dfrm_description = 'New one'"));
            // The selected item itself is updated rather than replaced, so the same ListViewItem
            // shows the new name.
            Assert.Equal("new.pdf", item.Text);
        }

        [Fact]
        public void DeleteFile_WhenConfirmed_RemovesFileRowAndItem()
        {
            env.WriteFile("Custom Forms/old.pdf", "form");
            TestEnv.Sql("insert into dmform (dfrm_name, dfrm_description) values ('old.pdf', 'Old one')");
            MaintForm mf = env.Maint();
            List(mf).Items[0].Selected = true;

            // Answering No to the confirmation leaves the file; only Yes removes the file, the row
            // and the list item.
            TestEnv.Answer(d => TestEnv.Click(d, "No"));
            TestEnv.Raise(mf, "tsDeleteFile_Click");
            Assert.True(File.Exists(Forms("old.pdf")));

            TestEnv.Answer(d => TestEnv.Click(d, "Yes"));
            TestEnv.Raise(mf, "tsDeleteFile_Click");
            Assert.False(File.Exists(Forms("old.pdf")));
            Assert.Equal(0, TestEnv.Count("dmform"));
            Assert.Equal(0, List(mf).Items.Count);
        }
    }
}
