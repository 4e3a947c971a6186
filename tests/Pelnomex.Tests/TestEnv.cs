/*
 * Gives each test class its own station folder and rebuilt tables, and supplies reflection helpers
 * that drive WinForms without a user. The constructor writes the ini files, rebuilds the tables
 * from the repository's SQL scripts, and repoints the shared data singletons at the new folders
 * before any form opens. Sql and Count open a new connection for every call and bind values by
 * position. Field, Raise and Find reach private fields, private handlers and nested controls, and
 * Answer handles modal dialogs by polling from a timer. Parallel test runs are turned off because
 * all tests share one database and those singletons.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using MySqlConnector;
using Pelnomex.Data;
using Pelnomex.MaintnenanceMgr;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Pelnomex.Tests
{
    /// <summary>
    /// A station folder of its own (station.ini, DB/windent.ini, DB/Attachments 2.0) on the test
    /// database, whose tables are made anew from the schema.
    /// </summary>
    public class TestEnv
    {
        /// <summary>
        /// Must name the same server, database and user as the [MYSQL] section written to
        /// station.ini, so the application and the test helpers see the same rows.
        /// </summary>
        public const string ConnectionString = "Server=localhost;Database=pelnomex_test;User ID=pelnomex;Password=pelnomex";

        public readonly string Station;
        public readonly string DbDir;
        public readonly string Attach;

        public TestEnv()
        {
            // A GUID in N format gives every instance a folder of its own, so files from one test
            // are not seen by another.
            Station = Path.Combine(Path.GetTempPath(), "pelnomex-" + Guid.NewGuid().ToString("N"));
            DbDir = Path.Combine(Station, "DB");
            Attach = Path.Combine(DbDir, "Attachments 2.0");
            Directory.CreateDirectory(Attach);
            File.WriteAllText(Path.Combine(Station, "station.ini"), "[StationInfo]\r\nDBDirectory=" + DbDir +
                "\r\n[MYSQL]\r\nServer=localhost\r\nDatabase=pelnomex_test\r\nUser=pelnomex\r\nPassword=pelnomex\r\n");
            File.WriteAllText(Path.Combine(DbDir, "windent.ini"), "[System]\r\nDocumentDir=\r\n");

            // Drops all four tables before the scripts recreate them, so each instance starts with
            // no rows.
            Sql("drop table if exists dmtab, dmdoc, dmform, attach");
            Sql(File.ReadAllText(RepoFile("Pelnomex/schema.sql")));
            Sql(File.ReadAllText(RepoFile("stubs/attach.sql")));
            // The data classes are singletons shared by all tests, so each new env repoints them
            // at its own folders and runs InitMySql again.
            foreach (DataClass dc in new DataClass[] { TabDataClass.Instance, DocumentDataClass.Instance, CustomFormDataClass.Instance })
            {
                dc.PPPath = Station;
                dc.AttachPath = Attach;
                dc.InitMySql();
            }
        }

        public static string RepoFile(string name)
        {
            // Walks up from the test binaries' folder until the relative path exists. If it never
            // does, GetDirectoryName returns null at the root and Path.Combine throws.
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, name)))
                dir = Path.GetDirectoryName(dir);
            return Path.Combine(dir, name);
        }

        public static void Sql(string sql, params object[] values)
        {
            using (MySqlConnection con = new MySqlConnection(ConnectionString))
            {
                con.Open();
                MySqlCommand cmd = new MySqlCommand(sql, con);
                // values[0] binds as @p0, values[1] as @p1, and so on, so the SQL must use those
                // names.
                for (int i = 0; i < values.Length; i++)
                    cmd.Parameters.AddWithValue("@p" + i, values[i]);
                cmd.ExecuteNonQuery();
            }
        }

        public static long Count(string sql, params object[] values)
        {
            using (MySqlConnection con = new MySqlConnection(ConnectionString))
            {
                con.Open();
                // The caller passes everything after "from"; for example, "dmdoc where ddoc_tabid
                // = 1" becomes "select count(*) from dmdoc where ddoc_tabid = 1".
                MySqlCommand cmd = new MySqlCommand("select count(*) from " + sql, con);
                for (int i = 0; i < values.Length; i++)
                    cmd.Parameters.AddWithValue("@p" + i, values[i]);
                return Convert.ToInt64(cmd.ExecuteScalar());
            }
        }

        public string WriteFile(string relative, string text)
        {
            // The path is relative to the attachments folder, so "8614/note.txt" lands in the
            // patient's subfolder, which is created first if needed.
            string path = Path.Combine(Attach, relative);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, text);
            return path;
        }

        #region Forms

        /// <summary>
        /// The Maintenance Manager as the main window opens it for patient 8614, shown.
        /// </summary>
        public MaintForm Maint()
        {
            KryptonManager km = new KryptonManager();
            MaintForm mf = new MaintForm(ref km, Station, Attach, Path.Combine(Attach, "8614"), Path.Combine(Attach, "Custom Forms"), "8614");
            // Show, not ShowDialog, so the call returns and the test can drive the form directly.
            mf.Show();
            return mf;
        }

        public static T Field<T>(object owner, string name)
        {
            // Looks only at non-public instance fields; with a wrong name GetField returns null
            // and the call throws.
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }

        /// <summary>
        /// Runs a form's event handler as its button or list would.
        /// </summary>
        public static void Raise(object owner, string handler)
        {
            // The owner is passed as the sender, so a handler that reads its sender sees the form
            // rather than a button.
            owner.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(owner, new object[] { owner, EventArgs.Empty });
        }

        /// <summary>
        /// Answers the next modal dialog to open: the newest one shown, once.
        /// </summary>
        public static void Answer(Action<Form> answer)
        {
            // A WinForms timer ticks through the message loop, which keeps running while a modal
            // dialog is open, so the callback can reach a dialog opened by a call that has not yet
            // returned.
            Timer timer = new Timer();
            timer.Interval = 200;
            timer.Tick += delegate
            {
                Form dialog = null;
                // Keeps the last modal, visible form in OpenForms order; if there is none, the
                // tick returns and polling continues 200 ms later.
                foreach (Form f in Application.OpenForms)
                    if (f.Modal && f.Visible)
                        dialog = f;
                if (dialog == null)
                    return;
                // Stops before answering, because the callback may itself open a nested dialog and
                // block, and further ticks would then answer again.
                timer.Stop();
                answer(dialog);
            };
            timer.Start();
        }

        /// <summary>
        /// The control named or captioned Text.
        /// </summary>
        public static Control Find(Control parent, string text)
        {
            foreach (Control c in parent.Controls)
            {
                // Searches depth first, checking each child's Name or Text before its descendants,
                // and returns the first match or null.
                Control found = (c.Name == text || c.Text == text) ? c : Find(c, text);
                if (found != null)
                    return found;
            }
            return null;
        }

        /// <summary>
        /// Checks the radio button or clicks the button named or captioned Text.
        /// </summary>
        public static void Click(Control parent, string text)
        {
            Control c = Find(parent, text);
            // A control that is neither a radio button nor a Button throws on the cast, and so
            // does a missing one.
            if (c is RadioButton)
                ((RadioButton)c).Checked = true;
            else
                ((Button)c).PerformClick();
        }

        /// <summary>
        /// Picks a file in Mono's open file dialog: its second combo box is the file name.
        /// </summary>
        public static void ChooseFile(Form dialog, string path)
        {
            List<Control> combos = new List<Control>();
            foreach (Control c in dialog.Controls)
                if (c is ComboBox)
                    combos.Add(c);
            // With fewer than two combo boxes, this index throws ArgumentOutOfRangeException.
            combos[1].Text = path;
            Click(dialog, "Open");
        }

        #endregion
    }
}
