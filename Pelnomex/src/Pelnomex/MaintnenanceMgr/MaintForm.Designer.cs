namespace Pelnomex.MaintnenanceMgr
{
    partial class MaintForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ComponentFactory.Krypton.Toolkit.KryptonButton btnConvert;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MaintForm));
            this.kryptonNavigator1 = new ComponentFactory.Krypton.Navigator.KryptonNavigator();
            this.kryptonPage1 = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsAddFile = new System.Windows.Forms.ToolStripButton();
            this.tsSaveFile = new System.Windows.Forms.ToolStripButton();
            this.tsDeleteFile = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsCopyFile = new System.Windows.Forms.ToolStripButton();
            this.txtDesc = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txtPath = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonPage2 = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.lstOperation = new System.Windows.Forms.ListView();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.lblStatusMessage = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.rdoPowerChartImport = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.rdoParadoxImport = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.btnImport = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonPage3 = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.chkSingleClick = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.chkShowPictureTracker = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.chkShowModifiedDate = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.chkOpenOnAdd = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.chkAllowExecution = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.chkUseFileTooltips = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.chkAutoSaveDesc = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.chkUseSingleTab = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.chkStartMaximized = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rdoSparkPurple = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.rdoSparkOrange = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.rdoSparkBlue = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.rdoSystem = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.rdoOffice2003 = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.rdoSilver = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.rdoBlack = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.rdoBlue = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.kryptonPage4 = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.kPanelSupport = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonLabel10 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.klblInvalidMsg = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.btnSupportLogin = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.txtSupportLogin = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel9 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel8 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.rdoTabFalse = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.rdoTabTrue = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.kryptonButton4 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnDeleteTab = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.txtTabDesc = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txtTabFileCount = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txtTabId = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel7 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel6 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel5 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lstTabs = new ComponentFactory.Krypton.Toolkit.KryptonListBox();
            this.kryptonPage5 = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.kryptonButton2 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.txtMsg = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonButton1 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.chkRemove = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.kryptonButton3 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.txtSearchPath = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel11 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.btnApply = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnOk = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.kryptonCheckSet1 = new ComponentFactory.Krypton.Toolkit.KryptonCheckSet(this.components);
            this.kryptonBorderEdge1 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.btnCancel = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.lvFiles = new Pelnomex.Controls.KryptonListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.prgBar = new Pelnomex.Controls.XpProgressBar();
            btnConvert = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonNavigator1)).BeginInit();
            this.kryptonNavigator1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPage1)).BeginInit();
            this.kryptonPage1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPage2)).BeginInit();
            this.kryptonPage2.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPage3)).BeginInit();
            this.kryptonPage3.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPage4)).BeginInit();
            this.kryptonPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kPanelSupport)).BeginInit();
            this.kPanelSupport.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPage5)).BeginInit();
            this.kryptonPage5.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnConvert
            // 
            btnConvert.Location = new System.Drawing.Point(31, 207);
            btnConvert.Name = "btnConvert";
            btnConvert.Size = new System.Drawing.Size(155, 25);
            btnConvert.TabIndex = 45;
            btnConvert.Values.Text = "Convert bmp to jpg";
            btnConvert.Click += new System.EventHandler(this.btnConvert_Click);
            // 
            // kryptonNavigator1
            // 
            this.kryptonNavigator1.Bar.TabBorderStyle = ComponentFactory.Krypton.Toolkit.TabBorderStyle.SlantEqualFar;
            this.kryptonNavigator1.Button.ButtonDisplayLogic = ComponentFactory.Krypton.Navigator.ButtonDisplayLogic.None;
            this.kryptonNavigator1.Button.CloseButton.UniqueName = "D3717AE599294F19D3717AE599294F19";
            this.kryptonNavigator1.Button.CloseButtonAction = ComponentFactory.Krypton.Navigator.CloseButtonAction.None;
            this.kryptonNavigator1.Button.CloseButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Hide;
            this.kryptonNavigator1.Button.ContextButton.UniqueName = "358CFB10750D4EB6358CFB10750D4EB6";
            this.kryptonNavigator1.Button.NextButton.UniqueName = "4A01B38EC88345854A01B38EC8834585";
            this.kryptonNavigator1.Button.PreviousButton.UniqueName = "46EAFADBA108474C46EAFADBA108474C";
            this.kryptonNavigator1.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonNavigator1.Header.HeaderValuesPrimary.Heading = "(Empty)";
            this.kryptonNavigator1.Header.HeaderValuesSecondary.Heading = " ";
            this.kryptonNavigator1.Location = new System.Drawing.Point(0, 0);
            this.kryptonNavigator1.Name = "kryptonNavigator1";
            this.kryptonNavigator1.Pages.AddRange(new ComponentFactory.Krypton.Navigator.KryptonPage[] {
            this.kryptonPage1,
            this.kryptonPage2,
            this.kryptonPage3,
            this.kryptonPage4,
            this.kryptonPage5});
            this.kryptonNavigator1.SelectedIndex = 0;
            this.kryptonNavigator1.Size = new System.Drawing.Size(682, 426);
            this.kryptonNavigator1.TabIndex = 0;
            this.kryptonNavigator1.Text = "kryptonNavigator1";
            this.kryptonNavigator1.ToolTips.AllowPageToolTips = true;
            this.kryptonNavigator1.SelectedPageChanged += new System.EventHandler(this.kryptonNavigator1_SelectedPageChanged);
            // 
            // kryptonPage1
            // 
            this.kryptonPage1.Controls.Add(this.lvFiles);
            this.kryptonPage1.Controls.Add(this.kryptonLabel2);
            this.kryptonPage1.Controls.Add(this.kryptonLabel1);
            this.kryptonPage1.Controls.Add(this.toolStrip1);
            this.kryptonPage1.Controls.Add(this.txtDesc);
            this.kryptonPage1.Controls.Add(this.txtPath);
            this.kryptonPage1.ImageSmall = ((System.Drawing.Image)(resources.GetObject("kryptonPage1.ImageSmall")));
            this.kryptonPage1.MinimumSize = new System.Drawing.Size(50, 50);
            this.kryptonPage1.Name = "kryptonPage1";
            this.kryptonPage1.Size = new System.Drawing.Size(680, 401);
            this.kryptonPage1.Text = "Form Manager";
            this.kryptonPage1.TextTitle = "Custom Form Manager";
            this.kryptonPage1.ToolTipBody = "This is where you manage the Custom Forms \r\nthat your office uses. \r\n\r\nThese forms are added to a central location \r\nso they can be easily attached to any patient.";
            this.kryptonPage1.ToolTipImage = ((System.Drawing.Image)(resources.GetObject("kryptonPage1.ToolTipImage")));
            this.kryptonPage1.ToolTipTitle = "Custom Form Manager";
            this.kryptonPage1.UniqueName = "C7991E1006BF47EAC7991E1006BF47EA";
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new System.Drawing.Point(11, 74);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(75, 20);
            this.kryptonLabel2.TabIndex = 7;
            this.kryptonLabel2.Values.Text = "Description:";
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(11, 52);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(32, 20);
            this.kryptonLabel1.TabIndex = 6;
            this.kryptonLabel1.Values.Text = "File:";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsAddFile,
            this.tsSaveFile,
            this.tsDeleteFile,
            this.toolStripSeparator1,
            this.tsCopyFile});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Padding = new System.Windows.Forms.Padding(0, 0, 4, 0);
            this.toolStrip1.Size = new System.Drawing.Size(680, 31);
            this.toolStrip1.TabIndex = 5;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tsAddFile
            // 
            this.tsAddFile.Image = ((System.Drawing.Image)(resources.GetObject("tsAddFile.Image")));
            this.tsAddFile.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsAddFile.Name = "tsAddFile";
            this.tsAddFile.Size = new System.Drawing.Size(78, 28);
            this.tsAddFile.Text = "Add File";
            this.tsAddFile.Click += new System.EventHandler(this.tsAddFile_Click);
            // 
            // tsSaveFile
            // 
            this.tsSaveFile.Image = ((System.Drawing.Image)(resources.GetObject("tsSaveFile.Image")));
            this.tsSaveFile.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsSaveFile.Name = "tsSaveFile";
            this.tsSaveFile.Size = new System.Drawing.Size(80, 28);
            this.tsSaveFile.Text = "Save File";
            this.tsSaveFile.Click += new System.EventHandler(this.btnSaveForm_Click);
            // 
            // tsDeleteFile
            // 
            this.tsDeleteFile.Image = ((System.Drawing.Image)(resources.GetObject("tsDeleteFile.Image")));
            this.tsDeleteFile.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsDeleteFile.Name = "tsDeleteFile";
            this.tsDeleteFile.Size = new System.Drawing.Size(89, 28);
            this.tsDeleteFile.Text = "Delete File";
            this.tsDeleteFile.Click += new System.EventHandler(this.tsDeleteFile_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 31);
            // 
            // tsCopyFile
            // 
            this.tsCopyFile.Image = ((System.Drawing.Image)(resources.GetObject("tsCopyFile.Image")));
            this.tsCopyFile.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsCopyFile.Name = "tsCopyFile";
            this.tsCopyFile.Size = new System.Drawing.Size(120, 28);
            this.tsCopyFile.Text = "Copy To Patient";
            this.tsCopyFile.Click += new System.EventHandler(this.tsCopyFile_Click);
            // 
            // txtDesc
            // 
            this.txtDesc.Location = new System.Drawing.Point(91, 74);
            this.txtDesc.Multiline = true;
            this.txtDesc.Name = "txtDesc";
            this.txtDesc.Size = new System.Drawing.Size(468, 40);
            this.txtDesc.TabIndex = 2;
            this.txtDesc.TextChanged += new System.EventHandler(this.TextHasChanged);
            // 
            // txtPath
            // 
            this.txtPath.Location = new System.Drawing.Point(91, 49);
            this.txtPath.Name = "txtPath";
            this.txtPath.Size = new System.Drawing.Size(468, 20);
            this.txtPath.TabIndex = 1;
            this.txtPath.TextChanged += new System.EventHandler(this.TextHasChanged);
            // 
            // kryptonPage2
            // 
            this.kryptonPage2.Controls.Add(this.lstOperation);
            this.kryptonPage2.Controls.Add(this.lblStatusMessage);
            this.kryptonPage2.Controls.Add(this.prgBar);
            this.kryptonPage2.Controls.Add(this.groupBox2);
            this.kryptonPage2.Controls.Add(this.btnImport);
            this.kryptonPage2.ImageSmall = ((System.Drawing.Image)(resources.GetObject("kryptonPage2.ImageSmall")));
            this.kryptonPage2.MinimumSize = new System.Drawing.Size(50, 50);
            this.kryptonPage2.Name = "kryptonPage2";
            this.kryptonPage2.Size = new System.Drawing.Size(680, 401);
            this.kryptonPage2.Text = "Import";
            this.kryptonPage2.ToolTipBody = "Allows you to import files from previous versions of Attachment software.\r\n\r\nAlso you can import any files attached to Power Chart.";
            this.kryptonPage2.ToolTipImage = ((System.Drawing.Image)(resources.GetObject("kryptonPage2.ToolTipImage")));
            this.kryptonPage2.ToolTipTitle = "Import ";
            this.kryptonPage2.UniqueName = "B98C3D65BA104ABDB98C3D65BA104ABD";
            // 
            // lstOperation
            // 
            this.lstOperation.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader3});
            this.lstOperation.LargeImageList = this.imageList1;
            this.lstOperation.Location = new System.Drawing.Point(27, 157);
            this.lstOperation.Name = "lstOperation";
            this.lstOperation.Size = new System.Drawing.Size(621, 234);
            this.lstOperation.SmallImageList = this.imageList1;
            this.lstOperation.TabIndex = 20;
            this.lstOperation.UseCompatibleStateImageBehavior = false;
            this.lstOperation.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "File Name";
            this.columnHeader3.Width = 598;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "check2.png");
            this.imageList1.Images.SetKeyName(1, "delete2.png");
            // 
            // lblStatusMessage
            // 
            this.lblStatusMessage.Location = new System.Drawing.Point(35, 419);
            this.lblStatusMessage.Name = "lblStatusMessage";
            this.lblStatusMessage.Size = new System.Drawing.Size(52, 20);
            this.lblStatusMessage.StateCommon.LongText.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatusMessage.TabIndex = 19;
            this.lblStatusMessage.Values.Text = "Ready...";
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.Transparent;
            this.groupBox2.Controls.Add(this.rdoPowerChartImport);
            this.groupBox2.Controls.Add(this.rdoParadoxImport);
            this.groupBox2.Location = new System.Drawing.Point(27, 16);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(491, 92);
            this.groupBox2.TabIndex = 17;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Select Source";
            // 
            // rdoPowerChartImport
            // 
            this.rdoPowerChartImport.Location = new System.Drawing.Point(61, 53);
            this.rdoPowerChartImport.Name = "rdoPowerChartImport";
            this.rdoPowerChartImport.Size = new System.Drawing.Size(241, 20);
            this.rdoPowerChartImport.TabIndex = 1;
            this.rdoPowerChartImport.Values.Text = "Power Chart (Power Practice 4.1 and up)";
            // 
            // rdoParadoxImport
            // 
            this.rdoParadoxImport.Location = new System.Drawing.Point(61, 28);
            this.rdoParadoxImport.Name = "rdoParadoxImport";
            this.rdoParadoxImport.Size = new System.Drawing.Size(253, 20);
            this.rdoParadoxImport.TabIndex = 0;
            this.rdoParadoxImport.Values.Text = "Paradox (Power Practice version 2.8 to 3.1)";
            // 
            // btnImport
            // 
            this.btnImport.Location = new System.Drawing.Point(524, 23);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(129, 84);
            this.btnImport.StateCommon.Content.Image.ImageH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.btnImport.StateCommon.Content.Image.ImageV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.btnImport.StateCommon.Content.LongText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.btnImport.StateCommon.Content.LongText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Far;
            this.btnImport.StateCommon.Content.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.btnImport.StateCommon.Content.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.btnImport.TabIndex = 15;
            this.btnImport.Values.Image = ((System.Drawing.Image)(resources.GetObject("btnImport.Values.Image")));
            this.btnImport.Values.Text = "Import Data";
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // kryptonPage3
            // 
            this.kryptonPage3.Controls.Add(this.groupBox3);
            this.kryptonPage3.Controls.Add(this.groupBox1);
            this.kryptonPage3.ImageSmall = ((System.Drawing.Image)(resources.GetObject("kryptonPage3.ImageSmall")));
            this.kryptonPage3.MinimumSize = new System.Drawing.Size(50, 50);
            this.kryptonPage3.Name = "kryptonPage3";
            this.kryptonPage3.Size = new System.Drawing.Size(680, 401);
            this.kryptonPage3.Text = "Preferences";
            this.kryptonPage3.TextDescription = "Preferences Description";
            this.kryptonPage3.TextTitle = "Preferences";
            this.kryptonPage3.ToolTipBody = "This is where you set program settings.";
            this.kryptonPage3.ToolTipImage = ((System.Drawing.Image)(resources.GetObject("kryptonPage3.ToolTipImage")));
            this.kryptonPage3.ToolTipTitle = "Preferences";
            this.kryptonPage3.UniqueName = "A63A5379A2FB4891A63A5379A2FB4891";
            // 
            // groupBox3
            // 
            this.groupBox3.BackColor = System.Drawing.Color.Transparent;
            this.groupBox3.Controls.Add(this.chkSingleClick);
            this.groupBox3.Controls.Add(this.chkShowPictureTracker);
            this.groupBox3.Controls.Add(this.chkShowModifiedDate);
            this.groupBox3.Controls.Add(this.chkOpenOnAdd);
            this.groupBox3.Controls.Add(this.chkAllowExecution);
            this.groupBox3.Controls.Add(this.chkUseFileTooltips);
            this.groupBox3.Controls.Add(this.chkAutoSaveDesc);
            this.groupBox3.Controls.Add(this.chkUseSingleTab);
            this.groupBox3.Controls.Add(this.chkStartMaximized);
            this.groupBox3.Location = new System.Drawing.Point(28, 32);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(414, 350);
            this.groupBox3.TabIndex = 20;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Options";
            // 
            // chkSingleClick
            // 
            this.chkSingleClick.Checked = true;
            this.chkSingleClick.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSingleClick.Location = new System.Drawing.Point(17, 195);
            this.chkSingleClick.Name = "chkSingleClick";
            this.chkSingleClick.Size = new System.Drawing.Size(196, 20);
            this.chkSingleClick.TabIndex = 19;
            this.chkSingleClick.Values.Text = "Use Single Click to Activate files";
            // 
            // chkShowPictureTracker
            // 
            this.chkShowPictureTracker.Checked = true;
            this.chkShowPictureTracker.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkShowPictureTracker.Location = new System.Drawing.Point(17, 169);
            this.chkShowPictureTracker.Name = "chkShowPictureTracker";
            this.chkShowPictureTracker.Size = new System.Drawing.Size(137, 20);
            this.chkShowPictureTracker.TabIndex = 18;
            this.chkShowPictureTracker.Values.Text = "Show Picture Tracker";
            // 
            // chkShowModifiedDate
            // 
            this.chkShowModifiedDate.Checked = true;
            this.chkShowModifiedDate.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkShowModifiedDate.Location = new System.Drawing.Point(2, 279);
            this.chkShowModifiedDate.Name = "chkShowModifiedDate";
            this.chkShowModifiedDate.Size = new System.Drawing.Size(186, 20);
            this.chkShowModifiedDate.TabIndex = 17;
            this.chkShowModifiedDate.Values.Text = "Show File Last Modified panel";
            this.chkShowModifiedDate.Visible = false;
            // 
            // chkOpenOnAdd
            // 
            this.chkOpenOnAdd.Checked = true;
            this.chkOpenOnAdd.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkOpenOnAdd.Location = new System.Drawing.Point(17, 144);
            this.chkOpenOnAdd.Name = "chkOpenOnAdd";
            this.chkOpenOnAdd.Size = new System.Drawing.Size(119, 20);
            this.chkOpenOnAdd.TabIndex = 15;
            this.chkOpenOnAdd.Values.Text = "Open File on Add";
            // 
            // chkAllowExecution
            // 
            this.chkAllowExecution.Checked = true;
            this.chkAllowExecution.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAllowExecution.Location = new System.Drawing.Point(17, 119);
            this.chkAllowExecution.Name = "chkAllowExecution";
            this.chkAllowExecution.Size = new System.Drawing.Size(175, 20);
            this.chkAllowExecution.TabIndex = 14;
            this.chkAllowExecution.Values.Text = "Allow Application Execution";
            // 
            // chkUseFileTooltips
            // 
            this.chkUseFileTooltips.Checked = true;
            this.chkUseFileTooltips.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkUseFileTooltips.Location = new System.Drawing.Point(17, 94);
            this.chkUseFileTooltips.Name = "chkUseFileTooltips";
            this.chkUseFileTooltips.Size = new System.Drawing.Size(177, 20);
            this.chkUseFileTooltips.TabIndex = 13;
            this.chkUseFileTooltips.Values.Text = "Show File Summary Tooltips";
            // 
            // chkAutoSaveDesc
            // 
            this.chkAutoSaveDesc.Checked = true;
            this.chkAutoSaveDesc.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAutoSaveDesc.Location = new System.Drawing.Point(17, 69);
            this.chkAutoSaveDesc.Name = "chkAutoSaveDesc";
            this.chkAutoSaveDesc.Size = new System.Drawing.Size(312, 20);
            this.chkAutoSaveDesc.TabIndex = 12;
            this.chkAutoSaveDesc.Values.Text = "Automatically Save File Descriptions. (recommended)";
            // 
            // chkUseSingleTab
            // 
            this.chkUseSingleTab.Location = new System.Drawing.Point(17, 43);
            this.chkUseSingleTab.Name = "chkUseSingleTab";
            this.chkUseSingleTab.Size = new System.Drawing.Size(166, 20);
            this.chkUseSingleTab.TabIndex = 6;
            this.chkUseSingleTab.Values.Text = "View Images in Single Tab";
            // 
            // chkStartMaximized
            // 
            this.chkStartMaximized.Location = new System.Drawing.Point(17, 18);
            this.chkStartMaximized.Name = "chkStartMaximized";
            this.chkStartMaximized.Size = new System.Drawing.Size(143, 20);
            this.chkStartMaximized.TabIndex = 5;
            this.chkStartMaximized.Values.Text = "Start Form Maximized";
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.rdoSparkPurple);
            this.groupBox1.Controls.Add(this.rdoSparkOrange);
            this.groupBox1.Controls.Add(this.rdoSparkBlue);
            this.groupBox1.Controls.Add(this.rdoSystem);
            this.groupBox1.Controls.Add(this.rdoOffice2003);
            this.groupBox1.Controls.Add(this.rdoSilver);
            this.groupBox1.Controls.Add(this.rdoBlack);
            this.groupBox1.Controls.Add(this.rdoBlue);
            this.groupBox1.Location = new System.Drawing.Point(459, 32);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(154, 218);
            this.groupBox1.TabIndex = 16;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Theme";
            // 
            // rdoSparkPurple
            // 
            this.rdoSparkPurple.Location = new System.Drawing.Point(17, 193);
            this.rdoSparkPurple.Name = "rdoSparkPurple";
            this.rdoSparkPurple.Size = new System.Drawing.Size(109, 20);
            this.rdoSparkPurple.TabIndex = 12;
            this.rdoSparkPurple.Values.Text = "Sparkle - Purple";
            // 
            // rdoSparkOrange
            // 
            this.rdoSparkOrange.Location = new System.Drawing.Point(17, 168);
            this.rdoSparkOrange.Name = "rdoSparkOrange";
            this.rdoSparkOrange.Size = new System.Drawing.Size(115, 20);
            this.rdoSparkOrange.TabIndex = 11;
            this.rdoSparkOrange.Values.Text = "Sparkle - Orange";
            // 
            // rdoSparkBlue
            // 
            this.rdoSparkBlue.Location = new System.Drawing.Point(17, 143);
            this.rdoSparkBlue.Name = "rdoSparkBlue";
            this.rdoSparkBlue.Size = new System.Drawing.Size(98, 20);
            this.rdoSparkBlue.TabIndex = 10;
            this.rdoSparkBlue.Values.Text = "Sparkle - Blue";
            // 
            // rdoSystem
            // 
            this.rdoSystem.Location = new System.Drawing.Point(17, 118);
            this.rdoSystem.Name = "rdoSystem";
            this.rdoSystem.Size = new System.Drawing.Size(62, 20);
            this.rdoSystem.TabIndex = 9;
            this.rdoSystem.Values.Text = "System";
            // 
            // rdoOffice2003
            // 
            this.rdoOffice2003.Checked = true;
            this.rdoOffice2003.Location = new System.Drawing.Point(17, 93);
            this.rdoOffice2003.Name = "rdoOffice2003";
            this.rdoOffice2003.Size = new System.Drawing.Size(85, 20);
            this.rdoOffice2003.TabIndex = 8;
            this.rdoOffice2003.Values.Text = "Office 2003";
            // 
            // rdoSilver
            // 
            this.rdoSilver.Location = new System.Drawing.Point(17, 68);
            this.rdoSilver.Name = "rdoSilver";
            this.rdoSilver.Size = new System.Drawing.Size(52, 20);
            this.rdoSilver.TabIndex = 7;
            this.rdoSilver.Values.Text = "Silver";
            // 
            // rdoBlack
            // 
            this.rdoBlack.Location = new System.Drawing.Point(17, 43);
            this.rdoBlack.Name = "rdoBlack";
            this.rdoBlack.Size = new System.Drawing.Size(51, 20);
            this.rdoBlack.TabIndex = 6;
            this.rdoBlack.Values.Text = "Black";
            // 
            // rdoBlue
            // 
            this.rdoBlue.Location = new System.Drawing.Point(17, 18);
            this.rdoBlue.Name = "rdoBlue";
            this.rdoBlue.Size = new System.Drawing.Size(46, 20);
            this.rdoBlue.TabIndex = 5;
            this.rdoBlue.Values.Text = "Blue";
            // 
            // kryptonPage4
            // 
            this.kryptonPage4.Controls.Add(this.kPanelSupport);
            this.kryptonPage4.Controls.Add(this.kryptonLabel9);
            this.kryptonPage4.Controls.Add(this.kryptonLabel8);
            this.kryptonPage4.Controls.Add(this.rdoTabFalse);
            this.kryptonPage4.Controls.Add(this.rdoTabTrue);
            this.kryptonPage4.Controls.Add(this.kryptonButton4);
            this.kryptonPage4.Controls.Add(this.btnDeleteTab);
            this.kryptonPage4.Controls.Add(this.txtTabDesc);
            this.kryptonPage4.Controls.Add(this.txtTabFileCount);
            this.kryptonPage4.Controls.Add(this.txtTabId);
            this.kryptonPage4.Controls.Add(this.kryptonLabel7);
            this.kryptonPage4.Controls.Add(this.kryptonLabel6);
            this.kryptonPage4.Controls.Add(this.kryptonLabel5);
            this.kryptonPage4.Controls.Add(this.kryptonLabel4);
            this.kryptonPage4.Controls.Add(this.lstTabs);
            this.kryptonPage4.ImageSmall = ((System.Drawing.Image)(resources.GetObject("kryptonPage4.ImageSmall")));
            this.kryptonPage4.MinimumSize = new System.Drawing.Size(50, 50);
            this.kryptonPage4.Name = "kryptonPage4";
            this.kryptonPage4.Size = new System.Drawing.Size(680, 401);
            this.kryptonPage4.Text = "Support";
            this.kryptonPage4.ToolTipTitle = "Page ToolTip";
            this.kryptonPage4.UniqueName = "78AC57E9520F4D0878AC57E9520F4D08";
            // 
            // kPanelSupport
            // 
            this.kPanelSupport.Controls.Add(this.kryptonLabel10);
            this.kPanelSupport.Controls.Add(this.klblInvalidMsg);
            this.kPanelSupport.Controls.Add(this.btnSupportLogin);
            this.kPanelSupport.Controls.Add(this.txtSupportLogin);
            this.kPanelSupport.Location = new System.Drawing.Point(0, 0);
            this.kPanelSupport.Name = "kPanelSupport";
            this.kPanelSupport.Size = new System.Drawing.Size(680, 401);
            this.kPanelSupport.TabIndex = 12;
            // 
            // kryptonLabel10
            // 
            this.kryptonLabel10.Location = new System.Drawing.Point(198, 129);
            this.kryptonLabel10.Name = "kryptonLabel10";
            this.kryptonLabel10.Size = new System.Drawing.Size(214, 26);
            this.kryptonLabel10.StateNormal.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonLabel10.TabIndex = 2;
            this.kryptonLabel10.Values.Text = "Security code required.";
            // 
            // klblInvalidMsg
            // 
            this.klblInvalidMsg.Location = new System.Drawing.Point(198, 205);
            this.klblInvalidMsg.Name = "klblInvalidMsg";
            this.klblInvalidMsg.Size = new System.Drawing.Size(194, 26);
            this.klblInvalidMsg.StateNormal.ShortText.Color1 = System.Drawing.Color.Red;
            this.klblInvalidMsg.StateNormal.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.klblInvalidMsg.TabIndex = 3;
            this.klblInvalidMsg.Values.Text = "Invalid code entered.";
            this.klblInvalidMsg.Visible = false;
            // 
            // btnSupportLogin
            // 
            this.btnSupportLogin.Location = new System.Drawing.Point(410, 177);
            this.btnSupportLogin.Name = "btnSupportLogin";
            this.btnSupportLogin.Size = new System.Drawing.Size(73, 25);
            this.btnSupportLogin.TabIndex = 1;
            this.btnSupportLogin.Values.Text = "Login";
            this.btnSupportLogin.Click += new System.EventHandler(this.btnSupportLogin_Click);
            // 
            // txtSupportLogin
            // 
            this.txtSupportLogin.Location = new System.Drawing.Point(198, 177);
            this.txtSupportLogin.Name = "txtSupportLogin";
            this.txtSupportLogin.PasswordChar = '●';
            this.txtSupportLogin.Size = new System.Drawing.Size(194, 20);
            this.txtSupportLogin.TabIndex = 0;
            this.txtSupportLogin.UseSystemPasswordChar = true;
            this.txtSupportLogin.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txtSupportLogin_PreviewKeyDown);
            // 
            // kryptonLabel9
            // 
            this.kryptonLabel9.Location = new System.Drawing.Point(36, 378);
            this.kryptonLabel9.Name = "kryptonLabel9";
            this.kryptonLabel9.Size = new System.Drawing.Size(586, 20);
            this.kryptonLabel9.TabIndex = 41;
            this.kryptonLabel9.Values.Text = "Note: Deleting a Tab moves all files from 'Deleted Tab' to the 'Default Tab'. Default tab cannot be deleted.";
            // 
            // kryptonLabel8
            // 
            this.kryptonLabel8.Location = new System.Drawing.Point(31, 21);
            this.kryptonLabel8.Name = "kryptonLabel8";
            this.kryptonLabel8.Size = new System.Drawing.Size(112, 19);
            this.kryptonLabel8.StateNormal.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonLabel8.TabIndex = 31;
            this.kryptonLabel8.Values.Text = "Tab Managment";
            // 
            // rdoTabFalse
            // 
            this.rdoTabFalse.Location = new System.Drawing.Point(339, 119);
            this.rdoTabFalse.Name = "rdoTabFalse";
            this.rdoTabFalse.Size = new System.Drawing.Size(50, 20);
            this.rdoTabFalse.TabIndex = 30;
            this.rdoTabFalse.Values.Text = "False";
            // 
            // rdoTabTrue
            // 
            this.rdoTabTrue.Location = new System.Drawing.Point(283, 119);
            this.rdoTabTrue.Name = "rdoTabTrue";
            this.rdoTabTrue.Size = new System.Drawing.Size(47, 20);
            this.rdoTabTrue.TabIndex = 29;
            this.rdoTabTrue.Values.Text = "True";
            // 
            // kryptonButton4
            // 
            this.kryptonButton4.Location = new System.Drawing.Point(461, 249);
            this.kryptonButton4.Name = "kryptonButton4";
            this.kryptonButton4.Size = new System.Drawing.Size(76, 25);
            this.kryptonButton4.TabIndex = 28;
            this.kryptonButton4.Values.Text = "Update";
            this.kryptonButton4.Visible = false;
            // 
            // btnDeleteTab
            // 
            this.btnDeleteTab.Location = new System.Drawing.Point(568, 249);
            this.btnDeleteTab.Name = "btnDeleteTab";
            this.btnDeleteTab.Size = new System.Drawing.Size(76, 25);
            this.btnDeleteTab.TabIndex = 27;
            this.btnDeleteTab.Values.Text = "Delete";
            this.btnDeleteTab.Visible = false;
            this.btnDeleteTab.Click += new System.EventHandler(this.btnDeleteTab_Click);
            // 
            // txtTabDesc
            // 
            this.txtTabDesc.Location = new System.Drawing.Point(283, 147);
            this.txtTabDesc.Multiline = true;
            this.txtTabDesc.Name = "txtTabDesc";
            this.txtTabDesc.ReadOnly = true;
            this.txtTabDesc.Size = new System.Drawing.Size(380, 76);
            this.txtTabDesc.TabIndex = 26;
            // 
            // txtTabFileCount
            // 
            this.txtTabFileCount.Location = new System.Drawing.Point(283, 91);
            this.txtTabFileCount.Name = "txtTabFileCount";
            this.txtTabFileCount.ReadOnly = true;
            this.txtTabFileCount.Size = new System.Drawing.Size(100, 20);
            this.txtTabFileCount.TabIndex = 24;
            // 
            // txtTabId
            // 
            this.txtTabId.Location = new System.Drawing.Point(283, 63);
            this.txtTabId.Name = "txtTabId";
            this.txtTabId.ReadOnly = true;
            this.txtTabId.Size = new System.Drawing.Size(153, 20);
            this.txtTabId.TabIndex = 23;
            // 
            // kryptonLabel7
            // 
            this.kryptonLabel7.Location = new System.Drawing.Point(202, 149);
            this.kryptonLabel7.Name = "kryptonLabel7";
            this.kryptonLabel7.Size = new System.Drawing.Size(75, 20);
            this.kryptonLabel7.TabIndex = 22;
            this.kryptonLabel7.Values.Text = "Description:";
            // 
            // kryptonLabel6
            // 
            this.kryptonLabel6.Location = new System.Drawing.Point(202, 121);
            this.kryptonLabel6.Name = "kryptonLabel6";
            this.kryptonLabel6.Size = new System.Drawing.Size(78, 20);
            this.kryptonLabel6.TabIndex = 21;
            this.kryptonLabel6.Values.Text = "Is Protected:";
            // 
            // kryptonLabel5
            // 
            this.kryptonLabel5.Location = new System.Drawing.Point(202, 65);
            this.kryptonLabel5.Name = "kryptonLabel5";
            this.kryptonLabel5.Size = new System.Drawing.Size(49, 20);
            this.kryptonLabel5.TabIndex = 20;
            this.kryptonLabel5.Values.Text = "Tab ID:";
            // 
            // kryptonLabel4
            // 
            this.kryptonLabel4.Location = new System.Drawing.Point(202, 93);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.Size = new System.Drawing.Size(68, 20);
            this.kryptonLabel4.TabIndex = 19;
            this.kryptonLabel4.Values.Text = "File Count:";
            // 
            // lstTabs
            // 
            this.lstTabs.Location = new System.Drawing.Point(21, 44);
            this.lstTabs.Name = "lstTabs";
            this.lstTabs.Size = new System.Drawing.Size(166, 197);
            this.lstTabs.TabIndex = 18;
            this.lstTabs.SelectedIndexChanged += new System.EventHandler(this.lstTabs_SelectedIndexChanged);
            // 
            // kryptonPage5
            // 
            this.kryptonPage5.Controls.Add(this.kryptonButton2);
            this.kryptonPage5.Controls.Add(btnConvert);
            this.kryptonPage5.Controls.Add(this.txtMsg);
            this.kryptonPage5.Controls.Add(this.kryptonButton1);
            this.kryptonPage5.Controls.Add(this.chkRemove);
            this.kryptonPage5.Controls.Add(this.kryptonButton3);
            this.kryptonPage5.Controls.Add(this.txtSearchPath);
            this.kryptonPage5.Controls.Add(this.kryptonLabel11);
            this.kryptonPage5.MinimumSize = new System.Drawing.Size(50, 50);
            this.kryptonPage5.Name = "kryptonPage5";
            this.kryptonPage5.Size = new System.Drawing.Size(680, 401);
            this.kryptonPage5.Text = "Document Utils";
            this.kryptonPage5.ToolTipTitle = "Page ToolTip";
            this.kryptonPage5.UniqueName = "516ED619A051453A516ED619A051453A";
            this.kryptonPage5.Visible = false;
            // 
            // kryptonButton2
            // 
            this.kryptonButton2.Location = new System.Drawing.Point(31, 176);
            this.kryptonButton2.Name = "kryptonButton2";
            this.kryptonButton2.Size = new System.Drawing.Size(155, 25);
            this.kryptonButton2.TabIndex = 46;
            this.kryptonButton2.Values.Text = "Fix missing Tabs";
            this.kryptonButton2.Click += new System.EventHandler(this.kryptonButton2_Click);
            // 
            // txtMsg
            // 
            this.txtMsg.Location = new System.Drawing.Point(27, 296);
            this.txtMsg.Multiline = true;
            this.txtMsg.Name = "txtMsg";
            this.txtMsg.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtMsg.Size = new System.Drawing.Size(632, 83);
            this.txtMsg.TabIndex = 44;
            // 
            // kryptonButton1
            // 
            this.kryptonButton1.Location = new System.Drawing.Point(31, 145);
            this.kryptonButton1.Name = "kryptonButton1";
            this.kryptonButton1.Size = new System.Drawing.Size(155, 25);
            this.kryptonButton1.TabIndex = 43;
            this.kryptonButton1.Values.Text = "Find Missing Docs";
            this.kryptonButton1.Click += new System.EventHandler(this.kryptonButton1_Click);
            // 
            // chkRemove
            // 
            this.chkRemove.Location = new System.Drawing.Point(31, 89);
            this.chkRemove.Name = "chkRemove";
            this.chkRemove.Size = new System.Drawing.Size(189, 20);
            this.chkRemove.TabIndex = 42;
            this.chkRemove.Values.Text = "Remove entry if file not found.";
            // 
            // kryptonButton3
            // 
            this.kryptonButton3.Location = new System.Drawing.Point(552, 46);
            this.kryptonButton3.Name = "kryptonButton3";
            this.kryptonButton3.Size = new System.Drawing.Size(67, 25);
            this.kryptonButton3.TabIndex = 41;
            this.kryptonButton3.Values.Text = "Browse";
            this.kryptonButton3.Click += new System.EventHandler(this.kryptonButton3_Click);
            // 
            // txtSearchPath
            // 
            this.txtSearchPath.Location = new System.Drawing.Point(108, 46);
            this.txtSearchPath.Name = "txtSearchPath";
            this.txtSearchPath.Size = new System.Drawing.Size(438, 20);
            this.txtSearchPath.TabIndex = 40;
            this.txtSearchPath.TextChanged += new System.EventHandler(this.txtSearchPath_TextChanged);
            // 
            // kryptonLabel11
            // 
            this.kryptonLabel11.Location = new System.Drawing.Point(31, 46);
            this.kryptonLabel11.Name = "kryptonLabel11";
            this.kryptonLabel11.Size = new System.Drawing.Size(77, 20);
            this.kryptonLabel11.TabIndex = 39;
            this.kryptonLabel11.Values.Text = "Search Path:";
            // 
            // btnApply
            // 
            this.btnApply.Location = new System.Drawing.Point(377, 463);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(90, 25);
            this.btnApply.TabIndex = 3;
            this.btnApply.Values.Text = "Apply ";
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(569, 463);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(90, 25);
            this.btnOk.TabIndex = 2;
            this.btnOk.Values.Text = "OK";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // kryptonBorderEdge1
            // 
            this.kryptonBorderEdge1.Enabled = false;
            this.kryptonBorderEdge1.Location = new System.Drawing.Point(12, 443);
            this.kryptonBorderEdge1.Name = "kryptonBorderEdge1";
            this.kryptonBorderEdge1.Size = new System.Drawing.Size(659, 1);
            this.kryptonBorderEdge1.TabIndex = 4;
            this.kryptonBorderEdge1.Text = "kryptonBorderEdge1";
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(473, 463);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 25);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Values.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lvFiles
            // 
            this.lvFiles.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.lvFiles.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lvFiles.EnableHeaderRendering = true;
            this.lvFiles.EnableSorting = true;
            this.lvFiles.EnableVistaCheckBoxes = false;
            this.lvFiles.ForceLeftAlign = false;
            this.lvFiles.FullRowSelect = true;
            this.lvFiles.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.lvFiles.GradientMiddleColor = System.Drawing.Color.Black;
            this.lvFiles.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(108)))), ((int)(((byte)(135)))));
            this.lvFiles.GridLines = true;
            this.lvFiles.IndendFirstItem = true;
            this.lvFiles.Location = new System.Drawing.Point(0, 143);
            this.lvFiles.Name = "lvFiles";
            this.lvFiles.OwnerDraw = true;
            this.lvFiles.PersistentColors = false;
            this.lvFiles.SelectEntireRowOnSubItem = true;
            this.lvFiles.Size = new System.Drawing.Size(680, 258);
            this.lvFiles.TabIndex = 0;
            this.lvFiles.UseCompatibleStateImageBehavior = false;
            this.lvFiles.UseStyledColors = false;
            this.lvFiles.View = System.Windows.Forms.View.Details;
            this.lvFiles.SelectedIndexChanged += new System.EventHandler(this.lvFiles_SelectedIndexChanged);
            this.lvFiles.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.lvFiles_PreviewKeyDown);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Name";
            this.columnHeader1.Width = 198;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Description";
            this.columnHeader2.Width = 478;
            // 
            // prgBar
            // 
            this.prgBar.ColorBackGround = System.Drawing.Color.WhiteSmoke;
            this.prgBar.ColorBarBorder = System.Drawing.Color.White;
            this.prgBar.ColorBarCenter = System.Drawing.Color.DarkGray;
            this.prgBar.ColorText = System.Drawing.Color.Black;
            this.prgBar.Location = new System.Drawing.Point(27, 120);
            this.prgBar.Name = "prgBar";
            this.prgBar.Position = 0;
            this.prgBar.PositionMax = 100;
            this.prgBar.PositionMin = 0;
            this.prgBar.Size = new System.Drawing.Size(622, 24);
            this.prgBar.TabIndex = 18;
            // 
            // MaintForm
            // 
            this.ClientSize = new System.Drawing.Size(682, 504);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.kryptonBorderEdge1);
            this.Controls.Add(this.kryptonNavigator1);
            this.Controls.Add(this.btnApply);
            this.Controls.Add(this.btnOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MaintForm";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Maintenance Manager";
            this.Load += new System.EventHandler(this.MaintForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonNavigator1)).EndInit();
            this.kryptonNavigator1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPage1)).EndInit();
            this.kryptonPage1.ResumeLayout(false);
            this.kryptonPage1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPage2)).EndInit();
            this.kryptonPage2.ResumeLayout(false);
            this.kryptonPage2.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPage3)).EndInit();
            this.kryptonPage3.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPage4)).EndInit();
            this.kryptonPage4.ResumeLayout(false);
            this.kryptonPage4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kPanelSupport)).EndInit();
            this.kPanelSupport.ResumeLayout(false);
            this.kPanelSupport.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPage5)).EndInit();
            this.kryptonPage5.ResumeLayout(false);
            this.kryptonPage5.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ComponentFactory.Krypton.Navigator.KryptonNavigator kryptonNavigator1;
        private ComponentFactory.Krypton.Navigator.KryptonPage kryptonPage1;
        private ComponentFactory.Krypton.Navigator.KryptonPage kryptonPage2;
        private Pelnomex.Controls.KryptonListView lvFiles;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtDesc;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtPath;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsAddFile;
        private System.Windows.Forms.ToolStripButton tsSaveFile;
        private System.Windows.Forms.ToolStripButton tsDeleteFile;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tsCopyFile;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private ComponentFactory.Krypton.Navigator.KryptonPage kryptonPage3;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnImport;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckSet kryptonCheckSet1;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnApply;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnOk;
        private System.Windows.Forms.GroupBox groupBox2;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton rdoPowerChartImport;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton rdoParadoxImport;
        private Pelnomex.Controls.XpProgressBar prgBar;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblStatusMessage;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox chkStartMaximized;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox chkUseSingleTab;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox chkAutoSaveDesc;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox chkAllowExecution;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox chkUseFileTooltips;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox chkOpenOnAdd;
        private ComponentFactory.Krypton.Navigator.KryptonPage kryptonPage4;
        private System.Windows.Forms.GroupBox groupBox1;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton rdoSparkPurple;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton rdoSparkOrange;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton rdoSparkBlue;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton rdoSystem;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton rdoOffice2003;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton rdoSilver;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton rdoBlack;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton rdoBlue;
        private ComponentFactory.Krypton.Toolkit.KryptonListBox lstTabs;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtTabDesc;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtTabFileCount;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtTabId;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel7;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel6;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel5;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel4;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton rdoTabFalse;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton rdoTabTrue;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton4;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnDeleteTab;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel8;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge kryptonBorderEdge1;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kPanelSupport;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel10;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnSupportLogin;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtSupportLogin;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel klblInvalidMsg;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox chkShowModifiedDate;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ListView lstOperation;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox chkShowPictureTracker;
        private ComponentFactory.Krypton.Navigator.KryptonPage kryptonPage5;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox chkRemove;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton3;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtSearchPath;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel11;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton1;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtMsg;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnCancel;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel9;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton2;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox chkSingleClick;
        private System.Windows.Forms.GroupBox groupBox3;
    }
}
