using System;
using System.IO;

namespace Pelnomex.MaintnenanceMgr
{
    #region Events

    public delegate void OnCopyToSelectedEventHandler(MaintEventArgs e);
    public delegate void OnImportEventHandler(MaintEventArgs e);
    public delegate void OnTabManagerEvent(TabMaintEventArgs e);

    /// <summary>
    /// What the Form Manager is doing with the file shown.
    /// </summary>
    public enum FormState
    {
        None,
        Add,
        Edit
    }

    public enum TabMaintAction
    {
        Delete
    }

    /// <summary>
    /// A file handed to the main window: FileInf the file, FileName and Description its new ones.
    /// </summary>
    public class MaintEventArgs : EventArgs
    {
        public FileInfo FileInf { get; set; }
        public string FileName { get; set; }
        public string Description { get; set; }
    }

    public class TabMaintEventArgs : EventArgs
    {
        public TabMaintEventArgs(TabMaintAction Action, int TabId)
        {
            this.Action = Action;
            this.TabId = TabId;
        }

        public TabMaintAction Action { get; private set; }
        public int TabId { get; private set; }
    }

    #endregion
}
