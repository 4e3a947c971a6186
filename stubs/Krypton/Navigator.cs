// Stand-in for Component Factory's Krypton Navigator: a plain Windows Forms TabControl whose
// pages are KryptonPages, with the members this project's forms use. Bar, button and header
// options are only stored.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace ComponentFactory.Krypton.Navigator
{
    #region Enums

    public enum ButtonDisplayLogic
    {
        None
    }

    public enum CloseButtonAction
    {
        None
    }

    public enum ButtonDisplay
    {
        Hide
    }

    #endregion

    #region Option objects

    public class ButtonSpecNavigator
    {
        public string UniqueName { get; set; }
    }

    public class NavigatorBar
    {
        /// <summary>
        /// Only stored in this stub, so the tabs look the same whatever the value; in Krypton the
        /// tab border style changes how the navigator's tabs are drawn.
        /// </summary>
        public TabBorderStyle TabBorderStyle { get; set; }
    }

    public class NavigatorButton
    {
        private readonly ButtonSpecNavigator m_closeButton = new ButtonSpecNavigator();
        private readonly ButtonSpecNavigator m_contextButton = new ButtonSpecNavigator();
        private readonly ButtonSpecNavigator m_nextButton = new ButtonSpecNavigator();
        private readonly ButtonSpecNavigator m_previousButton = new ButtonSpecNavigator();

        public ButtonDisplayLogic ButtonDisplayLogic { get; set; }

        public CloseButtonAction CloseButtonAction { get; set; }

        /// <summary>
        /// This stub never draws close, context, next or previous buttons, whatever these values
        /// are, whereas Krypton uses them to decide which navigator buttons appear.
        /// </summary>
        public ButtonDisplay CloseButtonDisplay { get; set; }

        public ButtonSpecNavigator CloseButton
        {
            get { return m_closeButton; }
        }

        public ButtonSpecNavigator ContextButton
        {
            get { return m_contextButton; }
        }

        public ButtonSpecNavigator NextButton
        {
            get { return m_nextButton; }
        }

        public ButtonSpecNavigator PreviousButton
        {
            get { return m_previousButton; }
        }
    }

    public class HeaderValues
    {
        public string Heading { get; set; }
    }

    public class NavigatorHeader
    {
        private readonly HeaderValues m_primary = new HeaderValues();
        private readonly HeaderValues m_secondary = new HeaderValues();

        public HeaderValues HeaderValuesPrimary
        {
            get { return m_primary; }
        }

        public HeaderValues HeaderValuesSecondary
        {
            get { return m_secondary; }
        }
    }

    /// <summary>AllowPageToolTips turns the tab control's tool tips on or off.</summary>
    public class NavigatorToolTips
    {
        private readonly TabControl m_owner;

        public NavigatorToolTips(TabControl owner)
        {
            m_owner = owner;
        }

        public bool AllowPageToolTips
        {
            get { return m_owner.ShowToolTips; }
            set { m_owner.ShowToolTips = value; }
        }
    }

    #endregion

    #region KryptonPage

    /// <summary>
    /// A tab page. Visible (hiding TabPage.Visible) says whether the page has a tab: setting it
    /// makes the navigator remove the tab or put it back at its place among the pages.
    /// ToolTipBody is also the tab's tool tip text; the other values are only stored.
    /// </summary>
    public class KryptonPage : TabPage, ISupportInitialize
    {
        private bool m_visible = true;
        private string m_toolTipBody;

        internal KryptonNavigator Navigator { get; set; }

        public new bool Visible
        {
            get { return m_visible; }
            set
            {
                m_visible = value;
                if (Navigator != null)
                {
                    Navigator.SyncTabs();
                }
            }
        }

        public string TextTitle { get; set; }

        public string TextDescription { get; set; }

        public string ToolTipTitle { get; set; }

        public string ToolTipBody
        {
            get { return m_toolTipBody; }
            set
            {
                m_toolTipBody = value;
                ToolTipText = value;
            }
        }

        public Image ToolTipImage { get; set; }

        /// <summary>
        /// Krypton draws ImageSmall on the page's tab, but this stub keeps the image without
        /// drawing it.
        /// </summary>
        public Image ImageSmall { get; set; }

        public string UniqueName { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>All pages of a navigator, hidden ones included, in their order.</summary>
    public class KryptonPageCollection : Collection<KryptonPage>
    {
        private readonly KryptonNavigator m_owner;

        internal KryptonPageCollection(KryptonNavigator owner)
        {
            m_owner = owner;
        }

        public void AddRange(KryptonPage[] pages)
        {
            foreach (KryptonPage page in pages)
            {
                Add(page);
            }
        }

        protected override void InsertItem(int index, KryptonPage item)
        {
            base.InsertItem(index, item);
            item.Navigator = m_owner;
            m_owner.SyncTabs();
        }

        protected override void SetItem(int index, KryptonPage item)
        {
            this[index].Navigator = null;
            base.SetItem(index, item);
            item.Navigator = m_owner;
            m_owner.SyncTabs();
        }

        protected override void RemoveItem(int index)
        {
            this[index].Navigator = null;
            base.RemoveItem(index);
            m_owner.SyncTabs();
        }

        protected override void ClearItems()
        {
            foreach (KryptonPage page in this)
            {
                page.Navigator = null;
            }
            base.ClearItems();
            m_owner.SyncTabs();
        }
    }

    #endregion

    #region KryptonNavigator

    /// <summary>
    /// Shows the visible pages of Pages as tabs. SelectedIndex is an index into Pages (-1 when
    /// nothing is selected); selecting a hidden page is ignored. SelectedPageChanged is raised
    /// whenever the shown page changes.
    /// </summary>
    public class KryptonNavigator : TabControl, ISupportInitialize
    {
        #region Fields

        private readonly KryptonPageCollection m_pages;
        private readonly NavigatorBar m_bar = new NavigatorBar();
        private readonly NavigatorButton m_button = new NavigatorButton();
        private readonly NavigatorHeader m_header = new NavigatorHeader();
        private readonly NavigatorToolTips m_toolTips;
        private KryptonPage m_lastPage;
        private bool m_syncing;

        #endregion

        #region Construction

        public KryptonNavigator()
        {
            m_pages = new KryptonPageCollection(this);
            m_toolTips = new NavigatorToolTips(this);
        }

        #endregion

        #region Events

        public event EventHandler SelectedPageChanged;

        protected virtual void OnSelectedPageChanged(EventArgs e)
        {
            if (SelectedPageChanged != null)
            {
                SelectedPageChanged(this, e);
            }
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            CheckSelection();
        }

        #endregion

        #region Properties

        public KryptonPageCollection Pages
        {
            get { return m_pages; }
        }

        public new int SelectedIndex
        {
            get { return m_pages.IndexOf(SelectedPage); }
            set
            {
                if (value >= 0 && value < m_pages.Count)
                {
                    SelectedPage = m_pages[value];
                }
            }
        }

        public KryptonPage SelectedPage
        {
            get { return SelectedTab as KryptonPage; }
            set
            {
                if (value != null && TabPages.Contains(value))
                {
                    SelectedTab = value;
                    CheckSelection();
                }
            }
        }

        public NavigatorBar Bar
        {
            get { return m_bar; }
        }

        public NavigatorButton Button
        {
            get { return m_button; }
        }

        public NavigatorHeader Header
        {
            get { return m_header; }
        }

        public NavigatorToolTips ToolTips
        {
            get { return m_toolTips; }
        }

        #endregion

        #region Methods

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        /// <summary>
        /// Makes the tabs match the visible pages of Pages, in the same order, keeping the
        /// selected page when it stays visible.
        /// </summary>
        internal void SyncTabs()
        {
            if (m_syncing)
            {
                return;
            }
            m_syncing = true;
            try
            {
                KryptonPage selected = SelectedPage;
                List<KryptonPage> wanted = new List<KryptonPage>();
                foreach (KryptonPage page in m_pages)
                {
                    if (page.Visible)
                    {
                        wanted.Add(page);
                    }
                }
                // Tabs are only removed from the end and added at the end: TabPages.Insert
                // does nothing on .NET before the control's handle exists.
                int same = 0;
                while (same < wanted.Count && same < TabPages.Count && TabPages[same] == wanted[same])
                {
                    same++;
                }
                while (TabPages.Count > same)
                {
                    TabPages.RemoveAt(TabPages.Count - 1);
                }
                for (int i = same; i < wanted.Count; i++)
                {
                    TabPages.Add(wanted[i]);
                }
                if (selected != null && TabPages.Contains(selected))
                {
                    SelectedTab = selected;
                }
            }
            finally
            {
                m_syncing = false;
            }
            CheckSelection();
        }

        private void CheckSelection()
        {
            if (m_syncing)
            {
                return;
            }
            KryptonPage page = SelectedPage;
            if (page != m_lastPage)
            {
                m_lastPage = page;
                OnSelectedPageChanged(EventArgs.Empty);
            }
        }

        #endregion
    }

    #endregion
}
