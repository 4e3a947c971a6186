/*
 * Maps rows of table dmdoc to DocumentClass objects through one shared instance that inherits its
 * connection from DataClass. PPPath and AttachPath must be set and InitMySql called on Instance
 * before any query. Until then, the connection string stays empty.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;

namespace Pelnomex.Data
{
    /// <summary>
    /// A patient's document (table dmdoc); its file lies in "AttachPath/PatId".
    /// </summary>
    public class DocumentClass
    {
        public int ID { get; set; }
        public string PatId { get; set; }
        public int TabId { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string DateAdded { get; set; }
        public string LastModified { get; set; }
        public string User { get; set; }
        public FileInfo ItemFileInfo { get; set; }
    }

    public sealed class DocumentDataClass : DataClass
    {
        private static readonly DocumentDataClass instance = new DocumentDataClass();

        /// <summary>
        /// Fixing the table and id column makes the inherited UpdateRecord and DeleteRecord(int)
        /// act on dmdoc by ddoc_id.
        /// </summary>
        private DocumentDataClass() : base("dmdoc", "ddoc_id") { }

        public static DocumentDataClass Instance
        {
            get { return instance; }
        }

        #region Public Methods

        public void AddRecord(DocumentClass Doc)
        {
            // Execute returns the inserted row's id, so Doc.ID holds a valid value only after this
            // call; any earlier ID is not written.
            Doc.ID = Execute("insert into dmdoc (ddoc_patid, ddoc_tabid, ddoc_name, ddoc_description, ddoc_dateadded, ddoc_lastmodified, ddoc_user) values (@p0, @p1, @p2, @p3, @p4, @p5, @p6)",
                             Doc.PatId, Doc.TabId, Doc.Name, Doc.Description, Doc.DateAdded, Doc.LastModified, Doc.User);
        }

        public void DeleteRecord(DocumentClass Doc)
        {
            // The int argument binds to the inherited protected DeleteRecord(int), not back to
            // this overload.
            DeleteRecord(Doc.ID);
        }

        /// <summary>
        /// The documents of one patient, or of all patients when PatId is null; each one's
        /// ItemFileInfo is its file in the patient's folder.
        /// </summary>
        public List<DocumentClass> DocumentList(string PatId)
        {
            List<DocumentClass> list = new List<DocumentClass>();
            foreach (DataRow r in Query("select * from dmdoc where @p0 is null or ddoc_patid = @p0 order by ddoc_id", PatId).Rows)
            {
                DocumentClass doc = new DocumentClass();
                // A NULL ddoc_id or ddoc_tabid makes Convert.ToInt32 throw, while NULL text
                // columns become "" through ToString.
                doc.ID = Convert.ToInt32(r["ddoc_id"]);
                doc.PatId = r["ddoc_patid"].ToString();
                doc.TabId = Convert.ToInt32(r["ddoc_tabid"]);
                doc.Name = r["ddoc_name"].ToString();
                doc.Description = r["ddoc_description"].ToString();
                doc.DateAdded = r["ddoc_dateadded"].ToString();
                doc.LastModified = r["ddoc_lastmodified"].ToString();
                doc.User = r["ddoc_user"].ToString();
                // Imports keep the source path as the name; the copy carries its file name.
                doc.ItemFileInfo = new FileInfo(Path.Combine(Path.Combine(AttachPath, doc.PatId), Path.GetFileName(doc.Name)));
                // For example, AttachPath D:\att, PatId 42 and Name C:\scan\a.pdf give the file
                // D:\att\42\a.pdf.
                list.Add(doc);
            }
            return list;
        }

        #endregion
    }
}
