using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using Pelnomex.Utils.FileClasses;

namespace Pelnomex.Data
{
    /// <summary>
    /// The older practice program's Paradox table ATTACH.DB (alpha fields PATID, FILENAME,
    /// DESCRIPT) in the station's database folder, read with pxlib.
    /// </summary>
    public class Paradox
    {
        #region pxlib

        [StructLayout(LayoutKind.Sequential)]
        private struct PxField
        {
            public IntPtr Name;
            public byte Type;
            public int Length;
            public int Decimals;
        }

        [DllImport("libpx.so.0")] private static extern int PX_boot();
        [DllImport("libpx.so.0")] private static extern IntPtr PX_new();
        [DllImport("libpx.so.0")] private static extern int PX_open_file(IntPtr pxdoc, string filename);
        [DllImport("libpx.so.0")] private static extern int PX_get_num_fields(IntPtr pxdoc);
        [DllImport("libpx.so.0")] private static extern IntPtr PX_get_field(IntPtr pxdoc, int i);
        [DllImport("libpx.so.0")] private static extern int PX_get_num_records(IntPtr pxdoc);
        [DllImport("libpx.so.0")] private static extern int PX_get_recordsize(IntPtr pxdoc);
        [DllImport("libpx.so.0")] private static extern IntPtr PX_get_record(IntPtr pxdoc, int recno, IntPtr data);
        [DllImport("libpx.so.0")] private static extern int PX_get_data_alpha(IntPtr pxdoc, IntPtr data, int len, out IntPtr value);
        [DllImport("libpx.so.0")] private static extern void PX_close(IntPtr pxdoc);
        [DllImport("libpx.so.0")] private static extern void PX_delete(IntPtr pxdoc);

        private static bool booted = false;

        #endregion

        private string power_dir = "";

        public event ImportHandler ImportEventHandler;

        public Paradox(string PowerDir, string ServerPath)
        {
            power_dir = PowerDir;
        }

        /// <summary>
        /// Hands each record of ATTACH.DB to the import and returns how many were read.
        /// </summary>
        public string DoparadoxImport(string ServerPath)
        {
            string dbdir = INIFunctions.ReadIniEntry(Path.Combine(power_dir, "station.ini"), "STATIONINFO", "DBDirectory");
            string table = Path.Combine(dbdir, "ATTACH.DB");
            if (!booted)
            {
                PX_boot();
                booted = true;
            }

            IntPtr pxdoc = PX_new();
            if (PX_open_file(pxdoc, table) < 0)
            {
                PX_delete(pxdoc);
                throw new FileNotFoundException("The Paradox table could not be opened.", table);
            }

            // Each field's place in the record, by name.
            Dictionary<string, int[]> fields = new Dictionary<string, int[]>(StringComparer.OrdinalIgnoreCase);
            int offset = 0;
            for (int i = 0; i < PX_get_num_fields(pxdoc); i++)
            {
                PxField f = (PxField)Marshal.PtrToStructure(PX_get_field(pxdoc, i), typeof(PxField));
                fields[Marshal.PtrToStringAnsi(f.Name)] = new int[] { offset, f.Length };
                offset += f.Length;
            }

            int count = PX_get_num_records(pxdoc);
            IntPtr data = Marshal.AllocHGlobal(PX_get_recordsize(pxdoc));
            try
            {
                for (int i = 0; i < count; i++)
                {
                    ImportEventArgs e = new ImportEventArgs();
                    if (PX_get_record(pxdoc, i, data) == IntPtr.Zero)
                    {
                        e.Error = true;
                        e.LogFile = MySql.LogImportError(power_dir, string.Format("{0}: record {1} could not be read.", table, i + 1));
                    }
                    else
                    {
                        e.PatId = Alpha(pxdoc, data, fields["PATID"]);
                        e.FileName = Alpha(pxdoc, data, fields["FILENAME"]);
                        e.Description = Alpha(pxdoc, data, fields["DESCRIPT"]);
                    }
                    e.FileNum = i + 1;
                    e.FileCount = count;
                    MySql.OnImport(ImportEventHandler, e);
                }
            }
            finally
            {
                Marshal.FreeHGlobal(data);
                PX_close(pxdoc);
                PX_delete(pxdoc);
            }
            return string.Format("{0} records read from {1}", count, table);
        }

        private static string Alpha(IntPtr pxdoc, IntPtr data, int[] field)
        {
            IntPtr value;
            if (PX_get_data_alpha(pxdoc, new IntPtr(data.ToInt64() + field[0]), field[1], out value) <= 0 || value == IntPtr.Zero)
                return "";
            string s = Marshal.PtrToStringAnsi(value);
            Marshal.FreeHGlobal(value);
            return s;
        }
    }
}
