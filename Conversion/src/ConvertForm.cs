/*
 * Shows a fixed-size progress window that, once the message loop goes idle, moves document manager
 * data kept in XML files (tabs, per-patient document lists and custom forms) into database tables
 * through singleton data classes, then closes itself. The station.ini folder comes from the single
 * command-line argument. Each step reads DBDirectory from station.ini, then DocumentDir from
 * windent.ini in that folder, and falls back to an "Attachments 2.0" subfolder. A record is added
 * only when its Exists query reports no match for the same name. ConvertTabs runs before
 * ConvertPatDocs, which passes each document's old TabId to TabDataClass.GetNewId.
 */
using System;
using System.Xml;
using System.IO;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using AMS.Profile;
using Pelnomex.Data;
using Pelnomex.Utils.LogClasses;
using Pelnomex.Utils.FileClasses;

namespace Conversion {
	public class ConvertForm : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.ProgressBar pbFile;
		private System.Windows.Forms.ProgressBar pbEntry;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label lblEntry;
		private System.Windows.Forms.Label lblPatient;

		private Pelnomex.Utils.LogClasses.Log mylog;

		protected override void Dispose( bool disposing ) {
			if( disposing ){
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.pbFile = new System.Windows.Forms.ProgressBar();
			this.pbEntry = new System.Windows.Forms.ProgressBar();
			this.label4 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.lblEntry = new System.Windows.Forms.Label();
			this.lblPatient = new System.Windows.Forms.Label();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.pbFile);
			this.groupBox1.Controls.Add(this.pbEntry);
			this.groupBox1.Controls.Add(this.label4);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.lblEntry);
			this.groupBox1.Controls.Add(this.lblPatient);
			this.groupBox1.Location = new System.Drawing.Point(12, 12);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(488, 218);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Progress";
			// 
			// pbFile
			// 
			this.pbFile.Location = new System.Drawing.Point(71, 116);
			this.pbFile.Name = "pbFile";
			this.pbFile.Size = new System.Drawing.Size(390, 23);
			this.pbFile.TabIndex = 5;
			// 
			// pbEntry
			// 
			this.pbEntry.Location = new System.Drawing.Point(71, 155);
			this.pbEntry.Name = "pbEntry";
			this.pbEntry.Size = new System.Drawing.Size(390, 23);
			this.pbEntry.TabIndex = 4;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(21, 155);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(31, 13);
			this.label4.TabIndex = 3;
			this.label4.Text = "Entry";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(21, 116);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(23, 13);
			this.label3.TabIndex = 2;
			this.label3.Text = "File";
			// 
			// lblEntry
			// 
			this.lblEntry.AutoSize = true;
			this.lblEntry.Location = new System.Drawing.Point(21, 58);
			this.lblEntry.Name = "lblEntry";
			this.lblEntry.Size = new System.Drawing.Size(44, 13);
			this.lblEntry.TabIndex = 1;
			this.lblEntry.Text = "Ready..";
			// 
			// lblPatient
			// 
			this.lblPatient.AutoSize = true;
			this.lblPatient.Location = new System.Drawing.Point(21, 28);
			this.lblPatient.Name = "lblPatient";
			this.lblPatient.Size = new System.Drawing.Size(44, 13);
			this.lblPatient.TabIndex = 0;
			this.lblPatient.Text = "Ready..";
			// 
			// ConvertForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(510, 242);
			this.ControlBox = false;
			this.Controls.Add(this.groupBox1);
			this.DoubleBuffered = true;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ConvertForm";
			this.Text = "Document Manager Conversion...";
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// Folder that holds station.ini. When it is empty, Path.Combine gives plain "station.ini",
		/// which resolves against the working directory.
		/// </summary>
		private string PowerptxDir = "";

		public ConvertForm(string[] args) {
			InitializeComponent();
			// Turns off the Windows Forms check that throws when a control is used from a thread
			// other than the one that created it.
			CheckForIllegalCrossThreadCalls = false;

			try {
				// This amounts to args.Length == 1, so zero or several arguments leave the
				// default. A null array throws inside the try, the throw is swallowed, and the
				// default is kept.
				if( args.Length > 0 && args.Length == 1 ) {
					PowerptxDir = args[0];
				}
			}catch {
			}
		}

		/// <summary>
		/// Runs once from OnLoaded on the UI thread. Close at the end ends the Application.Run loop
		/// started in Main, so the process exits when the conversion finishes.
		/// </summary>
		public void ConvertXml() {

			mylog = new Log();
			ErrorLog.AppTitle = "Document Manager Conversion";
			string database = INIFunctions.ReadIniEntry( Path.Combine( PowerptxDir, "station.ini" ), "STATIONINFO", "DBDirectory" );
			string processname = "DMCONVERT";
			Eloglevel level = Eloglevel.LogAllInformation;
			Log.UseSensibleDefaults( processname, database , level );

			ConvertTabs();

			ConvertPatDocs();

			ConvertCustomForms();

			lblPatient.Text = "Conversion Complete";
			Close();
		}

		/// <summary>
		/// Each table that Xml.GetDataSet reads from Tabs.xml becomes a tab named after the table.
		/// Its rows give the display name, protection flag, description and original TabId.
		/// </summary>
		public void ConvertTabs() {
			lblPatient.Text = "Converting Tabs.xml";

			string dbDir = Path.Combine( INIFunctions.ReadIniEntry( Path.Combine( PowerptxDir, "station.ini" ), "STATIONINFO", "DBDirectory" ), "windent.ini" );
			string xmldir = INIFunctions.ReadIniEntry( dbDir, "System", "DocumentDir" );
			// For example, DBDirectory "D:\Data" gives "D:\Data\Attachments 2.0".
			if( xmldir == "" )
				xmldir = Path.Combine( INIFunctions.ReadIniEntry( Path.Combine( PowerptxDir, "station.ini" ), "STATIONINFO", "DBDirectory" ), "Attachments 2.0" );
			Log.LogHeader( "Converting Tabs", Elogheaderlevel.Elhconversion );
			MySql mySql = new MySql( PowerptxDir, xmldir );
			TabDataClass.Instance.PPPath = PowerptxDir;
			TabDataClass.Instance.AttachPath = xmldir;
			TabDataClass.Instance.InitMySql();

			Xml xmlprofile = null;
			DataSet ds = null;

			xmlprofile = new Xml();
			xmlprofile.RootName = "Tabs";
			xmlprofile.Name = Path.Combine( xmldir, "Tabs.xml" );
			ds = xmlprofile.GetDataSet();

			// The File bar has two stages for this step: 1 of 2 while working, 2 of 2 when done.
			SetPatientProgress( 2, 1 );
			if( ds != null ) {
				for( int i = 0; i < ds.Tables.Count; i++ ) {
					SetEntryProgress( ds.Tables.Count, 0 );
					foreach( DataRow r in ds.Tables[i].Rows ) { 
						TabClass tab = new TabClass();
						tab.Name = ds.Tables[i].TableName;
						tab.DisplayName = r["DisplayName"].ToString();
						// bool.Parse accepts only "true" or "false" (case-insensitive). Any other
						// text throws FormatException, and a missing column throws
						// ArgumentException, which stops the conversion.
						tab.IsProtected = bool.Parse( r["IsProtected"].ToString());
						tab.Description = r["Description"].ToString();
						tab.TabIndex = TabDataClass.Instance.GetNextIndex();
						tab.OrigTabId = r["TabId"].ToString();
						tab.TabPelnomex = "0";  //# no current examination

						// Tabs are matched only by table name. SqlQuote turns a name like O'Brien
						// into O''Brien so it stays inside the quoted literal.
						if( !TabDataClass.Instance.Exists( string.Format( "select 1 from dmtab where dtab_name = '{0}'", SqlQuote( tab.Name ) )))
						{
							TabDataClass.Instance.AddTabEntry( ref tab );
							Log.LogThis( string.Format( "Converted: {0}({1})", tab.DisplayName, tab.Name ), Eloglevel.LogAllInformation  );
						}
						else
							Log.LogThis( string.Format( "Tab exists: {0}({1})", tab.DisplayName, tab.Name ), Eloglevel.LogAllInformation  );

						lblEntry.Text = tab.DisplayName;
						SetEntryProgress( ds.Tables.Count, i );
					}
				}

				SetPatientProgress( 2, 2 );
				SetEntryProgress( ds.Tables.Count, ds.Tables.Count );
			} 
			else
				Log.LogThis("No Tabs found to convert!", Eloglevel.LogAllInformation );
		}

		/// <summary>
		/// Each subfolder of the attachment folder counts as a patient whose id is the folder name.
		/// Its documents are listed in &lt;id&gt;.xml inside that folder.
		/// </summary>
		public void ConvertPatDocs() {
			lblPatient.Text = "Converting Documents";
			Log.LogHeader( "\r\nConverting Documents", Elogheaderlevel.Elhconversion );

			string dbDir = Path.Combine( INIFunctions.ReadIniEntry( Path.Combine( PowerptxDir, "station.ini" ), "STATIONINFO", "DBDirectory" ), "windent.ini" );
			string xmldir = INIFunctions.ReadIniEntry( dbDir, "System", "DocumentDir" );
			if( xmldir == "" )
				xmldir = Path.Combine( INIFunctions.ReadIniEntry( Path.Combine( PowerptxDir, "station.ini" ), "STATIONINFO", "DBDirectory" ), "Attachments 2.0" );

			MySql mySql = new MySql( PowerptxDir, xmldir );
			DocumentDataClass.Instance.PPPath = PowerptxDir;
			DocumentDataClass.Instance.AttachPath = xmldir;
			DocumentDataClass.Instance.InitMySql();

			string[] pats = Directory.GetDirectories( xmldir );
			if( pats.Length == 0 )
				Log.LogThis("No Documents found to convert!", Eloglevel.LogAllInformation );

			foreach( string pat in pats )
			{
				string patid = Path.GetFileName( pat );

				string xmlfile = Path.Combine( pat, string.Format( "{0}.xml", patid ));
				FileInfo fi = new FileInfo( xmlfile );

				// Skips the "Custom Forms" folder, whose list would be "Custom Forms.xml";
				// ConvertCustomForms reads its Forms.xml instead.
				if( fi.Name == "Custom Forms.xml" )
					continue;

				Xml xmlprofile = null;
				DataSet ds = null;

				xmlprofile = new Xml();
				xmlprofile.RootName = pat;
				xmlprofile.Name = fi.FullName;
				ds = xmlprofile.GetDataSet();

				if( ds != null ) {
					SetPatientProgress( pats.Length, 1 );
					for( int i = 0; i < ds.Tables.Count; i++ ) {
						SetEntryProgress( ds.Tables.Count, 1 );
						foreach( DataRow r in ds.Tables[i].Rows ) { 
							DocumentClass doc = new DocumentClass();
							doc.PatId = patid;
							doc.Name = r["Name"].ToString();
							// Maps the TabId stored in the old XML to the id that TabDataClass
							// gives for it after ConvertTabs added the tabs.
							doc.TabId = TabDataClass.Instance.GetNewId( r["TabId"].ToString() );  
							doc.LastModified = r["LastModified"].ToString();
							doc.DateAdded = r["DateAdded"].ToString();
							doc.Description = r["Description"].ToString();
							doc.User = r["User"].ToString();

							// A document exists when the same patient already has one of that name.
							if( !DocumentDataClass.Instance.Exists( string.Format( "select 1 from dmdoc where ddoc_name = '{0}' and ddoc_patid = '{1}'", SqlQuote( doc.Name ), SqlQuote( doc.PatId ) )))
							{
								DocumentDataClass.Instance.AddRecord( doc );
								Log.LogThis( string.Format( "Patient: {0} Document: {1}", doc.PatId, doc.Name ), Eloglevel.LogAllInformation );
							}
							else
								Log.LogThis( string.Format( "Patient: {0} Document Exists: {1}", doc.PatId, doc.Name ), Eloglevel.LogNonFatalWarnings );

							lblEntry.Text = doc.Name;
							SetEntryProgress( ds.Tables.Count, i );
						}
					}
				}else{
					// Without a readable list file, any files still in the folder are reported as
					// documents that were not converted, and nothing is inserted.
					int cnt = Directory.GetFiles( pat ).Length;
					if( cnt > 0 )
						Log.LogThis(string.Format( "{0} - No xml file found but there appears to be {1} documents!! No action taken.", pat, cnt), Eloglevel.LogNonFatalWarnings );
					else
						Log.LogThis(string.Format( "{0} - No Documents found to convert!", pat), Eloglevel.LogNonFatalWarnings );
				}

				SetPatientProgress( 1, 1 );
				SetEntryProgress( 1, 1 );
			}
		}

		/// <summary>
		/// Reads "Custom Forms\Forms.xml". Each row becomes a form named by its FileName column,
		/// not copied to all patients, and matched only by name.
		/// </summary>
		public void ConvertCustomForms() {
			lblPatient.Text = "Converting CustomForms.xml";

			string dbDir = Path.Combine( INIFunctions.ReadIniEntry( Path.Combine( PowerptxDir, "station.ini" ), "STATIONINFO", "DBDirectory" ), "windent.ini" );
			string xmldir = INIFunctions.ReadIniEntry( dbDir, "System", "DocumentDir" );
			if( xmldir == "" )
				xmldir = Path.Combine( INIFunctions.ReadIniEntry( Path.Combine( PowerptxDir, "station.ini" ), "STATIONINFO", "DBDirectory" ), "Attachments 2.0" );

			Log.LogHeader( "Converting Custom Forms", Elogheaderlevel.Elhconversion );
			MySql mySql = new MySql( PowerptxDir, xmldir );
			CustomFormDataClass.Instance.PPPath = PowerptxDir;
			CustomFormDataClass.Instance.AttachPath = xmldir;
			CustomFormDataClass.Instance.InitMySql();

			Xml xmlprofile = null;
			DataSet ds = null;

			xmlprofile = new Xml();
			xmlprofile.RootName = "Forms";
			xmlprofile.Name = Path.Combine( Path.Combine( xmldir, "Custom Forms" ), "Forms.xml" );
			ds = xmlprofile.GetDataSet();

			SetPatientProgress( 2, 1 );
			if( ds != null ) {
				for( int i = 0; i < ds.Tables.Count; i++ ) {
					SetEntryProgress( ds.Tables.Count, 0 );
					foreach( DataRow r in ds.Tables[i].Rows ) { 
						CustomFormClass cform = new CustomFormClass();
						cform.Name = r["FileName"].ToString();
						cform.LastModified = r["LastModified"].ToString();
						cform.DateAdded = r["DateAdded"].ToString();
						cform.CopyToAllPatients = false;

						if( !CustomFormDataClass.Instance.Exists( string.Format( "select 1 from dmform where dfrm_name = '{0}'", SqlQuote( cform.Name ) )))
						{
							CustomFormDataClass.Instance.AddRecord( cform );
							Log.LogThis( string.Format( "Converted Form: {0}", cform.Name ), Eloglevel.LogAllInformation  );
						}
						else
							Log.LogThis( string.Format( "Form exists: {0}", cform.Name ), Eloglevel.LogAllInformation  );

						lblEntry.Text = cform.Name;
						SetEntryProgress( ds.Tables.Count, i );
					}
				}

				SetPatientProgress( 2, 2 );
				SetEntryProgress( ds.Tables.Count, ds.Tables.Count );
			} 
			else
				Log.LogThis("No Forms found to convert!", Eloglevel.LogAllInformation );
		}

		/// <summary>
		/// Doubles single quotes so the value can sit inside a '...' SQL literal. Null is returned
		/// unchanged, and string.Format renders it as empty.
		/// </summary>
		private static string SqlQuote( string value ) {
			return value == null ? value : value.Replace( "'", "''" );
		}

		/// <summary>
		/// Maximum is set before Value on purpose. Going from (1,1) to (5,3) would throw
		/// ArgumentOutOfRangeException if Value 3 were set while Maximum was still 1. Lowering
		/// Maximum first also pulls a larger current Value down to the new maximum.
		/// </summary>
		private void SetPatientProgress( int max, int val ) {
			pbFile.Maximum = max;
			pbFile.Value = val;
		}
		private void SetEntryProgress( int max, int val ) {
			pbEntry.Maximum = max;
			pbEntry.Value = val;
		}

		protected override void OnLoad( EventArgs e )
		{
			base.OnLoad( e );
			// Waiting for Application.Idle lets the form be shown before the long conversion
			// starts.
			Application.Idle += new EventHandler( OnLoaded );
		}

		private void OnLoaded(object sender, EventArgs args)
		{
			// The handler unsubscribes first so it runs only once. A new delegate for the same
			// method and target compares equal, so it removes the one added in OnLoad.
			Application.Idle -= new EventHandler( OnLoaded );
			ConvertXml();
		}
	}
}
