namespace Bulk_Image_Resizer
{
    partial class Options
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.outlookBar1 = new Bulk_Image_Resizer.Controls.OutlookBar();
            this.panelGeneral = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.chkAutoUpdate = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.chkSendStats = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.panelFolders = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.chkSearchSubFolders = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.lblSearchDepth = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.numSearchDepth = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
            this.btnOK = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnCancel = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            this.panelGeneral.SuspendLayout();
            this.panelFolders.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.outlookBar1);
            this.kryptonPanel1.Controls.Add(this.panelGeneral);
            this.kryptonPanel1.Controls.Add(this.panelFolders);
            this.kryptonPanel1.Controls.Add(this.btnOK);
            this.kryptonPanel1.Controls.Add(this.btnCancel);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new System.Drawing.Size(420, 200);
            this.kryptonPanel1.TabIndex = 0;
            // 
            // outlookBar1
            // 
            this.outlookBar1.Location = new System.Drawing.Point(8, 8);
            this.outlookBar1.Name = "outlookBar1";
            this.outlookBar1.Size = new System.Drawing.Size(120, 150);
            this.outlookBar1.ButtonClicked += new Bulk_Image_Resizer.Controls.OutlookBarButtonClickHandler(this.outlookBar1_ButtonClicked);
            // 
            // panelGeneral
            // 
            this.panelGeneral.Controls.Add(this.chkAutoUpdate);
            this.panelGeneral.Controls.Add(this.chkSendStats);
            this.panelGeneral.Location = new System.Drawing.Point(136, 8);
            this.panelGeneral.Name = "panelGeneral";
            this.panelGeneral.Size = new System.Drawing.Size(276, 150);
            // 
            // chkAutoUpdate
            // 
            this.chkAutoUpdate.Location = new System.Drawing.Point(8, 8);
            this.chkAutoUpdate.Name = "chkAutoUpdate";
            this.chkAutoUpdate.Size = new System.Drawing.Size(260, 20);
            this.chkAutoUpdate.TabIndex = 0;
            this.chkAutoUpdate.Values.Text = "Check for updates at start";
            // 
            // chkSendStats
            // 
            this.chkSendStats.Location = new System.Drawing.Point(8, 34);
            this.chkSendStats.Name = "chkSendStats";
            this.chkSendStats.Size = new System.Drawing.Size(260, 20);
            this.chkSendStats.TabIndex = 1;
            this.chkSendStats.Values.Text = "Send anonymous usage statistics";
            // 
            // panelFolders
            // 
            this.panelFolders.Controls.Add(this.chkSearchSubFolders);
            this.panelFolders.Controls.Add(this.lblSearchDepth);
            this.panelFolders.Controls.Add(this.numSearchDepth);
            this.panelFolders.Location = new System.Drawing.Point(136, 8);
            this.panelFolders.Name = "panelFolders";
            this.panelFolders.Size = new System.Drawing.Size(276, 150);
            this.panelFolders.Visible = false;
            // 
            // chkSearchSubFolders
            // 
            this.chkSearchSubFolders.Location = new System.Drawing.Point(8, 8);
            this.chkSearchSubFolders.Name = "chkSearchSubFolders";
            this.chkSearchSubFolders.Size = new System.Drawing.Size(260, 20);
            this.chkSearchSubFolders.TabIndex = 0;
            this.chkSearchSubFolders.Values.Text = "Search subfolders when adding a folder";
            // 
            // lblSearchDepth
            // 
            this.lblSearchDepth.Location = new System.Drawing.Point(8, 38);
            this.lblSearchDepth.Name = "lblSearchDepth";
            this.lblSearchDepth.Values.Text = "Search depth (0 = no limit):";
            // 
            // numSearchDepth
            // 
            this.numSearchDepth.Location = new System.Drawing.Point(170, 36);
            this.numSearchDepth.Name = "numSearchDepth";
            this.numSearchDepth.Size = new System.Drawing.Size(60, 20);
            this.numSearchDepth.TabIndex = 1;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(226, 166);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(90, 25);
            this.btnOK.TabIndex = 2;
            this.btnOK.Values.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(322, 166);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 25);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Values.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // Options
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(420, 200);
            this.Controls.Add(this.kryptonPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Options";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Options";
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.panelGeneral.ResumeLayout(false);
            this.panelGeneral.PerformLayout();
            this.panelFolders.ResumeLayout(false);
            this.panelFolders.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private Bulk_Image_Resizer.Controls.OutlookBar outlookBar1;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel panelGeneral;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox chkAutoUpdate;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox chkSendStats;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel panelFolders;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox chkSearchSubFolders;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblSearchDepth;
        private ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown numSearchDepth;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnOK;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnCancel;
    }
}
