/*
 * Tests the conversion of the older XML attachment lists into the database. Each test lays out
 * files under the test environment's attach folder and runs ConvertForm with the station folder as
 * its only argument. It then checks the dmtab, dmdoc and dmform counts and the DMCONVERT.log
 * written in the database folder. Section and Doc build the XML by plain string concatenation, so
 * the values passed must not hold XML special characters. The last test checks how ReadIniEntry
 * looks up keys.
 */
using System;
using System.IO;
using Conversion;
using Pelnomex.Data;
using Pelnomex.Utils.FileClasses;
using Xunit;

namespace Pelnomex.Tests
{
    public class ConversionTests
    {
        /// <summary>
        /// Entries come as name/value pairs: Section("f", "A", "1") gives &lt;section
        /// name="f"&gt;&lt;entry name="A"&gt;1&lt;/entry&gt;&lt;/section&gt;. An odd number of
        /// entries makes entries[i + 1] throw IndexOutOfRangeException.
        /// </summary>
        private static string Section(string name, params string[] entries)
        {
            string s = "<section name=\"" + name + "\">";
            for (int i = 0; i < entries.Length; i += 2)
                s += "<entry name=\"" + entries[i] + "\">" + entries[i + 1] + "</entry>";
            return s + "</section>";
        }

        private static string Doc(string name, string tabId)
        {
            // Every document gets the same dates and user; only the name, the tab id and the
            // description differ.
            return Section(name, "Name", name, "TabId", tabId, "LastModified", "2009-01-02", "DateAdded", "2009-01-01", "Description", "About " + name, "User", "Front desk");
        }

        [Fact]
        public void ConvertXml_ImportsTabsDocumentsAndForms_Once()
        {
            TestEnv env = new TestEnv();
            // 7 and 9 are the old tab ids; the tests look up the new ids that conversion gives
            // them through GetNewId.
            env.WriteFile("Tabs.xml", "<Tabs>" + Section("XRays", "TabId", "7", "DisplayName", "X-Rays", "IsProtected", "False", "Description", "Films")
                                               + Section("Letters", "TabId", "9", "DisplayName", "Letters", "IsProtected", "True", "Description", "Mail") + "</Tabs>");
            env.WriteFile("100/100.xml", "<profile>" + Doc("a.jpg", "7") + Doc("b.txt", "9") + "</profile>");
            // Patient 200 has a.jpg again under another patient, and d.txt names tab id 3, which
            // Tabs.xml does not define.
            env.WriteFile("200/200.xml", "<profile>" + Doc("c.jpg", "9") + Doc("d.txt", "3") + Doc("a.jpg", "7") + "</profile>");
            // Folder 300 has a file but no list, which the converter only logs.
            env.WriteFile("300/loose.txt", "no list");
            env.WriteFile("Custom Forms/Forms.xml", "<Forms>" + Section("f1", "FileName", "consent.pdf", "LastModified", "x", "DateAdded", "y")
                                                            + Section("f2", "FileName", "history.pdf", "LastModified", "x", "DateAdded", "y") + "</Forms>");

            // Running the conversion twice checks that nothing is imported again. The counts below
            // are those of a single run, and the log's line for a.jpg marks a document found
            // already converted.
            for (int run = 0; run < 2; run++)
                new ConvertForm(new string[] { env.Station }).ConvertXml();

            // Three tabs: the two converted ones plus the Default tab with id 1, which the next
            // test shows is present even without Tabs.xml.
            Assert.Equal(3, TestEnv.Count("dmtab"));
            // Five documents: two from 100's list and three from 200's, with none added by the
            // second run.
            Assert.Equal(5, TestEnv.Count("dmdoc"));
            Assert.Equal(2, TestEnv.Count("dmform where dfrm_name in ('consent.pdf', 'history.pdf')"));
            int xrays = TabDataClass.Instance.GetNewId("7");
            // The new id must differ from Default's id 1, or the next check could not tell a
            // converted tab from the fallback.
            Assert.NotEqual(1, xrays);
            Assert.Equal(1, TestEnv.Count("dmdoc where ddoc_name = 'a.jpg' and ddoc_patid = '100' and ddoc_tabid = @p0", xrays));
            // Another patient's document of the same name is imported too.
            Assert.Equal(1, TestEnv.Count("dmdoc where ddoc_name = 'a.jpg' and ddoc_patid = '200'"));
            Assert.Equal(1, TestEnv.Count("dmdoc where ddoc_name = 'c.jpg' and ddoc_tabid = @p0", TabDataClass.Instance.GetNewId("9")));
            // An old tab id that was never converted falls back to Default.
            Assert.Equal(1, TestEnv.Count("dmdoc where ddoc_name = 'd.txt' and ddoc_tabid = 1"));

            string log = File.ReadAllText(Path.Combine(env.DbDir, "DMCONVERT.log"));
            Assert.Contains("300 - No xml file found but there appears to be 1 documents", log);
            Assert.Contains("Document Exists: a.jpg", log);
        }

        [Fact]
        public void ConvertTabs_WithoutTabsXml_LogsNothingToConvert()
        {
            TestEnv env = new TestEnv();
            new ConvertForm(new string[] { env.Station }).ConvertXml();

            Assert.Equal(1, TestEnv.Count("dmtab"));
            string log = File.ReadAllText(Path.Combine(env.DbDir, "DMCONVERT.log"));
            Assert.Contains("No Tabs found to convert!", log);
            Assert.Contains("No Forms found to convert!", log);
        }

        [Fact]
        public void ReadIniEntry_MatchesAnyCase_AndGivesEmptyWhenMissing()
        {
            TestEnv env = new TestEnv();
            string ini = Path.Combine(env.Station, "station.ini");

            // The key is asked for as dbdirectory here and as DBDirectory below. A missing key,
            // section or file each gives an empty string, neither null nor an exception.
            Assert.Equal(env.DbDir, INIFunctions.ReadIniEntry(ini, "STATIONINFO", "dbdirectory"));
            Assert.Equal("", INIFunctions.ReadIniEntry(ini, "STATIONINFO", "NoSuchKey"));
            Assert.Equal("", INIFunctions.ReadIniEntry(ini, "NoSuchSection", "DBDirectory"));
            Assert.Equal("", INIFunctions.ReadIniEntry(Path.Combine(env.Station, "none.ini"), "STATIONINFO", "DBDirectory"));
        }
    }
}
