namespace Pelnomex.DocumentManager
{
    partial class MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.kmanager = new ComponentFactory.Krypton.Toolkit.KryptonManager(this.components);
            this.navTabs = new ComponentFactory.Krypton.Navigator.KryptonNavigator();
            this.kPanelButtons = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.btnMaintenance = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnCompare = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            ((System.ComponentModel.ISupportInitialize)(this.navTabs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kPanelButtons)).BeginInit();
            this.kPanelButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // navTabs
            // 
            this.navTabs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.navTabs.Name = "navTabs";
            this.navTabs.TabIndex = 0;
            // 
            // kPanelButtons
            // 
            this.kPanelButtons.Controls.Add(this.btnMaintenance);
            this.kPanelButtons.Controls.Add(this.btnCompare);
            this.kPanelButtons.Dock = System.Windows.Forms.DockStyle.Top;
            this.kPanelButtons.Name = "kPanelButtons";
            this.kPanelButtons.Size = new System.Drawing.Size(784, 35);
            this.kPanelButtons.TabIndex = 1;
            // 
            // btnMaintenance
            // 
            this.btnMaintenance.Location = new System.Drawing.Point(5, 5);
            this.btnMaintenance.Name = "btnMaintenance";
            this.btnMaintenance.Size = new System.Drawing.Size(100, 25);
            this.btnMaintenance.TabIndex = 0;
            this.btnMaintenance.Values.Text = "Maintenance";
            this.btnMaintenance.Click += new System.EventHandler(this.btnMaintenance_Click);
            // 
            // btnCompare
            // 
            this.btnCompare.Location = new System.Drawing.Point(110, 5);
            this.btnCompare.Name = "btnCompare";
            this.btnCompare.Size = new System.Drawing.Size(100, 25);
            this.btnCompare.TabIndex = 1;
            this.btnCompare.Values.Text = "Compare";
            this.btnCompare.Click += new System.EventHandler(this.btnCompare_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.navTabs);
            this.Controls.Add(this.kPanelButtons);
            this.Name = "MainForm";
            this.Text = "Document Manager";
            ((System.ComponentModel.ISupportInitialize)(this.navTabs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kPanelButtons)).EndInit();
            this.kPanelButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonManager kmanager;
        private ComponentFactory.Krypton.Navigator.KryptonNavigator navTabs;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kPanelButtons;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnMaintenance;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnCompare;
    }
}
