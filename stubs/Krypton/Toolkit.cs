// Stand-in for Component Factory's Krypton Toolkit: plain Windows Forms controls with the
// members this project's forms use; the palette renderer is not rebuilt, so palette and style
// values are only stored (a label's ShortText font and colour are applied to the label).
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    #region Enums

    public enum PaletteModeManager
    {
        ProfessionalSystem,
        ProfessionalOffice2003,
        Office2007Blue,
        Office2007Silver,
        Office2007Black,
        SparkleBlue,
        SparkleOrange,
        SparklePurple
    }

    public enum PaletteRelativeAlign
    {
        Near,
        Center,
        Far
    }

    public enum SeparatorStyle
    {
        HighProfile
    }

    public enum TabBorderStyle
    {
        SlantEqualFar
    }

    #endregion

    #region Values and palette objects

    /// <summary>
    /// The Values object of a button, label, check box or radio button: Text is the control's
    /// own Text; Image and ExtraText are only stored.
    /// </summary>
    public class ContentValues
    {
        private readonly Control m_owner;

        public ContentValues(Control owner)
        {
            m_owner = owner;
        }

        public string Text
        {
            get { return m_owner.Text; }
            set { m_owner.Text = value; }
        }

        public Image Image { get; set; }

        public string ExtraText { get; set; }
    }

    /// <summary>
    /// Text style values. When the object belongs to a control's short text, Font and Color1
    /// are set on that control too.
    /// </summary>
    public class PaletteContentText
    {
        private readonly Control m_owner;
        private Font m_font;
        private Color m_color1 = Color.Empty;

        public PaletteContentText(Control owner)
        {
            m_owner = owner;
        }

        public Font Font
        {
            get { return m_font; }
            set
            {
                m_font = value;
                if (m_owner != null && value != null)
                {
                    m_owner.Font = value;
                }
            }
        }

        public Color Color1
        {
            get { return m_color1; }
            set
            {
                m_color1 = value;
                if (m_owner != null && !value.IsEmpty)
                {
                    m_owner.ForeColor = value;
                }
            }
        }

        public PaletteRelativeAlign TextH { get; set; }

        public PaletteRelativeAlign TextV { get; set; }
    }

    public class PaletteContentImage
    {
        public PaletteRelativeAlign ImageH { get; set; }

        public PaletteRelativeAlign ImageV { get; set; }
    }

    public class PaletteContent
    {
        private readonly PaletteContentText m_shortText;
        private readonly PaletteContentText m_longText = new PaletteContentText(null);
        private readonly PaletteContentImage m_image = new PaletteContentImage();

        public PaletteContent(Control owner)
        {
            m_shortText = new PaletteContentText(owner);
        }

        public PaletteContentText ShortText
        {
            get { return m_shortText; }
        }

        public PaletteContentText LongText
        {
            get { return m_longText; }
        }

        public PaletteContentImage Image
        {
            get { return m_image; }
        }
    }

    /// <summary>The state values of a button; only its Content part is used.</summary>
    public class PaletteTriple
    {
        private readonly PaletteContent m_content;

        public PaletteTriple(Control owner)
        {
            m_content = new PaletteContent(owner);
        }

        public PaletteContent Content
        {
            get { return m_content; }
        }
    }

    #endregion

    #region Components

    /// <summary>Holds the global palette mode; no palette is applied.</summary>
    public class KryptonManager : Component
    {
        public KryptonManager()
        {
        }

        public KryptonManager(IContainer container)
        {
            if (container != null)
            {
                container.Add(this);
            }
        }

        public PaletteModeManager GlobalPaletteMode { get; set; }
    }

    /// <summary>Groups check buttons in the original; here it does nothing.</summary>
    public class KryptonCheckSet : Component
    {
        public KryptonCheckSet(IContainer container)
        {
            if (container != null)
            {
                container.Add(this);
            }
        }
    }

    #endregion

    #region Controls

    public class KryptonForm : Form
    {
    }

    public class KryptonButton : Button
    {
        private readonly ContentValues m_values;
        private readonly PaletteTriple m_stateCommon;

        public KryptonButton()
        {
            m_values = new ContentValues(this);
            m_stateCommon = new PaletteTriple(this);
        }

        public ContentValues Values
        {
            get { return m_values; }
        }

        public PaletteTriple StateCommon
        {
            get { return m_stateCommon; }
        }
    }

    public class KryptonLabel : Label
    {
        private readonly ContentValues m_values;
        private readonly PaletteContent m_stateCommon;
        private readonly PaletteContent m_stateNormal;

        public KryptonLabel()
        {
            AutoSize = true;
            m_values = new ContentValues(this);
            m_stateCommon = new PaletteContent(this);
            m_stateNormal = new PaletteContent(this);
        }

        public ContentValues Values
        {
            get { return m_values; }
        }

        public PaletteContent StateCommon
        {
            get { return m_stateCommon; }
        }

        public PaletteContent StateNormal
        {
            get { return m_stateNormal; }
        }
    }

    public class KryptonCheckBox : CheckBox
    {
        private readonly ContentValues m_values;

        public KryptonCheckBox()
        {
            AutoSize = true;
            m_values = new ContentValues(this);
        }

        public ContentValues Values
        {
            get { return m_values; }
        }
    }

    public class KryptonRadioButton : RadioButton
    {
        private readonly ContentValues m_values;

        public KryptonRadioButton()
        {
            AutoSize = true;
            m_values = new ContentValues(this);
        }

        public ContentValues Values
        {
            get { return m_values; }
        }
    }

    public class KryptonTextBox : TextBox
    {
    }

    public class KryptonListBox : ListBox
    {
    }

    public class KryptonPanel : Panel, ISupportInitialize
    {
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>A thin line drawn in the control's dark colour.</summary>
    public class KryptonBorderEdge : Control
    {
        public KryptonBorderEdge()
        {
            BackColor = SystemColors.ControlDark;
        }
    }

    #endregion

    #region Split container

    /// <summary>
    /// One side of a KryptonSplitContainer: it fills the matching panel of the underlying
    /// SplitContainer, whose own panel type cannot be given ISupportInitialize.
    /// </summary>
    public class KryptonSplitterPanel : Panel, ISupportInitialize
    {
        public KryptonSplitterPanel()
        {
            Dock = DockStyle.Fill;
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>
    /// A SplitContainer (Orientation, SplitterDistance, Panel2Collapsed and splitter dragging
    /// come from it) whose Panel1 and Panel2 are KryptonSplitterPanels.
    /// </summary>
    public class KryptonSplitContainer : SplitContainer
    {
        private readonly KryptonSplitterPanel m_panel1 = new KryptonSplitterPanel();
        private readonly KryptonSplitterPanel m_panel2 = new KryptonSplitterPanel();

        public KryptonSplitContainer()
        {
            base.Panel1.Controls.Add(m_panel1);
            base.Panel2.Controls.Add(m_panel2);
        }

        public new KryptonSplitterPanel Panel1
        {
            get { return m_panel1; }
        }

        public new KryptonSplitterPanel Panel2
        {
            get { return m_panel2; }
        }

        public SeparatorStyle SeparatorStyle { get; set; }
    }

    #endregion
}
