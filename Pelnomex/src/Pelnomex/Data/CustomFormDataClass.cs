using System;
using System.Collections.Generic;
using System.Data;
using System.IO;

namespace Pelnomex.Data
{
    /// <summary>
    /// A custom form of the office (table dmform); its file lies in "AttachPath/Custom Forms".
    /// </summary>
    public class CustomFormClass
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string DateAdded { get; set; }
        public string LastModified { get; set; }
        public bool CopyToAllPatients { get; set; }
        public FileInfo ItemFileInfo { get; set; }
    }

    public sealed class CustomFormDataClass : DataClass
    {
        private static readonly CustomFormDataClass instance = new CustomFormDataClass();

        private CustomFormDataClass() : base("dmform", "dfrm_id") { }

        public static CustomFormDataClass Instance
        {
            get { return instance; }
        }

        #region Public Methods

        public List<CustomFormClass> FormList
        {
            get
            {
                List<CustomFormClass> list = new List<CustomFormClass>();
                foreach (DataRow r in Query("select * from dmform order by dfrm_name").Rows)
                {
                    CustomFormClass fc = new CustomFormClass();
                    fc.ID = Convert.ToInt32(r["dfrm_id"]);
                    fc.Name = r["dfrm_name"].ToString();
                    fc.Description = r["dfrm_description"].ToString();
                    fc.DateAdded = r["dfrm_dateadded"].ToString();
                    fc.LastModified = r["dfrm_lastmodified"].ToString();
                    fc.CopyToAllPatients = Convert.ToBoolean(r["dfrm_copytoall"]);
                    fc.ItemFileInfo = new FileInfo(Path.Combine(Path.Combine(AttachPath, "Custom Forms"), fc.Name));
                    list.Add(fc);
                }
                return list;
            }
        }

        public void AddRecord(CustomFormClass Form)
        {
            Form.ID = Execute("insert into dmform (dfrm_name, dfrm_description, dfrm_dateadded, dfrm_lastmodified, dfrm_copytoall) values (@p0, @p1, @p2, @p3, @p4)",
                              Form.Name, Form.Description, Form.DateAdded, Form.LastModified, Form.CopyToAllPatients);
        }

        public void DeleteRecord(CustomFormClass Form)
        {
            DeleteRecord(Form.ID);
        }

        #endregion
    }
}
