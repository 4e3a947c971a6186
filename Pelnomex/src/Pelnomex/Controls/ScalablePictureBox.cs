using System;
using System.Drawing;
using System.Windows.Forms;

namespace Pelnomex.Controls
{
    /// <summary>
    /// A UserControl that shows one image zoomed to fit its client area.
    /// </summary>
    public partial class ScalablePictureBox : UserControl
    {
        #region Construction

        public ScalablePictureBox()
        {
            InitializeComponent();
        }

        #endregion

        #region Properties

        /// <summary>
        /// The inner PictureBox that displays the image.
        /// </summary>
        public PictureBox PictureBox
        {
            get { return pictureBox; }
        }

        /// <summary>
        /// The image shown in the PictureBox; null clears it.
        /// </summary>
        public Image Picture
        {
            get { return pictureBox.Image; }
            set { pictureBox.Image = value; }
        }

        public string ImagePath { get; set; }

        public bool Showtracker { get; set; }

        public bool OverrideTrackerRelocate { get; set; }

        #endregion
    }
}
