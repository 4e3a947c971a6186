using System;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace Pelnomex.MaintnenanceMgr
{
    /// <summary>
    /// Asks for a file name and a description.
    /// </summary>
    public partial class InPutForm : KryptonForm
    {
        public InPutForm()
        {
            InitializeComponent();
        }

        #region Public Methods

        public string FormName
        {
            get { return txtName.Text.Trim(); }
        }

        public string Description
        {
            get { return txtDescription.Text.Trim(); }
        }

        /// <summary>
        /// Shows Name and Description for editing; OK or Cancel.
        /// </summary>
        public DialogResult ShowEdit(string Name, string Description)
        {
            txtName.Text = Name;
            txtDescription.Text = Description;
            return ShowDialog();
        }

        #endregion
    }
}
