namespace Pelnomex.DocumentManager
{
    partial class CompareForm
    {
        /// <summary>
        ///  Befreit alle verwendeten Ressourcen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CompareForm));
            this.MainSplitter = new ComponentFactory.Krypton.Toolkit.KryptonSplitContainer();
            this.LeftSplitter = new ComponentFactory.Krypton.Toolkit.KryptonSplitContainer();
            this.Label1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.picBox1 = new Pelnomex.Controls.ScalablePictureBox();
            this.Label3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.picBox3 = new Pelnomex.Controls.ScalablePictureBox();
            this.RightSplitter = new ComponentFactory.Krypton.Toolkit.KryptonSplitContainer();
            this.Label2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.picBox2 = new Pelnomex.Controls.ScalablePictureBox();
            this.Label4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.picBox4 = new Pelnomex.Controls.ScalablePictureBox();
            this.button1 = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            ((System.ComponentModel.ISupportInitialize)(this.MainSplitter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainSplitter.Panel1)).BeginInit();
            this.MainSplitter.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MainSplitter.Panel2)).BeginInit();
            this.MainSplitter.Panel2.SuspendLayout();
            this.MainSplitter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LeftSplitter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftSplitter.Panel1)).BeginInit();
            this.LeftSplitter.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LeftSplitter.Panel2)).BeginInit();
            this.LeftSplitter.Panel2.SuspendLayout();
            this.LeftSplitter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RightSplitter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightSplitter.Panel1)).BeginInit();
            this.RightSplitter.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RightSplitter.Panel2)).BeginInit();
            this.RightSplitter.Panel2.SuspendLayout();
            this.RightSplitter.SuspendLayout();
            this.SuspendLayout();
            // 
            // MainSplitter
            // 
            this.MainSplitter.Cursor = System.Windows.Forms.Cursors.Default;
            this.MainSplitter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainSplitter.Location = new System.Drawing.Point(0, 0);
            this.MainSplitter.Name = "MainSplitter";
            // 
            // MainSplitter.Panel1
            // 
            this.MainSplitter.Panel1.Controls.Add(this.LeftSplitter);
            // 
            // MainSplitter.Panel2
            // 
            this.MainSplitter.Panel2.Controls.Add(this.RightSplitter);
            this.MainSplitter.SeparatorStyle = ComponentFactory.Krypton.Toolkit.SeparatorStyle.HighProfile;
            this.MainSplitter.Size = new System.Drawing.Size(632, 476);
            this.MainSplitter.SplitterDistance = 316;
            this.MainSplitter.TabIndex = 0;
            // 
            // LeftSplitter
            // 
            this.LeftSplitter.Cursor = System.Windows.Forms.Cursors.Default;
            this.LeftSplitter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LeftSplitter.Location = new System.Drawing.Point(0, 0);
            this.LeftSplitter.Name = "LeftSplitter";
            this.LeftSplitter.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // LeftSplitter.Panel1
            // 
            this.LeftSplitter.Panel1.Controls.Add(this.picBox1);
            this.LeftSplitter.Panel1.Controls.Add(this.Label1);
            // 
            // LeftSplitter.Panel2
            // 
            this.LeftSplitter.Panel2.Controls.Add(this.progressBar1);
            this.LeftSplitter.Panel2.Controls.Add(this.button1);
            this.LeftSplitter.Panel2.Controls.Add(this.picBox3);
            this.LeftSplitter.Panel2.Controls.Add(this.Label3);
            this.LeftSplitter.SeparatorStyle = ComponentFactory.Krypton.Toolkit.SeparatorStyle.HighProfile;
            this.LeftSplitter.Size = new System.Drawing.Size(316, 476);
            this.LeftSplitter.SplitterDistance = 233;
            this.LeftSplitter.TabIndex = 0;
            // 
            // Label1
            // 
            this.Label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.Label1.Location = new System.Drawing.Point(0, 0);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(316, 4);
            this.Label1.TabIndex = 1;
            this.Label1.Values.ExtraText = "";
            this.Label1.Values.Image = null;
            this.Label1.Values.Text = "";
            // 
            // picBox1
            // 
            this.picBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picBox1.ImagePath = null;
            this.picBox1.Location = new System.Drawing.Point(0, 4);
            this.picBox1.Name = "picBox1";
            this.picBox1.OverrideTrackerRelocate = false;
            this.picBox1.Showtracker = false;
            this.picBox1.Size = new System.Drawing.Size(316, 229);
            this.picBox1.TabIndex = 0;
            this.picBox1.Load += new System.EventHandler(this.picBox1_Load);
            // 
            // Label3
            // 
            this.Label3.Dock = System.Windows.Forms.DockStyle.Top;
            this.Label3.Location = new System.Drawing.Point(0, 0);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(316, 4);
            this.Label3.TabIndex = 2;
            this.Label3.Values.ExtraText = "";
            this.Label3.Values.Image = null;
            this.Label3.Values.Text = "";
            // 
            // picBox3
            // 
            this.picBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picBox3.ImagePath = null;
            this.picBox3.Location = new System.Drawing.Point(0, 4);
            this.picBox3.Name = "picBox3";
            this.picBox3.OverrideTrackerRelocate = false;
            this.picBox3.Showtracker = false;
            this.picBox3.Size = new System.Drawing.Size(316, 234);
            this.picBox3.TabIndex = 1;
            // 
            // RightSplitter
            // 
            this.RightSplitter.Cursor = System.Windows.Forms.Cursors.Default;
            this.RightSplitter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RightSplitter.Location = new System.Drawing.Point(0, 0);
            this.RightSplitter.Name = "RightSplitter";
            this.RightSplitter.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // RightSplitter.Panel1
            // 
            this.RightSplitter.Panel1.Controls.Add(this.picBox2);
            this.RightSplitter.Panel1.Controls.Add(this.Label2);
            // 
            // RightSplitter.Panel2
            // 
            this.RightSplitter.Panel2.Controls.Add(this.picBox4);
            this.RightSplitter.Panel2.Controls.Add(this.Label4);
            this.RightSplitter.SeparatorStyle = ComponentFactory.Krypton.Toolkit.SeparatorStyle.HighProfile;
            this.RightSplitter.Size = new System.Drawing.Size(311, 476);
            this.RightSplitter.SplitterDistance = 234;
            this.RightSplitter.TabIndex = 1;
            // 
            // Label2
            // 
            this.Label2.Dock = System.Windows.Forms.DockStyle.Top;
            this.Label2.Location = new System.Drawing.Point(0, 0);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(311, 4);
            this.Label2.TabIndex = 2;
            this.Label2.Values.ExtraText = "";
            this.Label2.Values.Image = null;
            this.Label2.Values.Text = "";
            // 
            // picBox2
            // 
            this.picBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picBox2.ImagePath = null;
            this.picBox2.Location = new System.Drawing.Point(0, 4);
            this.picBox2.Name = "picBox2";
            this.picBox2.OverrideTrackerRelocate = false;
            this.picBox2.Showtracker = false;
            this.picBox2.Size = new System.Drawing.Size(311, 230);
            this.picBox2.TabIndex = 1;
            // 
            // Label4
            // 
            this.Label4.Dock = System.Windows.Forms.DockStyle.Top;
            this.Label4.Location = new System.Drawing.Point(0, 0);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(311, 4);
            this.Label4.TabIndex = 2;
            this.Label4.Values.ExtraText = "";
            this.Label4.Values.Image = null;
            this.Label4.Values.Text = "";
            // 
            // picBox4
            // 
            this.picBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picBox4.ImagePath = null;
            this.picBox4.Location = new System.Drawing.Point(0, 4);
            this.picBox4.Name = "picBox4";
            this.picBox4.OverrideTrackerRelocate = false;
            this.picBox4.Showtracker = false;
            this.picBox4.Size = new System.Drawing.Size(311, 233);
            this.picBox4.TabIndex = 1;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(3, 6);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(82, 19);
            this.button1.TabIndex = 3;
            this.button1.Text = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(91, 6);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(220, 16);
            this.progressBar1.TabIndex = 4;
            this.progressBar1.Visible = false;
            // 
            // CompareForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(632, 476);
            this.Controls.Add(this.MainSplitter);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "CompareForm";
            this.Text = "Compare";
            this.Load += new System.EventHandler(this.CompareForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CompareForm_FormClosing);
            this.Resize += new System.EventHandler(this.CompareForm_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.MainSplitter.Panel1)).EndInit();
            this.MainSplitter.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MainSplitter.Panel2)).EndInit();
            this.MainSplitter.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MainSplitter)).EndInit();
            this.MainSplitter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.LeftSplitter.Panel1)).EndInit();
            this.LeftSplitter.Panel1.ResumeLayout(false);
            this.LeftSplitter.Panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LeftSplitter.Panel2)).EndInit();
            this.LeftSplitter.Panel2.ResumeLayout(false);
            this.LeftSplitter.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LeftSplitter)).EndInit();
            this.LeftSplitter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.RightSplitter.Panel1)).EndInit();
            this.RightSplitter.Panel1.ResumeLayout(false);
            this.RightSplitter.Panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RightSplitter.Panel2)).EndInit();
            this.RightSplitter.Panel2.ResumeLayout(false);
            this.RightSplitter.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RightSplitter)).EndInit();
            this.RightSplitter.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private ComponentFactory.Krypton.Toolkit.KryptonSplitContainer MainSplitter;
        private ComponentFactory.Krypton.Toolkit.KryptonSplitContainer LeftSplitter;
        private Pelnomex.Controls.ScalablePictureBox picBox1;

        private Pelnomex.Controls.ScalablePictureBox picBox3;
        private ComponentFactory.Krypton.Toolkit.KryptonSplitContainer RightSplitter;
        private Pelnomex.Controls.ScalablePictureBox picBox2;
        private Pelnomex.Controls.ScalablePictureBox picBox4;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel Label1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel Label3;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel Label2;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel Label4;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.ProgressBar progressBar1;

        #endregion
    }
}
