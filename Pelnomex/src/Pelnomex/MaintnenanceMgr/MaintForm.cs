/*
 * Runs the maintenance dialog: the shared custom-form folder, imports into per-patient folders,
 * the preferences kept in SettingsClass, tab cleanup and document repair tools. The constructor
 * creates the custom-form folder and fills the form and tab lists before the dialog shows.
 * MaintForm_Load then copies the current settings into the controls. On the Form Manager page,
 * m_fs, m_fi, m_fc and m_lvi record whether the user is adding a newly picked file or editing the
 * selected row, and btnSaveForm_Click branches on that state. Import progress arrives one file at
 * a time through my_ImportEventHandler, which fills lstOperation, FailedList and the progress bar.
 * Callers learn of copies, imports and tab deletions through CopyToEvent, ImportEvent and
 * TabEvent.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;

using Bytescout.Scan;
using ComponentFactory.Krypton.Toolkit;
using Pelnomex.Controls;
using Pelnomex.Data;

namespace Pelnomex.MaintnenanceMgr
{
    public partial class MaintForm : KryptonForm
    {
        /// <summary>
        /// Key passed to Decript.decrypt when the code typed on the Support page is checked.
        /// </summary>
        private const string KEY_VALUE = "KEY_PLACEHOLDER"; 

        #region Events
        /// <summary>
        /// Folder that added custom forms are copied into and renamed within; the constructor
        /// creates it if it does not exist.
        /// </summary>
        private string custom_form_path = "";
        private string patient_path = "";
        /// <summary>
        /// Root folder holding one subfolder per patient id; imports copy into server_path\PatId,
        /// ConvertImages walks its subfolders, and tab deletion passes it to MoveFilesToTab.
        /// </summary>
        private string server_path = "";
        /// <summary>
        /// Passed to both import classes, and also the folder where the import log file is written.
        /// </summary>
        private string frontend_path = "";
        private string pat_id = "";
        /// <summary>
        /// Add from picking a file until it is saved or abandoned, Edit once a list row is selected
        /// or after a save, None after the user abandons an add.
        /// </summary>
        private FormState m_fs = FormState.Edit;
        /// <summary>
        /// File picked for adding; replaced by a FileInfo on the new path when the user renames
        /// during a name conflict, so the record takes the new name.
        /// </summary>
        private FileInfo m_fi = null;
        private string origxmlfile = "";

        /// <summary>
        /// Palette manager handed in by the caller; ApplySettings sets its GlobalPaletteMode so a
        /// theme change shows without restarting.
        /// </summary>
        private KryptonManager kmanager;

        private OnCopyToSelectedEventHandler copy_to_event;
        private DialogResult ImportOptionResult = DialogResult.Cancel;

        /// <summary>
        /// Record being built in Add mode; the Add branch of btnSaveForm_Click fills it and stores
        /// it through AddRecord.
        /// </summary>
        private CustomFormClass m_fc;
        /// <summary>
        /// Row the Form Manager is working on. Selection sets it, and so does adding a row that did
        /// not exist; save, delete and copy all read its Tag as a CustomFormClass.
        /// </summary>
        private ListViewItem m_lvi;
        /// <summary>
        /// Documents that were not imported, with the reason stored in User. Entries are only ever
        /// added, so they last for the life of this form instance.
        /// </summary>
        private List<DocumentClass> FailedList = new List<DocumentClass>();

        /// <summary>
        /// Tab currently selected in lstTabs, or null; btnDeleteTab_Click acts on it.
        /// </summary>
        private TabClass tdc;
        private int selectedindex = 0;

        private OnImportEventHandler import_event;
        private OnTabManagerEvent tab_event;

        /// <summary>
        /// Patient id of the most recent import callback.
        /// </summary>
        private string LastPatId = "0";

        /// <summary>
        /// Static icon caches keyed by file name or extension, shared by every instance;
        /// MaintForm_Load sets their sizes and colour depth.
        /// </summary>
        private static ImageList SmallIconList = new ImageList();
        private static ImageList LargeIconList = new ImageList();
        private static ImageList ExtraLargeIconList = new ImageList();

        /// <summary>
        /// Raised by tsCopyFile_Click with the stored file and the name and description entered in
        /// InPutForm; the copy action does nothing when no handler is attached.
        /// </summary>
        public event OnCopyToSelectedEventHandler CopyToEvent
        {
            add { copy_to_event += value; }
            remove { copy_to_event -= value; }
        }

        /// <summary>
        /// Raised once at the end of btnImport_Click with empty MaintEventArgs, including when the
        /// import failed or no source was chosen.
        /// </summary>
        public event OnImportEventHandler ImportEvent
        {
            add { import_event += value; }
            remove { import_event -= value; }
        }

        /// <summary>
        /// Raised after a tab is deleted, carrying TabMaintAction.Delete and the removed tab's id.
        /// </summary>
        public event OnTabManagerEvent TabEvent
        {
            add { tab_event += value; }
            remove { tab_event -= value; }
        }

        #endregion

        /// <summary>
        /// kman is only stored, so passing it by ref has no effect beyond that. Apply starts hidden
        /// and is shown only on the Preferences page. The folder is created before the forms are
        /// loaded so that later copies into it have a destination.
        /// </summary>
        public MaintForm(ref KryptonManager kman, string PowerDir, string ServerPath, string PatPath, string CustomFormsPath, string PatID)
        {
            InitializeComponent();
            btnApply.Visible = false;
            kmanager = kman;
            frontend_path = PowerDir;
            server_path = ServerPath;
            pat_id = PatID;
            this.custom_form_path = CustomFormsPath;
            
            if (!Directory.Exists(custom_form_path))
            {
                Directory.CreateDirectory(custom_form_path);
            }

            LoadCustomForms();
            LoadTabs();
        }

        #region Startup
        /// <summary>
        /// Copies SettingsClass values into the Preferences controls and configures the icon
        /// caches. A palette mode that matches none of the radio buttons leaves the designer
        /// default, Office 2003, checked.
        /// </summary>
        private void MaintForm_Load(object sender, EventArgs e)
        {
            if (Pelnomex.Settings.SettingsClass.Instance.KryptonManagerMode == PaletteModeManager.Office2007Black)
                rdoBlack.Checked = true;

            if (Pelnomex.Settings.SettingsClass.Instance.KryptonManagerMode == PaletteModeManager.Office2007Blue)
                this.rdoBlue.Checked = true;

            if (Pelnomex.Settings.SettingsClass.Instance.KryptonManagerMode == PaletteModeManager.Office2007Silver)
                this.rdoSilver.Checked = true;

            if (Pelnomex.Settings.SettingsClass.Instance.KryptonManagerMode == PaletteModeManager.ProfessionalOffice2003)
                this.rdoOffice2003.Checked = true;

            if (Pelnomex.Settings.SettingsClass.Instance.KryptonManagerMode == PaletteModeManager.ProfessionalSystem)
                this.rdoSystem.Checked = true;

            // Only ever set to true here; both this box and chkStartMaximized start unchecked in
            // the designer, so a false setting leaves them unchecked.
            if (Pelnomex.Settings.SettingsClass.Instance.UseSingleTab)
                this.chkUseSingleTab.Checked = true;

            if (Pelnomex.Settings.SettingsClass.Instance.WindowState == FormWindowState.Maximized)
                this.chkStartMaximized.Checked = true;

            if (Pelnomex.Settings.SettingsClass.Instance.AutoSaveDesc)
                this.chkAutoSaveDesc.Checked = true;
            else
                this.chkAutoSaveDesc.Checked  = false;

            if (Pelnomex.Settings.SettingsClass.Instance.UseToolTips)
                this.chkUseFileTooltips.Checked = true;
            else
                this.chkUseFileTooltips.Checked = false;

            if (Pelnomex.Settings.SettingsClass.Instance.AllowAppExecution)
                this.chkAllowExecution.Checked = true;
            else
                this.chkAllowExecution.Checked = false;

            if (Pelnomex.Settings.SettingsClass.Instance.OpenOnAdd)
                this.chkOpenOnAdd.Checked = true;
            else
                this.chkOpenOnAdd.Checked = false;

            if (Pelnomex.Settings.SettingsClass.Instance.ShowModifiedPanel)
                this.chkShowModifiedDate.Checked = true;
            else
                this.chkShowModifiedDate.Checked = false;

            if (Pelnomex.Settings.SettingsClass.Instance.ShowPictureTracker)
                this.chkShowPictureTracker.Checked = true;
            else
                this.chkShowPictureTracker.Checked = false;

            // OneClick activation maps to checked; every other ItemActivation value unchecks the
            // box.
            if (Pelnomex.Settings.SettingsClass.Instance.IActivation == ItemActivation.OneClick)
                this.chkSingleClick.Checked = true;
            else
                this.chkSingleClick.Checked = false;


            // These checks cover all eight palette modes, including the three Sparkle ones that
            // the first block leaves out.
            if (Pelnomex.Settings.SettingsClass.Instance.KryptonManagerMode == PaletteModeManager.Office2007Black)
                rdoBlack.Checked = true;

            if (Pelnomex.Settings.SettingsClass.Instance.KryptonManagerMode == PaletteModeManager.Office2007Blue)
                this.rdoBlue.Checked = true;

            if (Pelnomex.Settings.SettingsClass.Instance.KryptonManagerMode == PaletteModeManager.Office2007Silver)
                this.rdoSilver.Checked = true;

            if (Pelnomex.Settings.SettingsClass.Instance.KryptonManagerMode == PaletteModeManager.ProfessionalOffice2003)
                this.rdoOffice2003.Checked = true;

            if (Pelnomex.Settings.SettingsClass.Instance.KryptonManagerMode == PaletteModeManager.ProfessionalSystem)
                this.rdoSystem.Checked = true;

            if (Pelnomex.Settings.SettingsClass.Instance.KryptonManagerMode == PaletteModeManager.SparkleOrange)
                this.rdoSparkOrange.Checked = true;

            if (Pelnomex.Settings.SettingsClass.Instance.KryptonManagerMode == PaletteModeManager.SparkleBlue)
                this.rdoSparkBlue.Checked = true;

            if (Pelnomex.Settings.SettingsClass.Instance.KryptonManagerMode == PaletteModeManager.SparklePurple)
                this.rdoSparkPurple.Checked = true;

            // Sizes are 16, 32 and 96 pixels at 32-bit depth, and must be set before GetSmallIcon
            // or GetLargeIcon add images.
            SmallIconList.ColorDepth = ColorDepth.Depth32Bit;
            SmallIconList.ImageSize = new System.Drawing.Size(16, 16);

            LargeIconList.ColorDepth = ColorDepth.Depth32Bit;
            LargeIconList.ImageSize = new System.Drawing.Size(32, 32);

            ExtraLargeIconList.ColorDepth = ColorDepth.Depth32Bit;
            ExtraLargeIconList.ImageSize = new System.Drawing.Size(96, 96);

            // Save, Delete and Copy start disabled; a row selection or an add turns them on.
            tsSaveFile.Enabled = false;
            tsDeleteFile.Enabled = false;
            tsCopyFile.Enabled = false; 
        }
        #endregion

        #region Maintain Custom Forms

        /// <summary>
        /// Adds one row per stored custom form. The record itself goes into Tag so that save,
        /// delete and copy can recover it from the row.
        /// </summary>
        private void LoadCustomForms()
        {
            CustomFormDataClass.Instance.FormList.ForEach(fc =>
            {
                ListViewItem lvi = new ListViewItem(fc.Name);
                lvi.Tag = fc;
                lvi.SubItems.Add(fc.Description);
                lvi.SubItems.Add(fc.CopyToAllPatients ? "Yes" : "No");
                lvFiles.Items.Add(lvi);

            });
        }

        /// <summary>
        /// Returns the cached large icon's index for a file or extension, fetching and adding the
        /// system icon on a miss. For example, the first call with ".pdf" adds the icon and returns
        /// its new index, and later calls return that same index.
        /// </summary>
        public int GetLargeIcon(string FileOrExt)
        {
           
            if (!LargeIconList.Images.ContainsKey(FileOrExt))
            {
                System.Drawing.Icon sysicon = Pelnomex.Utils.FileIcons.GetIcon(FileOrExt, Pelnomex.Utils.SysImageListSize.largeIcons);
                LargeIconList.Images.Add(FileOrExt, sysicon);
            }
            return LargeIconList.Images.IndexOfKey(FileOrExt);

        }

        /// <summary>
        /// Same cache-or-fetch lookup as GetLargeIcon, but for 16-pixel icons in SmallIconList.
        /// </summary>
        public int GetSmallIcon(string FileOrExt)
        {
            
                if (!SmallIconList.Images.ContainsKey(FileOrExt))
                {
                    System.Drawing.Icon sysicon = Pelnomex.Utils.FileIcons.GetIcon(FileOrExt, Pelnomex.Utils.SysImageListSize.smallIcons);
                    SmallIconList.Images.Add(FileOrExt, sysicon);
                }
                return SmallIconList.Images.IndexOfKey(FileOrExt);
            

        }

        /// <summary>
        /// Moves the file only if it exists, and returns a FileInfo for the new path either way, so
        /// the record follows the new name even when the old file is missing. MoveTo throws if the
        /// target already exists.
        /// </summary>
        private FileInfo File_rename(string FilepathOld, string FilepathNew)
        {
            FileInfo fiOld = new FileInfo(FilepathOld);
            if (fiOld.Exists)
                fiOld.MoveTo(FilepathNew);

            return new FileInfo(FilepathNew);
        }
       
        /// <summary>
        /// In Add mode, copies the picked file into the forms folder and records it. In Edit mode,
        /// renames the selected form and updates its record. Both paths end by clearing the fields
        /// and disabling Save.
        /// </summary>
        private void btnSaveForm_Click(object sender, EventArgs e)
        {
            switch (m_fs)
            {
                case FormState.Add:
                    {
                        bool overwrite = false;
                        string desc = txtDesc.Text.Trim();
                        ListViewItem lvi = null;
                        string newPath = System.IO.Path.Combine(custom_form_path, m_fi.Name);
                        newPath = System.IO.Path.Combine(custom_form_path, newPath);
                        // A name clash offers three choices, returned as indexes: 0 rename, 1
                        // overwrite, 2 cancel.
                        if (System.IO.File.Exists(newPath))
                        {
                            int res = cTaskDialog.ShowRadioBox("File Exists...", "The selected file has already been imported into the Form Manager.",
                                                        "Please slect one of the following options.", "", "Click cancel if you want to cancel the add file action",
                                                        "", "Rename the selected File|Overwrite the existing File|Cancel Add File", eSysIcons.Warning, eSysIcons.Information);
                            if (res == 0)
                            {
                                InPutForm f = new InPutForm();
                                // On OK the copy goes to the entered name, while the source is
                                // still openFileDialog1.FileName; cancelling InPutForm ends the
                                // save and stays in Add mode.
                                if (f.ShowEdit(m_fi.Name, desc) == System.Windows.Forms.DialogResult.OK)
                                {
                                    newPath = System.IO.Path.Combine(custom_form_path, f.FormName);
                                    desc = f.Description;
                                    m_fi = new FileInfo(newPath);
                                }
                                else
                                    return;
                            }
                            else if (res == 1)
                            {
                                overwrite = true;
                            }
                            else
                            {
                                // Only result 2 leaves Add mode and restores the Add button; any
                                // other result just returns and keeps the pending add.
                                if (res == 2)
                                {
                                    this.tsAddFile.Enabled = true;
                                    this.tsSaveFile.Enabled = false;
                                    m_fs = FormState.None;
                                }
                                return;
                            }
                        }
                        // overwrite is false unless the user chose result 1, so File.Copy throws
                        // if the target exists in any other case.
                        System.IO.File.Copy(this.openFileDialog1.FileName, newPath, overwrite);
                        m_fc.Name = m_fi.Name;
                        // LastModified comes from the source file's write time and DateAdded from
                        // the current time, both stored as strings.
                        m_fc.LastModified = System.IO.File.GetLastWriteTime(this.openFileDialog1.FileName).ToString();
                        m_fc.ItemFileInfo = new FileInfo(newPath);
                        m_fc.DateAdded = DateTime.Now.ToString();
                        m_fc.Description = desc;
                        CustomFormDataClass.Instance.AddRecord(m_fc);


                        // FindItemWithText matches rows whose text starts with the name. When a
                        // row is found, as after an overwrite, no second row is added and m_lvi is
                        // left as it was.
                        lvi = lvFiles.FindItemWithText(m_fc.Name);
                        if (lvi == null)
                        {
                            lvi = new ListViewItem(m_fc.Name);
                            lvi.Tag = m_fc;
                            lvi.SubItems.Add(desc);
                            lvFiles.Items.Add(lvi);
                            m_lvi = lvi;
                        }
                        m_fs = FormState.Edit;
                        tsAddFile.Enabled = true;
                    }
                    break;
                // The new name is the text in txtPath with the stored file's extension forced on.
                // For example, "Intake" with "Intake Form.pdf" becomes "Intake.pdf", and the file
                // is moved to that name in the same folder.
                case FormState.Edit:
                    // With no row chosen, nothing is saved, but the fields are still cleared
                    // below.
                    if (m_lvi != null)
                    {
                        CustomFormClass fm = (CustomFormClass)m_lvi.Tag;

                        string ext = Path.GetExtension(fm.ItemFileInfo.FullName);
                        fm.Name = Path.ChangeExtension(txtPath.Text.Trim(), ext);
                        fm.ItemFileInfo = File_rename(fm.ItemFileInfo.FullName, Path.Combine(fm.ItemFileInfo.Directory.FullName, fm.Name));
                        fm.Description = txtDesc.Text.Trim();

                        // The database columns dfrm_name and dfrm_description are updated one at a
                        // time, after the file has been renamed.
                        CustomFormDataClass.Instance.UpdateRecord(fm.ID, "dfrm_name", fm.Name);
                        CustomFormDataClass.Instance.UpdateRecord(fm.ID, "dfrm_description", fm.Description);

                        m_lvi.Text = fm.Name;
                        m_lvi.SubItems[1].Text = fm.Description;
                    }
                    break;

            }
            txtPath.Text = "";
            txtDesc.Text = "";
            tsSaveFile.Enabled = false;
        }

        /// <summary>
        /// Picking a file switches to Add mode with a fresh record and disables Add until the add
        /// is saved or abandoned. Setting txtPath also fires TextHasChanged.
        /// </summary>
        private void tsAddFile_Click(object sender, EventArgs e)
        {
           

            DialogResult dlgResult = openFileDialog1.ShowDialog();
            if (dlgResult == DialogResult.OK)
            {
                m_fs = FormState.Add;
                txtPath.Text = openFileDialog1.FileName;
                txtDesc.Text = "";
                m_fi = new FileInfo(openFileDialog1.FileName);
                m_fc = new CustomFormClass();
                tsSaveFile.Enabled = true;
                tsAddFile.Enabled = false;
            }
        }

        /// <summary>
        /// Needs a selection, but acts on m_lvi, which the selection handler sets to the first
        /// selected row. It deletes the file on disk first, then the database record, then the list
        /// row.
        /// </summary>
        private void tsDeleteFile_Click(object sender, EventArgs e)
        {

            if (lvFiles.SelectedItems.Count > 0)
            {
                CustomFormClass fm = (CustomFormClass)m_lvi.Tag;
                DialogResult res = cTaskDialog.MessageBox("Confirm...", "Are you sure you want to delete this file?\r\n" + fm.Name, "",
                                                eTaskDialogButtons.YesNo, eSysIcons.Question);
                if (res == DialogResult.Yes)
                {
                    fm.ItemFileInfo.Delete();

                    CustomFormDataClass.Instance.DeleteRecord(fm);
                    lvFiles.Items.Remove(m_lvi);
                    txtPath.Text = "";
                    txtDesc.Text = "";
                    this.tsSaveFile.Enabled = false;
                    tsCopyFile.Enabled = false;
                    this.tsDeleteFile.Enabled = false;
                }

            }
        }

        /// <summary>
        /// Only acts when a handler is attached and a row is selected. The user can change the
        /// copy's name and description, while FileInf still points at the stored form.
        /// </summary>
        private void tsCopyFile_Click(object sender, EventArgs e)
        {
            if (copy_to_event != null && lvFiles.SelectedItems.Count > 0)
            {
                CustomFormClass fm = (CustomFormClass)m_lvi.Tag;   
            
                 InPutForm f = new InPutForm();
                if (f.ShowEdit(fm.Name, fm.Description) == System.Windows.Forms.DialogResult.OK)
                {
                    MaintEventArgs e2 = new MaintEventArgs();

                    e2.FileInf = fm.ItemFileInfo;
                    e2.FileName = f.FormName;
                    e2.Description = f.Description;

                    copy_to_event(e2);
                }

            }  
        }

        /// <summary>
        /// Runs on every selection change, including a deselect, so an unsaved add is offered for
        /// saving even when the list is only being cleared. Choosing Yes runs the Add save before
        /// the newly selected row is loaded.
        /// </summary>
        private void lvFiles_SelectedIndexChanged(object sender, EventArgs e)
        {

            if (lvFiles.SelectedItems.Count > 0)
            {
                tsDeleteFile.Enabled = true;
                tsCopyFile.Enabled = true;
            }

            if (m_fs == FormState.Add)
            {
                DialogResult res = cTaskDialog.MessageBox("Confirm...", "Added file not saved. Save now?", "", eTaskDialogButtons.YesNo, eSysIcons.Question);

                if (res == DialogResult.Yes)
                {
                    btnSaveForm_Click(sender, e);
                }
                else
                {
                    m_fs = FormState.None;
                    tsAddFile.Enabled = true;
                }
            }

            if (this.lvFiles.SelectedItems.Count > 0)
            {
                m_lvi = lvFiles.SelectedItems[0];

                CustomFormClass fm = (CustomFormClass)lvFiles.SelectedItems[0].Tag;

                // Filling these boxes fires TextHasChanged, so Save becomes enabled as soon as a
                // row is shown.
                txtPath.Text = fm.Name;
                txtDesc.Text = fm.Description;

                m_fs = FormState.Edit;
            }

        }
        #endregion

        #region Preferences

        private void btnApply_Click(object sender, EventArgs e)
        {
            ApplySettings();
        }

        /// <summary>
        /// Writes every Preferences control back to SettingsClass, applies the theme to kmanager,
        /// then saves. If no theme radio is checked, the stored palette mode stays as it was.
        /// </summary>
        private void ApplySettings()
        {
            if (rdoBlack.Checked)
                Pelnomex.Settings.SettingsClass.Instance.KryptonManagerMode = PaletteModeManager.Office2007Black;

            if (rdoBlue.Checked)
                Pelnomex.Settings.SettingsClass.Instance.KryptonManagerMode = PaletteModeManager.Office2007Blue;

            if (rdoSilver.Checked)
                Pelnomex.Settings.SettingsClass.Instance.KryptonManagerMode = PaletteModeManager.Office2007Silver;

            if (rdoOffice2003.Checked)
                Pelnomex.Settings.SettingsClass.Instance.KryptonManagerMode = PaletteModeManager.ProfessionalOffice2003;

            if (rdoSystem.Checked)
                Pelnomex.Settings.SettingsClass.Instance.KryptonManagerMode = PaletteModeManager.ProfessionalSystem;

            if (rdoSparkOrange.Checked)
                Pelnomex.Settings.SettingsClass.Instance.KryptonManagerMode = PaletteModeManager.SparkleOrange;

            if (rdoSparkBlue.Checked)
                Pelnomex.Settings.SettingsClass.Instance.KryptonManagerMode = PaletteModeManager.SparkleBlue;

            if (rdoSparkPurple.Checked)
                Pelnomex.Settings.SettingsClass.Instance.KryptonManagerMode = PaletteModeManager.SparklePurple;

            if (this.chkStartMaximized.Checked)
                Pelnomex.Settings.SettingsClass.Instance.WindowState = FormWindowState.Maximized;
            else
                Pelnomex.Settings.SettingsClass.Instance.WindowState = FormWindowState.Normal;

            if (this.chkUseSingleTab.Checked)
                Pelnomex.Settings.SettingsClass.Instance.UseSingleTab = true;
            else
                Pelnomex.Settings.SettingsClass.Instance.UseSingleTab = false;

            if (this.chkAutoSaveDesc.Checked)
                Pelnomex.Settings.SettingsClass.Instance.AutoSaveDesc = true;
            else
                Pelnomex.Settings.SettingsClass.Instance.AutoSaveDesc = false;

            if (this.chkUseFileTooltips.Checked)
                Pelnomex.Settings.SettingsClass.Instance.UseToolTips = true;
            else
                Pelnomex.Settings.SettingsClass.Instance.UseToolTips = false;

            if (this.chkAllowExecution.Checked)
                Pelnomex.Settings.SettingsClass.Instance.AllowAppExecution = true;
            else
                Pelnomex.Settings.SettingsClass.Instance.AllowAppExecution = false;

            if (this.chkOpenOnAdd.Checked)
                Pelnomex.Settings.SettingsClass.Instance.OpenOnAdd = true;
            else
                Pelnomex.Settings.SettingsClass.Instance.OpenOnAdd = false;

             if (this.chkShowModifiedDate.Checked)
                Pelnomex.Settings.SettingsClass.Instance.ShowModifiedPanel = true;
            else
                Pelnomex.Settings.SettingsClass.Instance.ShowModifiedPanel = false;


            if (this.chkShowPictureTracker.Checked)
                Pelnomex.Settings.SettingsClass.Instance.ShowPictureTracker = true;
            else
                Pelnomex.Settings.SettingsClass.Instance.ShowPictureTracker = false;


            // Checked maps to OneClick activation and unchecked to Standard.
            if (this.chkSingleClick.Checked)
                Pelnomex.Settings.SettingsClass.Instance.IActivation = ItemActivation.OneClick;
            else
                Pelnomex.Settings.SettingsClass.Instance.IActivation = ItemActivation.Standard;

           

            // The palette is applied from the stored setting, so it always matches what
            // SaveSettings writes.
            kmanager.GlobalPaletteMode = Pelnomex.Settings.SettingsClass.Instance.KryptonManagerMode;

            Pelnomex.Settings.SettingsClass.Instance.SaveSettings();
        }
        #endregion

        #region Import / Export

        /// <summary>
        /// Asks for confirmation and then runs whichever import source is checked. Each file is
        /// reported back through my_ImportEventHandler, and the run ends with the failures listed
        /// and a log file written. The Import button stays disabled afterwards for the life of this
        /// form.
        /// </summary>
        private void btnImport_Click(object sender, EventArgs e)
        {
            ImportOptionResult = cTaskDialog.MessageBox("Import Options...", "You are about to start the import process. Are you sure you want to continue?", 
                                              "If a file with the same name exists it will not be imported.\r\n", "", "Please contact Pelnomex Technical Support for further assistance.", "",
                                               eTaskDialogButtons.OKCancel, eSysIcons.Question, eSysIcons.Information);

            if (ImportOptionResult == DialogResult.Cancel)
                return;


            btnImport.Enabled = false;

            // OpenOnAdd is switched off and saved for the whole import, then the earlier value is
            // restored and saved again, so code reading the setting meanwhile sees false.
            bool autoopen = Pelnomex.Settings.SettingsClass.Instance.OpenOnAdd;
            Pelnomex.Settings.SettingsClass.Instance.OpenOnAdd = false;
            Pelnomex.Settings.SettingsClass.Instance.SaveSettings();

            string strResult = "";

            // If neither source is checked, nothing is imported, yet ImportEvent is still raised
            // and the status reads "Import complete".
            if (rdoParadoxImport.Checked)
            {
                try
                {
                    Pelnomex.Data.Paradox pExport = new Pelnomex.Data.Paradox(frontend_path, server_path);
                    pExport.ImportEventHandler += new Pelnomex.Data.ImportHandler(my_ImportEventHandler);
                    strResult = pExport.DoparadoxImport(server_path);
                    
                }
                catch (Exception ex)
                {
                    cTaskDialog.MessageBox("Error...", "An error has occured importing files from Olereader.", ex.Message, ex.ToString(),
                                            "Please contact Pelnomex Technical Support for assistance", "", eTaskDialogButtons.Details, eSysIcons.Error, eSysIcons.Information);
                    
                    // Exceptions are shown in a details dialog and replaced by a status string;
                    // the rest of the method still runs.
                    strResult = "Database error ocurred.";
                }
            }
            else if (rdoPowerChartImport.Checked)
            {
                try
                {
                    Pelnomex.Data.MySql export = new Pelnomex.Data.MySql(frontend_path, server_path);
                    export.ImportEventHandler += new Pelnomex.Data.ImportHandler(my_ImportEventHandler);
                    strResult = export.DoPowerChartImport();
                  
                }
                catch (Exception ex)
                {
                    cTaskDialog.MessageBox("Error...", "An error has ocurred importing files from Power Chart.", ex.Message, ex.ToString(),
                                        "Please contact Pelnomex Technical Support for assistance", "", eTaskDialogButtons.Details, eSysIcons.Error, eSysIcons.Information);
                   
                    strResult = "Database error ocurred.";
                }
            }


            if (import_event != null)
                import_event(new MaintEventArgs());
            
            // An empty result string from the import class means success.
            lblStatusMessage.Text = (strResult == "") ? "Import complete" : strResult;

            Pelnomex.Settings.SettingsClass.Instance.OpenOnAdd = autoopen;
            Pelnomex.Settings.SettingsClass.Instance.SaveSettings();


            // Failures are listed again at the end with image 1, after the entries already added
            // during the run.
            this.FailedList.ForEach(fc =>
            {
                AddListItem(string.Format("Patient ID: {0} - {1} - {2}", fc.PatId, fc.User, fc.Name), 1);

            });

            //Write to log file
            StreamWriter sw = new StreamWriter(Path.Combine(frontend_path,string.Format("Import-{0:yyyyMMdd.hhmmss}.log",System.DateTime.Now)),true);
            // The log name uses the hh 12-hour format, for example Import-20240131.021500.log; the
            // "Import has completed" line is added after the log is written, so it is not in the
            // file.
            for (int i = 0; i < lstOperation.Items.Count; i++)
            {
                sw.WriteLine(lstOperation.Items[i].Text);
            }
            sw.Close();

            ListViewItem lvi = new ListViewItem("Import has completed");
            lstOperation.Items.Add(lvi);


        }

        /// <summary>
        /// Called once per file by the import class. It skips system files, creates the patient
        /// folder, and adds a DocumentClass record on tab 1 before copying the file. A file that
        /// already exists at the target, a failed copy, or a missing source all go to FailedList
        /// with the reason stored in User.
        /// </summary>
        private void my_ImportEventHandler(ImportEventArgs e)
        {
            DocumentClass fm = new DocumentClass();

            // An error flag only adds a line to the list; the file named in the event is still
            // processed.
            if (e.Error)
            {
                AddListItem("An error has occured. Check log file - " + e.LogFile, 0);
            }

            if (System.IO.File.Exists(e.FileName))
            {

                // Don't copy system files
                FileAttributes att = System.IO.File.GetAttributes(e.FileName);
                bool systemFile = (att & FileAttributes.System) == (FileAttributes.System);
                // Returning here also skips the progress bar update and LastPatId for this file.
                if (systemFile)
                    return;

                if (!System.IO.Directory.Exists(System.IO.Path.Combine(server_path, e.PatId)))
                {
                    System.IO.Directory.CreateDirectory(System.IO.Path.Combine(server_path, e.PatId));
                }

                fm.PatId = e.PatId;
                fm.ItemFileInfo = new FileInfo(e.FileName);
                fm.TabId = 1;
                fm.DateAdded = DateTime.Now.ToString();
                fm.LastModified = fm.ItemFileInfo.LastWriteTime.ToString();
                fm.Description = e.Description;
                fm.User = "Imported";
                fm.Name = e.FileName;
                //
                // Check for duplicates
                //
                string newpath = System.IO.Path.Combine(server_path, e.PatId) + "\\" + fm.ItemFileInfo.Name;
                if (System.IO.File.Exists(newpath))
                {
                    fm.User = "File already exists";
                    FailedList.Add(fm);
                    AddListItem(string.Format("Patient ID: {0} - {1} - {2}", e.PatId, fm.User, fm.Name), 0);
                }
                else
                {
                    // The record is added before the copy, and deleted again if the copy throws,
                    // so no record is left without its file.
                    DocumentDataClass.Instance.AddRecord(fm);
                    try
                    {
                        AddListItem(string.Format("Patient ID: {0} - {1} - {2}", e.PatId, fm.User, fm.Name), 0);
                        System.IO.File.Copy(e.FileName, newpath, false);

                    }
                    catch
                    {
                        DocumentDataClass.Instance.DeleteRecord(fm);
                        fm.User = "Failed to import";
                        FailedList.Add(fm);
                        AddListItem(string.Format("Patient ID: {0} - {1} - {2}", e.PatId, fm.User, fm.Name), 0);
                    }
                }
            }
            else
            {
                fm.PatId = e.PatId;
                fm.Name = e.FileName;
                fm.User = "File not found";
                FailedList.Add(fm);
                AddListItem(string.Format("Patient ID: {0} - {1} - {2}", e.PatId, fm.User, fm.Name), 1);
                
            }
            // Max and position come from the event's FileCount and FileNum; Update forces an
            // immediate repaint of the bar.
            this.prgBar.PositionMax = e.FileCount;
            this.prgBar.Position = e.FileNum;
            this.prgBar.Update();

            LastPatId = e.PatId;
        }

        /// <summary>
        /// Index selects an image in imageList1: 0 is check2.png and 1 is delete2.png.
        /// EnsureVisible scrolls to the newest row, and Refresh repaints the list at once.
        /// </summary>
        private void AddListItem(string Text, int Index)
        {
            ListViewItem lvi = new ListViewItem(Text, Index);
            this.lstOperation.Items.Add(lvi);
            this.lstOperation.Items[this.lstOperation.Items.Count - 1].EnsureVisible();
            this.lstOperation.Refresh();
        }

        #endregion

        #region Buttons

        /// <summary>
        /// OK applies and saves the preferences before closing; Cancel closes without applying,
        /// though settings saved earlier through Apply stay saved.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            ApplySettings();
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region Tab Maintenance

        /// <summary>
        /// Any change to the path or description, including text set from code, enables Save.
        /// </summary>
        private void TextHasChanged(object sender, EventArgs e)
        {
            tsSaveFile.Enabled = true;
        }

        /// <summary>
        /// The page is matched by its Text, so renaming the Preferences page would leave Apply
        /// hidden.
        /// </summary>
        private void kryptonNavigator1_SelectedPageChanged(object sender, EventArgs e)
        {
            if (kryptonNavigator1.SelectedPage.Text == "Preferences")
            {
                btnApply.Visible = true;
            }
            else
            {
                btnApply.Visible = false;
            }
        }

        /// <summary>
        /// The list holds TabClass objects, so it displays whatever their ToString returns, and
        /// SelectedItem casts straight back.
        /// </summary>
        private void LoadTabs()
        {
            lstTabs.Items.Clear();
            TabDataClass.Instance.TabList.ForEach(tdc =>
            {
                lstTabs.Items.Add(tdc);
            });
        }

        /// <summary>
        /// Shows the selected tab's name, file count, description and protection flag. Tab id 1 is
        /// the default tab and cannot be deleted, so Delete is disabled for it. Lookup exceptions
        /// go to the console, leaving the fields partly filled.
        /// </summary>
        private void lstTabs_SelectedIndexChanged(object sender, EventArgs e)
        {
            tdc = (TabClass)lstTabs.SelectedItem;
            if (tdc == null)
                return;

           

            if (tdc.TabId == 1)
                this.btnDeleteTab.Enabled = false;
            else
                this.btnDeleteTab.Enabled = true;

            try
            {
                this.txtTabId.Text = TabFunctionsClass.GetTabName(tdc.TabId);
                this.txtTabFileCount.Text = TabFunctionsClass.GetTabsFileCount(tdc.TabId).ToString();

                this.txtTabDesc.Text = tdc.Description;

                if (tdc.IsProtected)
                    rdoTabTrue.Checked = true;
                else
                    rdoTabFalse.Checked = true;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
            }

        }

        /// <summary>
        /// Moves the tab's files to tab 1 before deleting the tab record, then notifies listeners
        /// and removes the list entry. It then selects the entry above; for example, deleting index
        /// 3 selects 2, while deleting index 0 sets -1, which clears the selection and sets tdc to
        /// null.
        /// </summary>
        private void btnDeleteTab_Click(object sender, EventArgs e)
        {
            if (tdc != null)
            {
                selectedindex = lstTabs.SelectedIndex;
                TabFunctionsClass.MoveFilesToTab(server_path,tdc.TabId, 1);
                TabDataClass.Instance.DeleteRecord(tdc);

                if (tab_event != null)
                    tab_event(new TabMaintEventArgs(TabMaintAction.Delete, tdc.TabId));

                lstTabs.Items.Remove(tdc);
                lstTabs.SelectedIndex =selectedindex -1;
            }
        }
        #endregion

        #region Document Utilities

        /// <summary>
        /// A match hides the kPanelSupport overlay, which covers the whole Support page, selects
        /// the first tab and reveals the Document Utils page. A miss shows the red message, selects
        /// the typed text for retyping, and keeps Document Utils hidden.
        /// </summary>
        private void btnSupportLogin_Click(object sender, EventArgs e)
        {
            if (this.txtSupportLogin.Text.Trim()==Decript.decrypt("",KEY_VALUE))
            {
                this.klblInvalidMsg.Visible = false;
                this.kPanelSupport.Visible = false;
                lstTabs.Focus();
                lstTabs.SelectedIndex = 0;
                this.kryptonPage5.Visible = true;
            }
            else
            {
                this.klblInvalidMsg.Visible = true;
                txtSupportLogin.SelectionStart = 0;
                txtSupportLogin.Select();
                txtSupportLogin.SelectAll();
                this.kryptonPage5.Visible = false;
                
            }
        }

        /// <summary>
        /// Enter in the code box runs the same check as the Login button.
        /// </summary>
        private void txtSupportLogin_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnSupportLogin_Click(sender, new EventArgs());
            }
        }

        private void lvFiles_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {

        }

        /// <summary>
        /// For each document whose file is missing, searches searchdir and all its subfolders for a
        /// file of the same name. The first match is copied back to the expected path, creating the
        /// folder if needed. With no match, the record is deleted if chkRemove is checked,
        /// otherwise only reported.
        /// </summary>
        private void kryptonButton1_Click(object sender, EventArgs e)
        {
            txtMsg.Text = "";
            foreach (DocumentClass doc in DocumentDataClass.Instance.DocumentList(null))
            {
                if (doc.ItemFileInfo.Exists)
                    continue;

                // If the search folder does not exist, nothing is found, so every missing file
                // counts as not found.
                string[] found = Directory.Exists(searchdir) ? Directory.GetFiles(searchdir, doc.ItemFileInfo.Name, SearchOption.AllDirectories) : new string[0];
                if (found.Length > 0)
                {
                    Directory.CreateDirectory(doc.ItemFileInfo.DirectoryName);
                    File.Copy(found[0], doc.ItemFileInfo.FullName);
                    txtMsg.AppendText(string.Format("Patient ID: {0} - Restored - {1}\r\n", doc.PatId, found[0]));
                }
                else if (chkRemove.Checked)
                {
                    DocumentDataClass.Instance.DeleteRecord(doc);
                    txtMsg.AppendText(string.Format("Patient ID: {0} - Not found, entry removed - {1}\r\n", doc.PatId, doc.ItemFileInfo.Name));
                }
                else
                {
                    txtMsg.AppendText(string.Format("Patient ID: {0} - Not found - {1}\r\n", doc.PatId, doc.ItemFileInfo.Name));
                }
            }
        }

        /// <summary>
        /// Choosing a folder sets txtSearchPath, whose TextChanged handler copies it into
        /// searchdir.
        /// </summary>
        private void kryptonButton3_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog db = new FolderBrowserDialog();

            if (System.Windows.Forms.DialogResult.OK == db.ShowDialog())
            {
                txtSearchPath.Text = db.SelectedPath;
            }
        }

        /// <summary>
        /// Mirror of txtSearchPath, kept current by its TextChanged handler and read by the
        /// missing-document search.
        /// </summary>
        private string searchdir = "";
        private void txtSearchPath_TextChanged(object sender, EventArgs e)
        {
            searchdir = txtSearchPath.Text;
        }

        private void btnConvert_Click(object sender, EventArgs e)
        {
            ConvertImages();
        }

        /// <summary>
        /// Treats each subfolder of server_path as a patient id. Every .bmp directly inside is
        /// converted to a .jpg beside it, the name is replaced in &lt;PatID&gt;.xml, and ddoc_name
        /// is updated for the matching document. The bmp is then moved into a BackUp subfolder. For
        /// example, 123\scan.bmp becomes 123\scan.jpg plus 123\BackUp\scan.bmp.
        /// </summary>
        public void ConvertImages()
        {
            string[] prLvl = Directory.GetDirectories(server_path);

            foreach (var p in prLvl)
            {
                string PatID = new DirectoryInfo(p).Name;
                string XmlFile = Path.Combine(p, PatID + ".xml");
                string[] docLvl = Directory.GetFiles(p);

                foreach (var d in docLvl)
                {
                    FileInfo fi = new FileInfo(d);
                    // The comparison is case-sensitive, so ".BMP" files are not converted.
                    if (fi.Extension == ".bmp")
                    {
                        string newpath = Path.ChangeExtension(fi.FullName, "jpg");
                        // When conversion fails the loop moves on, leaving the bmp, the XML and
                        // the record unchanged.
                        if (Pelnomex.Controls.Imaging.ImageClass.ConvertImage(fi.FullName, newpath, System.Drawing.Imaging.ImageFormat.Jpeg))
                        {
                            Pelnomex.Utils.ReplaceClass.ReplaceInFile(XmlFile, fi.Name, Path.ChangeExtension(fi.Name, "jpg"), false);
                            foreach (DocumentClass doc in DocumentDataClass.Instance.DocumentList(PatID))
                                if (doc.ItemFileInfo.Name == fi.Name)
                                    DocumentDataClass.Instance.UpdateRecord(doc.ID, "ddoc_name", Path.ChangeExtension(doc.Name, "jpg"));
                        }
                        else
                            continue;

                        //try to move bmp file
                        string fn = Path.Combine(fi.DirectoryName, "BackUp");
                        
                        // BackUp is created per patient folder; GetFiles lists only the top level,
                        // so files moved there are not revisited.
                        if (!Directory.Exists(fn))
                            Directory.CreateDirectory(fn);

                        try
                        {
                            File.Move(fi.FullName, Path.Combine(fn, Path.GetFileName(fi.FullName)));
                        }
                        catch {}

                        

                    }
                }



            }
        }

        /// <summary>
        /// Reassigns every document whose TabId matches no existing tab to tab 1, the default, and
        /// reports the old tab id for each.
        /// </summary>
        private void kryptonButton2_Click(object sender, EventArgs e)
        {
            List<TabClass> tabs = TabDataClass.Instance.TabList;
            txtMsg.Text = "";
            foreach (DocumentClass doc in DocumentDataClass.Instance.DocumentList(null))
            {
                if (tabs.Exists(t => t.TabId == doc.TabId))
                    continue;

                DocumentDataClass.Instance.UpdateRecord(doc.ID, "ddoc_tabid", 1);
                txtMsg.AppendText(string.Format("Patient ID: {0} - {1} moved from missing tab {2} to Default\r\n", doc.PatId, doc.ItemFileInfo.Name, doc.TabId));
            }
        }
        
        #endregion

        /// <summary>
        /// Index picks one of the five navigator pages, 0 to 4, before the dialog opens modally;
        /// the Support page still requires the code to be entered.
        /// </summary>
        public void ShowForm(int Index)
        {
            this.kryptonNavigator1.SelectedIndex = Index;
            this.ShowDialog();
        }
    }
}
