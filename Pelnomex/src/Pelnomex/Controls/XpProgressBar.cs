using System;
using System.Drawing;
using System.Windows.Forms;

namespace Pelnomex.Controls
{
    /// <summary>
    /// A simple progress bar: one filled rectangle in proportion to Position within
    /// PositionMin..PositionMax, a border, and the control's Text centred on top.
    /// </summary>
    public class XpProgressBar : Control
    {
        #region Fields

        private int m_position = 0;
        private int m_positionMin = 0;
        private int m_positionMax = 100;
        private Color m_colorBackGround = Color.White;
        private Color m_colorBarBorder = Color.Gray;
        private Color m_colorBarCenter = Color.SteelBlue;
        private Color m_colorText = Color.Black;

        #endregion

        #region Construction

        public XpProgressBar()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint |
                     ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            Size = new Size(150, 20);
        }

        #endregion

        #region Properties

        public int Position
        {
            get { return m_position; }
            set
            {
                if (m_position != value)
                {
                    m_position = value;
                    Invalidate();
                }
            }
        }

        public int PositionMin
        {
            get { return m_positionMin; }
            set { m_positionMin = value; Invalidate(); }
        }

        public int PositionMax
        {
            get { return m_positionMax; }
            set { m_positionMax = value; Invalidate(); }
        }

        public Color ColorBackGround
        {
            get { return m_colorBackGround; }
            set { m_colorBackGround = value; Invalidate(); }
        }

        public Color ColorBarBorder
        {
            get { return m_colorBarBorder; }
            set { m_colorBarBorder = value; Invalidate(); }
        }

        public Color ColorBarCenter
        {
            get { return m_colorBarCenter; }
            set { m_colorBarCenter = value; Invalidate(); }
        }

        public Color ColorText
        {
            get { return m_colorText; }
            set { m_colorText = value; Invalidate(); }
        }

        #endregion

        #region Painting

        protected override void OnPaint(PaintEventArgs e)
        {
            Rectangle rc = ClientRectangle;
            if (rc.Width <= 1 || rc.Height <= 1)
                return;

            float range = m_positionMax - m_positionMin;
            float ratio = range > 0 ? (m_position - m_positionMin) / range : 0f;
            ratio = Math.Max(0f, Math.Min(1f, ratio));

            using (SolidBrush back = new SolidBrush(m_colorBackGround))
            {
                e.Graphics.FillRectangle(back, rc);
            }

            int w = (int)((rc.Width - 2) * ratio);
            if (w > 0)
            {
                using (SolidBrush bar = new SolidBrush(m_colorBarCenter))
                {
                    e.Graphics.FillRectangle(bar, 1, 1, w, rc.Height - 2);
                }
            }

            using (Pen border = new Pen(m_colorBarBorder))
            {
                e.Graphics.DrawRectangle(border, 0, 0, rc.Width - 1, rc.Height - 1);
            }

            if (!string.IsNullOrEmpty(Text))
            {
                TextRenderer.DrawText(e.Graphics, Text, Font, rc, m_colorText,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        #endregion
    }
}
