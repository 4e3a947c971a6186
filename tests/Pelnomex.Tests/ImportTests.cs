/*
 * Tests the maintenance form's import of attachments listed by the older program into patient
 * folders of the attach folder and into dmdoc rows. The list comes either from a database attach
 * table or from a Paradox ATTACH.DB. Source files are made under station/old and their rows are
 * written. Import then checks the chosen source's radio button and raises the import click with an
 * OK answer queued. The checks cover copied contents, dmdoc rows, the lines of the operation list,
 * the log files in the station folder and the progress bar.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using Pelnomex.Controls;
using Pelnomex.MaintnenanceMgr;
using Xunit;

namespace Pelnomex.Tests
{
    public class ImportTests
    {
        private TestEnv env = new TestEnv();

        #region pxlib, to write the older program's ATTACH.DB

        /// <summary>
        /// Laid out in sequence so that Marshal.StructureToPtr writes each field in declaration
        /// order into the native field list; Decimals is left 0.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        private struct PxField
        {
            public IntPtr Name;
            public byte Type;
            public int Length;
            public int Decimals;
        }

        /// <summary>
        /// The native pxlib is loaded by this file name, so the Paradox test can run only where the
        /// loader finds libpx.so.0.
        /// </summary>
        [DllImport("libpx.so.0")] private static extern int PX_boot();
        [DllImport("libpx.so.0")] private static extern IntPtr PX_new();
        [DllImport("libpx.so.0")] private static extern int PX_create_file(IntPtr pxdoc, IntPtr fields, int numfields, string filename, int type);
        [DllImport("libpx.so.0")] private static extern int PX_put_data_alpha(IntPtr pxdoc, IntPtr data, int len, string value);
        [DllImport("libpx.so.0")] private static extern int PX_put_record(IntPtr pxdoc, IntPtr data);
        [DllImport("libpx.so.0")] private static extern void PX_close(IntPtr pxdoc);
        [DllImport("libpx.so.0")] private static extern void PX_delete(IntPtr pxdoc);

        /// <summary>
        /// ATTACH.DB with alpha fields PATID, FILENAME, DESCRIPT; a row is { patid, file, text }.
        /// </summary>
        private void WriteAttachDb(string[][] rows)
        {
            string[] names = { "PATID", "FILENAME", "DESCRIPT" };
            int[] lengths = { 10, 200, 100 };
            // Each PxField takes size bytes, and field i is written at fields + i * size.
            int size = Marshal.SizeOf(typeof(PxField));
            // pxlib keeps and later frees the field list.
            IntPtr fields = Marshal.AllocHGlobal(size * names.Length);
            for (int i = 0; i < names.Length; i++)
            {
                PxField f = new PxField();
                f.Name = Marshal.StringToHGlobalAnsi(names[i]);
                f.Type = 1;
                f.Length = lengths[i];
                Marshal.StructureToPtr(f, new IntPtr(fields.ToInt64() + i * size), false);
            }
            PX_boot();
            IntPtr pxdoc = PX_new();
            // The test stops here unless pxlib reports 0 for creating ATTACH.DB in the database
            // folder.
            Assert.Equal(0, PX_create_file(pxdoc, fields, names.Length, Path.Combine(env.DbDir, "ATTACH.DB"), 2));
            // One record buffer of 10 + 200 + 100 = 310 bytes, the sum of the field lengths,
            // reused for every row.
            IntPtr data = Marshal.AllocHGlobal(310);
            foreach (string[] row in rows)
            {
                // Offsets advance by each field's length: PATID at 0, FILENAME at 10, DESCRIPT at
                // 210.
                for (int i = 0, offset = 0; i < 3; offset += lengths[i], i++)
                    PX_put_data_alpha(pxdoc, new IntPtr(data.ToInt64() + offset), lengths[i], row[i]);
                PX_put_record(pxdoc, data);
            }
            Marshal.FreeHGlobal(data);
            PX_close(pxdoc);
            PX_delete(pxdoc);
        }

        #endregion

        private string Old(string name)
        {
            string dir = Path.Combine(env.Station, "old");
            Directory.CreateDirectory(dir);
            string path = Path.Combine(dir, name);
            // missing.jpg gets a path but no file, standing for a row whose source is gone. Every
            // other file holds its own name, so its copy can be checked by content.
            if (name != "missing.jpg")
                File.WriteAllText(path, name);
            return path;
        }

        private MaintForm Import(string source)
        {
            MaintForm mf = env.Maint();
            ((KryptonRadioButton)TestEnv.Find(mf, source)).Checked = true;
            TestEnv.Answer(d => TestEnv.Click(d, "OK"));
            TestEnv.Raise(mf, "btnImport_Click");
            return mf;
        }

        private static int Lines(MaintForm mf, string text)
        {
            int n = 0;
            // Counts the items of lstOperation whose text equals text exactly.
            foreach (ListViewItem item in TestEnv.Field<ListView>(mf, "lstOperation").Items)
                if (item.Text == text)
                    n++;
            return n;
        }

        [Fact]
        public void MySqlImport_CopiesNewFiles_AndListsMissingDuplicateAndUnreadableRows()
        {
            string[] files = { Old("x1.jpg"), Old("x2.txt"), Old("y1.jpg"), Old("missing.jpg"), Old("dup.txt") };
            string[] pats = { "100", "100", "200", "200", "200" };
            // Row i gets patient pats[i], file files[i] and the description "Old " + i, so x2.txt
            // is described as "Old 1".
            for (int i = 0; i < files.Length; i++)
                TestEnv.Sql("insert into attach values (@p0, @p1, @p2)", pats[i], files[i], "Old " + i);
            // A row with no patient and no file, which the import reports in ImportErrors.log.
            TestEnv.Sql("insert into attach values (null, null, 'Unreadable')");
            // dup.txt already exists in patient 200's folder, so its import is refused and the
            // existing contents are kept.
            env.WriteFile("200/dup.txt", "already here");

            MaintForm mf = Import("rdoPowerChartImport");
            Assert.Equal("Import complete", TestEnv.Find(mf, "lblStatusMessage").Text);

            Assert.Equal("x2.txt", File.ReadAllText(Path.Combine(env.Attach, "100/x2.txt")));
            Assert.Equal("y1.jpg", File.ReadAllText(Path.Combine(env.Attach, "200/y1.jpg")));
            Assert.Equal("already here", File.ReadAllText(Path.Combine(env.Attach, "200/dup.txt")));
            // Three rows, all with tab id 1: x1.jpg, x2.txt and y1.jpg. The missing, duplicate and
            // unreadable rows add none.
            Assert.Equal(3, TestEnv.Count("dmdoc where ddoc_tabid = 1"));
            // ddoc_name is compared with the full source path from the attach row, exactly as it
            // was inserted.
            Assert.Equal(1, TestEnv.Count("dmdoc where ddoc_patid = '100' and ddoc_name = @p0 and ddoc_description = 'Old 1'", files[1]));
            // Each failure is listed as it happens and again in the failed list at the end.
            Assert.Equal(2, Lines(mf, "Patient ID: 200 - File not found - " + files[3]));
            Assert.Equal(2, Lines(mf, "Patient ID: 200 - File already exists - " + files[4]));
            string errors = Path.Combine(env.Station, "ImportErrors.log");
            // The unreadable row shows up once, as a line pointing to the error log.
            Assert.Equal(1, Lines(mf, "An error has occured. Check log file - " + errors));
            Assert.Contains("no patient id or file name", File.ReadAllText(errors));
            XpProgressBar bar = TestEnv.Field<XpProgressBar>(mf, "prgBar");
            // Six rows are read, the failed ones included, so the position and the maximum are
            // both 6.
            Assert.Equal(6, bar.Position);
            Assert.Equal(6, bar.PositionMax);
            string[] logs = Directory.GetFiles(env.Station, "Import-*.log");
            // Successful imports are logged in a file matching Import-*.log in the station folder.
            Assert.Contains("Patient ID: 100 - Imported - " + files[0], File.ReadAllText(logs[0]));
        }

        [Fact]
        public void ParadoxImport_CopiesTheFilesOfAttachDb()
        {
            string file = Old("pano.jpg");
            // Two records for patient 300: one whose file is present and one whose file is
            // missing.
            WriteAttachDb(new string[][] { new string[] { "300", file, "Panoramic" }, new string[] { "300", Old("missing.jpg"), "Gone" } });

            MaintForm mf = Import("rdoParadoxImport");
            // The status counts both records as read, although one file is missing.
            Assert.StartsWith("2 records read from", TestEnv.Find(mf, "lblStatusMessage").Text);

            Assert.Equal("pano.jpg", File.ReadAllText(Path.Combine(env.Attach, "300/pano.jpg")));
            Assert.Equal(1, TestEnv.Count("dmdoc where ddoc_patid = '300' and ddoc_name = @p0 and ddoc_description = 'Panoramic'", file));
            // The bar advances once per record, the missing one included.
            Assert.Equal(2, TestEnv.Field<XpProgressBar>(mf, "prgBar").Position);
        }
    }
}
