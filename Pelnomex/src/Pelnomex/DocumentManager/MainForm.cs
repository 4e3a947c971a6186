/*
 * Shows one patient's documents as navigator pages, one page per tab, and opens the Compare and
 * Maintenance windows. LoadPatient must run first. It resolves the document folder from the INI
 * files, stores the paths and patient id in fields, and sets those paths on the three data
 * singletons before LoadDocuments fills the pages. The Maintenance window reports back through
 * events, and every handler rebuilds all pages. Compare reads the DocumentClass stored on each
 * selected list item and loads that file as an image.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ComponentFactory.Krypton.Navigator;
using ComponentFactory.Krypton.Toolkit;
using Pelnomex.Data;
using Pelnomex.MaintnenanceMgr;
using Pelnomex.Utils.FileClasses;

namespace Pelnomex.DocumentManager
{
    /// <summary>
    /// The patient's documents, one page per tab, with the ways into Compare and Maintenance.
    /// </summary>
    public partial class MainForm : KryptonForm
    {
        private string frontend_path = "";
        private string server_path = "";
        private string patient_path = "";
        private string custom_form_path = "";
        private string pat_id = "";

        /// <summary>
        /// Created on the first Compare click and then reused, so later clicks reset images on the
        /// same window.
        /// </summary>
        private CompareForm compare = null;

        public MainForm()
        {
            InitializeComponent();
            // Runs after InitializeComponent because kmanager exists only from then on.
            kmanager.GlobalPaletteMode = Pelnomex.Settings.SettingsClass.Instance.KryptonManagerMode;
            WindowState = Pelnomex.Settings.SettingsClass.Instance.WindowState;
        }

        #region Public Methods

        /// <summary>
        /// Data[2] is station.ini, Data[3] and Data[4] the section and key of the database folder,
        /// Data[5] the patient id, Data[6] to Data[8] first name, last name and chart number.
        /// </summary>
        public void LoadPatient(string[] Data)
        {
            // If the entry is missing, ReadIniEntry returns "", and Path.Combine then yields just
            // "windent.ini", which resolves against the current directory.
            string dbdir = INIFunctions.ReadIniEntry(Data[2], Data[3], Data[4]);
            server_path = INIFunctions.ReadIniEntry(Path.Combine(dbdir, "windent.ini"), "System", "DocumentDir");
            // An empty DocumentDir falls back to a folder under dbdir; for example, C:\Data gives
            // C:\Data\Attachments 2.0.
            if (server_path == "")
                server_path = Path.Combine(dbdir, "Attachments 2.0");
            // The folders handed on are full paths, also where station.ini names a relative one.
            server_path = Path.GetFullPath(server_path);

            // The front-end folder is the one holding station.ini.
            frontend_path = Path.GetDirectoryName(Data[2]);
            pat_id = Data[5];
            // Each patient's files sit in a subfolder named by the patient id; id 1234 gives
            // server_path\1234.
            patient_path = Path.Combine(server_path, pat_id);
            custom_form_path = Path.Combine(server_path, "Custom Forms");
            Text = string.Format("Document Manager - {0} {1} ({2})", Data[6], Data[7], Data[8]);

            // Each singleton gets both paths before its InitMySql call.
            foreach (DataClass dc in new DataClass[] { TabDataClass.Instance, DocumentDataClass.Instance, CustomFormDataClass.Instance })
            {
                dc.PPPath = frontend_path;
                dc.AttachPath = server_path;
                dc.InitMySql();
            }
            LoadDocuments();
        }

        #endregion

        #region Documents

        /// <summary>
        /// One page per tab, listing the patient's documents of that tab.
        /// </summary>
        private void LoadDocuments()
        {
            // Clearing first lets every call rebuild the pages instead of adding to them.
            navTabs.Pages.Clear();
            Dictionary<int, ListView> lists = new Dictionary<int, ListView>();
            foreach (TabClass tab in TabDataClass.Instance.TabList)
            {
                ListView lv = new ListView();
                lv.Dock = DockStyle.Fill;
                lv.View = View.Details;
                lv.FullRowSelect = true;
                lv.Columns.Add("Name", 200);
                lv.Columns.Add("Description", 250);
                lv.Columns.Add("Date Added", 150);

                KryptonPage page = new KryptonPage();
                page.Text = tab.DisplayName;
                page.Controls.Add(lv);
                navTabs.Pages.Add(page);
                // Keyed by TabId so each document below can find its tab's list.
                lists[tab.TabId] = lv;
            }

            foreach (DocumentClass doc in DocumentDataClass.Instance.DocumentList(pat_id))
            {
                // A document whose TabId matches no tab row is shown on no page.
                if (!lists.ContainsKey(doc.TabId))
                    continue;
                ListViewItem lvi = new ListViewItem(doc.ItemFileInfo.Name);
                // btnCompare_Click reads this tag back to find the file.
                lvi.Tag = doc;
                lvi.SubItems.Add(doc.Description);
                lvi.SubItems.Add(doc.DateAdded);
                lists[doc.TabId].Items.Add(lvi);
            }
        }

        /// <summary>
        /// Copies the form into the patient's folder under its new name and adds it to the
        /// Default tab.
        /// </summary>
        private void CopyToPatient(MaintEventArgs e)
        {
            // Creates the folder for a patient's first document; it does nothing if the folder
            // already exists.
            Directory.CreateDirectory(patient_path);
            // CopyTo without overwrite throws IOException when a file of that name already exists;
            // the source file stays where it is.
            FileInfo fi = e.FileInf.CopyTo(Path.Combine(patient_path, e.FileName));

            DocumentClass doc = new DocumentClass();
            doc.PatId = pat_id;
            // Tab 1 is the Default tab.
            doc.TabId = 1;
            doc.Name = fi.Name;
            doc.Description = e.Description;
            doc.DateAdded = DateTime.Now.ToString();
            doc.LastModified = fi.LastWriteTime.ToString();
            doc.User = Environment.UserName;
            DocumentDataClass.Instance.AddRecord(doc);
            LoadDocuments();
        }

        private void Maint_ImportEvent(MaintEventArgs e)
        {
            LoadDocuments();
        }

        private void Maint_TabEvent(TabMaintEventArgs e)
        {
            LoadDocuments();
        }

        #endregion

        #region Buttons

        private void btnMaintenance_Click(object sender, EventArgs e)
        {
            MaintForm mf = new MaintForm(ref kmanager, frontend_path, server_path, patient_path, custom_form_path, pat_id);
            mf.CopyToEvent += new OnCopyToSelectedEventHandler(CopyToPatient);
            mf.ImportEvent += new OnImportEventHandler(Maint_ImportEvent);
            mf.TabEvent += new OnTabManagerEvent(Maint_TabEvent);
            // The handlers are attached before the window is shown, so they receive every event it
            // raises.
            mf.ShowForm(0);
        }

        /// <summary>
        /// Up to four selected documents of the shown page that load as images go side by side.
        /// </summary>
        private void btnCompare_Click(object sender, EventArgs e)
        {
            // With no page shown, there is nothing to compare.
            if (navTabs.SelectedPage == null)
                return;
            if (compare == null)
                compare = new CompareForm();

            int n = 0;
            // Controls[0] is the ListView that LoadDocuments puts on each page as its only
            // control.
            foreach (ListViewItem lvi in ((ListView)navTabs.SelectedPage.Controls[0]).SelectedItems)
            {
                Bitmap bmp;
                FileInfo fi = ((DocumentClass)lvi.Tag).ItemFileInfo;
                try
                {
                    // new Bitmap throws ArgumentException for a file it cannot read as an image;
                    // such items are skipped and use no slot.
                    bmp = new Bitmap(fi.FullName);
                }
                catch (ArgumentException)
                {
                    continue;
                }

                // n++ chooses the slot and then counts it; a selection of a PDF, a JPG and a PNG
                // puts the JPG in Image1 and the PNG in Image2, leaving n at 2.
                switch (n++)
                {
                    case 0: compare.Image1 = bmp; compare.Image1Name = fi.Name; break;
                    case 1: compare.Image2 = bmp; compare.Image2Name = fi.Name; break;
                    case 2: compare.Image3 = bmp; compare.Image3Name = fi.Name; break;
                    case 3: compare.Image4 = bmp; compare.Image4Name = fi.Name; break;
                }
                // CompareForm has four slots, so any further selected items are ignored.
                if (n == 4)
                    break;
            }

            // The window opens only when at least one image loaded, and it receives this form's
            // location and size.
            if (n > 0)
                compare.ShowCompareForm(Location, Size);
        }

        #endregion
    }
}
