/*
 * Shows four images in a two-by-two grid, each with a caption label above it: picBox1 and picBox3
 * on the left, picBox2 and picBox4 on the right, top to bottom. Callers set the ImageN and
 * ImageNName properties, which store the value and push it straight into the matching picture box
 * or label. Closing is cancelled and the window only hidden, so one instance can be shown again
 * through ShowCompareForm. A hidden button compares the two top images pixel by pixel and reports
 * the result in a message box.
 */
namespace Pelnomex.DocumentManager
{
    using System;
    using System.ComponentModel;
    using ComponentFactory.Krypton.Navigator;
    using ComponentFactory.Krypton.Toolkit;
    using Pelnomex.Controls;

    using System.Windows.Forms;
    using System.Drawing.Imaging;
    using System.Drawing;
    using System.Drawing.Drawing2D;

    using Bytescout.Scan;

    using ByteScanner = Bytescout.Scan.Scanner;
    using System.Drawing.Printing;
    using System.Drawing.Design;
    using Microsoft.Win32;
    using Microsoft.VisualBasic;

    public partial class CompareForm : KryptonForm
    {
        #region Construction / Deconstruction

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        #endregion

        public CompareForm()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }
        #region Public Methods
        /// <summary>
        /// Backing field for Image1. The setter also hands the bitmap to picBox1. Closing the form
        /// clears picBox1 but not this field, so the getter can still return a bitmap the box no
        /// longer shows.
        /// </summary>
        Bitmap m_image1;
        public Bitmap Image1
        {
            get { return m_image1; }
            set 
            { 
                m_image1 = value;
                  picBox1.Picture = m_image1;
            }
        }
        Bitmap m_image2;
        public Bitmap Image2
        {
            get { return m_image2; }
            set 
            { 
                m_image2 = value;
                picBox2.Picture = m_image2;
            }
        }
        Bitmap m_image3;
        public Bitmap Image3
        {
            get { return m_image3; }
            set 
            { 
                m_image3  = value;
                picBox3.Picture = m_image3;
            }
        }
        Bitmap m_image4;
        public Bitmap Image4
        {
            get { return m_image4; }
            set 
            { 

                m_image4  = value;
                picBox4.Picture = m_image4;
            }
        }
        /// <summary>
        /// Caption for the top-left image. The setter copies it into Label1, the thin label docked
        /// above picBox1. The other three name properties do the same for their own labels.
        /// </summary>
        string m_image1name;
        public string Image1Name
        {
            get { return m_image1name; }
            set
            {
                m_image1name = value;
                Label1.Text = m_image1name;
            }
        }
        string m_image2name;
        public string Image2Name
        {
            get { return m_image2name; }
            set
            {
                m_image2name = value;
                Label2.Text = m_image2name;
            }
        }
        string m_image3name;
        public string Image3Name
        {
            get { return m_image3name; }
            set 
            {
                m_image3name = value;
                Label3.Text = m_image3name;
            }
        }
        string m_image4name;
        public string Image4Name
        {
            get { return m_image4name; }
            set 
            {
                m_image4name = value;
                Label4.Text = m_image4name;
            }
        }

        private void CompareForm_Load(object sender, EventArgs e)
        {

        }

        private void CompareForm_Resize(object sender, EventArgs e)
        {

        }
        #endregion
  

        /// <summary>
        /// Cancelling the close keeps the form and its controls alive for reuse. The four picture
        /// boxes are emptied before hiding, so no old image shows when the form is opened again.
        /// </summary>
        private void CompareForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = true;
            picBox1.Picture = null;
            picBox2.Picture = null;
            picBox3.Picture = null;
            picBox4.Picture = null;
            Hide();

            
        }

        /// <summary>
        /// Show comes first so the form is visible. Returning to Normal state before setting
        /// Location and Size makes them apply to the visible window, not to the bounds of a
        /// minimized or maximized one.
        /// </summary>
        public void ShowCompareForm(Point location, Size size)
        {
            Show();
            WindowState = FormWindowState.Normal;
            Location = location;
            Size = size;
            this.BringToFront();
        }

        private void picBox1_Load(object sender, EventArgs e)
        {

        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Collapsing both bottom panels leaves only images 1 and 2 side by side.
        /// toolStripButton3_Click undoes this.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            LeftSplitter.Panel2Collapsed = true;
            RightSplitter.Panel2Collapsed = true;
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            LeftSplitter.Panel2Collapsed = false;
            RightSplitter.Panel2Collapsed = false;
        }

        /// <summary>
        /// Compares picBox1 against picBox2 only. Pixels are matched by their Color.ToString text.
        /// The inner loop leaves a column at the first mismatch, so diffrent counts columns that
        /// differ and simmilar counts matching pixels scanned before each break. For example, with
        /// 2×2 images where only pixel (1,0) differs, simmilar is 2 and diffrent is 1.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            string data1,data2;
            int simmilar = 0;
            int diffrent = 0;
            bool imagessame = true;
            if (picBox1.PictureBox.Image == null || picBox2.PictureBox.Image == null)
            {
                MessageBox.Show("can not compare this images");
                return;
            }
            // Working copies give GetPixel a Bitmap whatever image type the boxes hold. Both
            // copies are disposed at the end.
            Bitmap  bmp1 = new Bitmap(picBox1.PictureBox.Image);
            Bitmap  bmp2 = new Bitmap(picBox2.PictureBox.Image);
            // The bar advances one step per column from empty, so its maximum is the image width.
            progressBar1.Maximum = bmp1.Width;
            progressBar1.Value = 0;
            // Images of unequal size are not compared; the same "can not compare" message as for a
            // missing image is shown.
            if (bmp1.Width == bmp2.Width&&bmp1.Height==bmp2.Height)
            {
                for (int i = 0; i < bmp1.Width; i++)
                {
                    for (int j = 0; j < bmp1.Height; j++)
                    {
                        data1 = bmp1.GetPixel(i, j).ToString();
                        data2 = bmp2.GetPixel(i, j).ToString();
                        if (data1 != data2)
                        {
                            diffrent++;
                            imagessame = false;
                            break;
                        }
                        else
                        {
                            simmilar++;
                        }
                        
                    }
                      
                    // One step per finished column, whether or not the column broke early, so the
                    // bar ends at Maximum.
                    progressBar1.Value += 1;
                }

                if (imagessame == false)
                {
                    MessageBox.Show("Sorry, Images are not same , " + diffrent + " wrong pixels found");
                }
                else

                    MessageBox.Show(" Images are same , " + simmilar + " same pixels found and " + diffrent + " wrong pixels found");
            }
            else 
                MessageBox.Show("can not compare this images");
           
            bmp1.Dispose();
            bmp2.Dispose();
        }

        
    }
}
