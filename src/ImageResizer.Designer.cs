namespace Bulk_Image_Resizer
{
    partial class ImageResizer
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImageResizer));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.menuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addFolderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.optionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.themeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuOffice2010Blue = new System.Windows.Forms.ToolStripMenuItem();
            this.menuOffice2010Silver = new System.Windows.Forms.ToolStripMenuItem();
            this.menuOffice2010Black = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.menuOffice2007Blue = new System.Windows.Forms.ToolStripMenuItem();
            this.menuOffice2007Silver = new System.Windows.Forms.ToolStripMenuItem();
            this.menuOffice2007Black = new System.Windows.Forms.ToolStripMenuItem();
            this.menuOffice2003 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSparkleBlue = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSystem = new System.Windows.Forms.ToolStripMenuItem();
            this.optionsToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.sendFeedbackToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ttS = new System.Windows.Forms.ToolStripSeparator();
            this.ttP = new System.Windows.Forms.ToolStripMenuItem();
            this.ttLL = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.progressbar = new System.Windows.Forms.ToolStripProgressBar();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.label3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.label1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.numWidth = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
            this.numHeight = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
            this.label8 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.drpMeasure = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.groupBoxNewDimensions = new System.Windows.Forms.GroupBox();
            this.rdHeight = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.rdBoth = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.rdWidth = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.groupBoxResizeMode = new System.Windows.Forms.GroupBox();
            this.txtOutput = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.label5 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.label6 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.label9 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lblNewName = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.groupBoxFileNaming = new System.Windows.Forms.GroupBox();
            this.txtSuffix = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txtPrefix = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.trackBar1 = new System.Windows.Forms.TrackBar();
            this.lblQuality = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.groupBoxQuality = new System.Windows.Forms.GroupBox();
            this.kryptonManager1 = new ComponentFactory.Krypton.Toolkit.KryptonManager(this.components);
            this.btnAdd = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.lblImages = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lblOutputDir = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.btnRemove = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnClear = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnBrowse = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnStart = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.timerGC = new System.Windows.Forms.Timer(this.components);
            this.drpType = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.groupBoxFileType = new System.Windows.Forms.GroupBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnAddFolder = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.headerAdvanced = new ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup();
            this.buttonSpecHeaderGroup1 = new ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup();
            this.headerFit = new ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup();
            this.buttonSpecHeaderGroup5 = new ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup();
            this.chkFitImage = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.headerNaming = new ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup();
            this.buttonSpecHeaderGroup4 = new ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup();
            this.chkCounter = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.headerRotate = new ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup();
            this.buttonSpecHeaderGroup3 = new ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup();
            this.panel1 = new System.Windows.Forms.Panel();
            this.rotateCounter = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.rotateClockwise = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.rotateCustomValue = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
            this.rotateCustom = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.rotate270 = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.rotate180 = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.rotate90 = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.rotateNone = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.headerFlip = new ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup();
            this.buttonSpecHeaderGroup2 = new ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup();
            this.flipVertically = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.flipHorizontally = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.dgFiles = new ComponentFactory.Krypton.Toolkit.KryptonDataGridView();
            this.imageDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.fileNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fileTypeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.folderDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.openFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.clearSelectionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.selectAllFilesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.addFilesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addFolderToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.removeFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removeAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.openFolderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dataTableFilesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.filesDataSet = new Bulk_Image_Resizer.FilesDataSet();
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.dataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn2 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn3 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn4 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn5 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn6 = new System.Windows.Forms.DataGridViewImageColumn();
            this.kryptonPanel2 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonPanel3 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.dataGridViewImageColumn7 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn8 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn9 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn10 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn11 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn12 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn13 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn14 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn15 = new System.Windows.Forms.DataGridViewImageColumn();
            this.menuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.drpMeasure)).BeginInit();
            this.groupBoxNewDimensions.SuspendLayout();
            this.groupBoxResizeMode.SuspendLayout();
            this.groupBoxFileNaming.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).BeginInit();
            this.groupBoxQuality.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.drpType)).BeginInit();
            this.groupBoxFileType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.headerAdvanced)).BeginInit();
            this.headerAdvanced.Panel.SuspendLayout();
            this.headerAdvanced.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.headerFit)).BeginInit();
            this.headerFit.Panel.SuspendLayout();
            this.headerFit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.headerNaming)).BeginInit();
            this.headerNaming.Panel.SuspendLayout();
            this.headerNaming.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.headerRotate)).BeginInit();
            this.headerRotate.Panel.SuspendLayout();
            this.headerRotate.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.headerFlip)).BeginInit();
            this.headerFlip.Panel.SuspendLayout();
            this.headerFlip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgFiles)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataTableFilesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.filesDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).BeginInit();
            this.kryptonPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel3)).BeginInit();
            this.kryptonPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            resources.ApplyResources(this.menuStrip1, "menuStrip1");
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuToolStripMenuItem,
            this.optionsToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Name = "menuStrip1";
            // 
            // menuToolStripMenuItem
            // 
            this.menuToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addFolderToolStripMenuItem,
            this.addFileToolStripMenuItem,
            this.toolStripSeparator2,
            this.exitToolStripMenuItem});
            this.menuToolStripMenuItem.Name = "menuToolStripMenuItem";
            resources.ApplyResources(this.menuToolStripMenuItem, "menuToolStripMenuItem");
            // 
            // addFolderToolStripMenuItem
            // 
            this.addFolderToolStripMenuItem.Name = "addFolderToolStripMenuItem";
            resources.ApplyResources(this.addFolderToolStripMenuItem, "addFolderToolStripMenuItem");
            this.addFolderToolStripMenuItem.Click += new System.EventHandler(this.btnAddFolder_Click);
            // 
            // addFileToolStripMenuItem
            // 
            this.addFileToolStripMenuItem.Name = "addFileToolStripMenuItem";
            resources.ApplyResources(this.addFileToolStripMenuItem, "addFileToolStripMenuItem");
            this.addFileToolStripMenuItem.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // exitToolStripMenuItem
            // 
            resources.ApplyResources(this.exitToolStripMenuItem, "exitToolStripMenuItem");
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // optionsToolStripMenuItem
            // 
            this.optionsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.themeToolStripMenuItem,
            this.optionsToolStripMenuItem1});
            this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
            resources.ApplyResources(this.optionsToolStripMenuItem, "optionsToolStripMenuItem");
            // 
            // themeToolStripMenuItem
            // 
            this.themeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuOffice2010Blue,
            this.menuOffice2010Silver,
            this.menuOffice2010Black,
            this.toolStripSeparator7,
            this.menuOffice2007Blue,
            this.menuOffice2007Silver,
            this.menuOffice2007Black,
            this.menuOffice2003,
            this.menuSparkleBlue,
            this.menuSystem});
            this.themeToolStripMenuItem.Name = "themeToolStripMenuItem";
            resources.ApplyResources(this.themeToolStripMenuItem, "themeToolStripMenuItem");
            // 
            // menuOffice2010Blue
            // 
            this.menuOffice2010Blue.Checked = true;
            this.menuOffice2010Blue.CheckState = System.Windows.Forms.CheckState.Checked;
            this.menuOffice2010Blue.Name = "menuOffice2010Blue";
            resources.ApplyResources(this.menuOffice2010Blue, "menuOffice2010Blue");
            this.menuOffice2010Blue.Click += new System.EventHandler(this.themeToolStripMenuItem_Click);
            // 
            // menuOffice2010Silver
            // 
            this.menuOffice2010Silver.Name = "menuOffice2010Silver";
            resources.ApplyResources(this.menuOffice2010Silver, "menuOffice2010Silver");
            this.menuOffice2010Silver.Click += new System.EventHandler(this.themeToolStripMenuItem_Click);
            // 
            // menuOffice2010Black
            // 
            this.menuOffice2010Black.Name = "menuOffice2010Black";
            resources.ApplyResources(this.menuOffice2010Black, "menuOffice2010Black");
            this.menuOffice2010Black.Click += new System.EventHandler(this.themeToolStripMenuItem_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            resources.ApplyResources(this.toolStripSeparator7, "toolStripSeparator7");
            // 
            // menuOffice2007Blue
            // 
            this.menuOffice2007Blue.Name = "menuOffice2007Blue";
            resources.ApplyResources(this.menuOffice2007Blue, "menuOffice2007Blue");
            this.menuOffice2007Blue.Click += new System.EventHandler(this.themeToolStripMenuItem_Click);
            // 
            // menuOffice2007Silver
            // 
            this.menuOffice2007Silver.Name = "menuOffice2007Silver";
            resources.ApplyResources(this.menuOffice2007Silver, "menuOffice2007Silver");
            this.menuOffice2007Silver.Click += new System.EventHandler(this.themeToolStripMenuItem_Click);
            // 
            // menuOffice2007Black
            // 
            this.menuOffice2007Black.Name = "menuOffice2007Black";
            resources.ApplyResources(this.menuOffice2007Black, "menuOffice2007Black");
            this.menuOffice2007Black.Click += new System.EventHandler(this.themeToolStripMenuItem_Click);
            // 
            // menuOffice2003
            // 
            this.menuOffice2003.Name = "menuOffice2003";
            resources.ApplyResources(this.menuOffice2003, "menuOffice2003");
            this.menuOffice2003.Click += new System.EventHandler(this.themeToolStripMenuItem_Click);
            // 
            // menuSparkleBlue
            // 
            this.menuSparkleBlue.Name = "menuSparkleBlue";
            resources.ApplyResources(this.menuSparkleBlue, "menuSparkleBlue");
            this.menuSparkleBlue.Click += new System.EventHandler(this.themeToolStripMenuItem_Click);
            // 
            // menuSystem
            // 
            this.menuSystem.Name = "menuSystem";
            resources.ApplyResources(this.menuSystem, "menuSystem");
            this.menuSystem.Click += new System.EventHandler(this.themeToolStripMenuItem_Click);
            // 
            // optionsToolStripMenuItem1
            // 
            resources.ApplyResources(this.optionsToolStripMenuItem1, "optionsToolStripMenuItem1");
            this.optionsToolStripMenuItem1.Name = "optionsToolStripMenuItem1";
            this.optionsToolStripMenuItem1.Click += new System.EventHandler(this.optionsToolStripMenuItem1_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.helpToolStripMenuItem1,
            this.sendFeedbackToolStripMenuItem,
            this.ttS,
            this.ttP,
            this.ttLL,
            this.toolStripSeparator1,
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            resources.ApplyResources(this.helpToolStripMenuItem, "helpToolStripMenuItem");
            // 
            // helpToolStripMenuItem1
            // 
            resources.ApplyResources(this.helpToolStripMenuItem1, "helpToolStripMenuItem1");
            this.helpToolStripMenuItem1.Name = "helpToolStripMenuItem1";
            this.helpToolStripMenuItem1.Click += new System.EventHandler(this.helpToolStripMenuItem1_Click);
            // 
            // sendFeedbackToolStripMenuItem
            // 
            resources.ApplyResources(this.sendFeedbackToolStripMenuItem, "sendFeedbackToolStripMenuItem");
            this.sendFeedbackToolStripMenuItem.Name = "sendFeedbackToolStripMenuItem";
            this.sendFeedbackToolStripMenuItem.Click += new System.EventHandler(this.sendFeedbackToolStripMenuItem_Click);
            // 
            // ttS
            // 
            this.ttS.Name = "ttS";
            resources.ApplyResources(this.ttS, "ttS");
            // 
            // ttP
            // 
            resources.ApplyResources(this.ttP, "ttP");
            this.ttP.Name = "ttP";
            this.ttP.Click += new System.EventHandler(this.ttP_Click);
            // 
            // ttLL
            // 
            resources.ApplyResources(this.ttLL, "ttLL");
            this.ttLL.Name = "ttLL";
            this.ttLL.Click += new System.EventHandler(this.ttLL_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            resources.ApplyResources(this.aboutToolStripMenuItem, "aboutToolStripMenuItem");
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.progressbar,
            this.toolStripStatusLabel1,
            this.lblStatus});
            resources.ApplyResources(this.statusStrip1, "statusStrip1");
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.SizingGrip = false;
            // 
            // progressbar
            // 
            resources.ApplyResources(this.progressbar, "progressbar");
            this.progressbar.Maximum = 10;
            this.progressbar.Name = "progressbar";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            resources.ApplyResources(this.toolStripStatusLabel1, "toolStripStatusLabel1");
            // 
            // lblStatus
            // 
            this.lblStatus.Name = "lblStatus";
            resources.ApplyResources(this.lblStatus, "lblStatus");
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            this.label3.Values.Text = resources.GetString("label3.Values.Text");
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            this.label1.Values.Text = resources.GetString("label1.Values.Text");
            // 
            // numWidth
            // 
            resources.ApplyResources(this.numWidth, "numWidth");
            this.numWidth.Maximum = new decimal(new int[] {
            30000,
            0,
            0,
            0});
            this.numWidth.Name = "numWidth";
            this.toolTip1.SetToolTip(this.numWidth, resources.GetString("numWidth.ToolTip"));
            // 
            // numHeight
            // 
            resources.ApplyResources(this.numHeight, "numHeight");
            this.numHeight.Maximum = new decimal(new int[] {
            30000,
            0,
            0,
            0});
            this.numHeight.Name = "numHeight";
            this.toolTip1.SetToolTip(this.numHeight, resources.GetString("numHeight.ToolTip"));
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            this.label8.Values.Text = resources.GetString("label8.Values.Text");
            // 
            // drpMeasure
            // 
            this.drpMeasure.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.drpMeasure.DropDownWidth = 76;
            this.drpMeasure.Items.AddRange(new object[] {
            resources.GetString("drpMeasure.Items"),
            resources.GetString("drpMeasure.Items1"),
            resources.GetString("drpMeasure.Items2"),
            resources.GetString("drpMeasure.Items3")});
            resources.ApplyResources(this.drpMeasure, "drpMeasure");
            this.drpMeasure.Name = "drpMeasure";
            this.toolTip1.SetToolTip(this.drpMeasure, resources.GetString("drpMeasure.ToolTip"));
            // 
            // groupBoxNewDimensions
            // 
            resources.ApplyResources(this.groupBoxNewDimensions, "groupBoxNewDimensions");
            this.groupBoxNewDimensions.Controls.Add(this.drpMeasure);
            this.groupBoxNewDimensions.Controls.Add(this.label8);
            this.groupBoxNewDimensions.Controls.Add(this.numHeight);
            this.groupBoxNewDimensions.Controls.Add(this.numWidth);
            this.groupBoxNewDimensions.Controls.Add(this.label1);
            this.groupBoxNewDimensions.Controls.Add(this.label3);
            this.groupBoxNewDimensions.Name = "groupBoxNewDimensions";
            this.groupBoxNewDimensions.TabStop = false;
            // 
            // rdHeight
            // 
            resources.ApplyResources(this.rdHeight, "rdHeight");
            this.rdHeight.Name = "rdHeight";
            this.toolTip1.SetToolTip(this.rdHeight, resources.GetString("rdHeight.ToolTip"));
            this.rdHeight.Values.Text = resources.GetString("rdHeight.Values.Text");
            this.rdHeight.CheckedChanged += new System.EventHandler(this.rd_CheckedChanged);
            // 
            // rdBoth
            // 
            resources.ApplyResources(this.rdBoth, "rdBoth");
            this.rdBoth.Name = "rdBoth";
            this.toolTip1.SetToolTip(this.rdBoth, resources.GetString("rdBoth.ToolTip"));
            this.rdBoth.Values.Text = resources.GetString("rdBoth.Values.Text");
            this.rdBoth.CheckedChanged += new System.EventHandler(this.rd_CheckedChanged);
            // 
            // rdWidth
            // 
            this.rdWidth.Checked = true;
            resources.ApplyResources(this.rdWidth, "rdWidth");
            this.rdWidth.Name = "rdWidth";
            this.toolTip1.SetToolTip(this.rdWidth, resources.GetString("rdWidth.ToolTip"));
            this.rdWidth.Values.Text = resources.GetString("rdWidth.Values.Text");
            this.rdWidth.CheckedChanged += new System.EventHandler(this.rd_CheckedChanged);
            // 
            // groupBoxResizeMode
            // 
            resources.ApplyResources(this.groupBoxResizeMode, "groupBoxResizeMode");
            this.groupBoxResizeMode.Controls.Add(this.rdWidth);
            this.groupBoxResizeMode.Controls.Add(this.rdBoth);
            this.groupBoxResizeMode.Controls.Add(this.rdHeight);
            this.groupBoxResizeMode.Name = "groupBoxResizeMode";
            this.groupBoxResizeMode.TabStop = false;
            // 
            // txtOutput
            // 
            resources.ApplyResources(this.txtOutput, "txtOutput");
            this.txtOutput.Name = "txtOutput";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            this.label5.Values.Text = resources.GetString("label5.Values.Text");
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            this.label6.Values.Text = resources.GetString("label6.Values.Text");
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            this.label9.Values.Text = resources.GetString("label9.Values.Text");
            // 
            // lblNewName
            // 
            resources.ApplyResources(this.lblNewName, "lblNewName");
            this.lblNewName.Name = "lblNewName";
            this.toolTip1.SetToolTip(this.lblNewName, resources.GetString("lblNewName.ToolTip"));
            this.lblNewName.Values.Text = resources.GetString("lblNewName.Values.Text");
            // 
            // groupBoxFileNaming
            // 
            resources.ApplyResources(this.groupBoxFileNaming, "groupBoxFileNaming");
            this.groupBoxFileNaming.Controls.Add(this.lblNewName);
            this.groupBoxFileNaming.Controls.Add(this.label9);
            this.groupBoxFileNaming.Controls.Add(this.txtSuffix);
            this.groupBoxFileNaming.Controls.Add(this.txtPrefix);
            this.groupBoxFileNaming.Controls.Add(this.label6);
            this.groupBoxFileNaming.Controls.Add(this.label5);
            this.groupBoxFileNaming.Name = "groupBoxFileNaming";
            this.groupBoxFileNaming.TabStop = false;
            // 
            // txtSuffix
            // 
            resources.ApplyResources(this.txtSuffix, "txtSuffix");
            this.txtSuffix.Name = "txtSuffix";
            this.toolTip1.SetToolTip(this.txtSuffix, resources.GetString("txtSuffix.ToolTip"));
            this.txtSuffix.TextChanged += new System.EventHandler(this.txtPrefix_TextChanged);
            // 
            // txtPrefix
            // 
            resources.ApplyResources(this.txtPrefix, "txtPrefix");
            this.txtPrefix.Name = "txtPrefix";
            this.toolTip1.SetToolTip(this.txtPrefix, resources.GetString("txtPrefix.ToolTip"));
            this.txtPrefix.TextChanged += new System.EventHandler(this.txtPrefix_TextChanged);
            // 
            // trackBar1
            // 
            resources.ApplyResources(this.trackBar1, "trackBar1");
            this.trackBar1.Maximum = 100;
            this.trackBar1.Minimum = 1;
            this.trackBar1.Name = "trackBar1";
            this.trackBar1.TickStyle = System.Windows.Forms.TickStyle.None;
            this.toolTip1.SetToolTip(this.trackBar1, resources.GetString("trackBar1.ToolTip"));
            this.trackBar1.Value = 100;
            // 
            // lblQuality
            // 
            resources.ApplyResources(this.lblQuality, "lblQuality");
            this.lblQuality.Name = "lblQuality";
            this.lblQuality.Values.Text = resources.GetString("lblQuality.Values.Text");
            // 
            // groupBoxQuality
            // 
            resources.ApplyResources(this.groupBoxQuality, "groupBoxQuality");
            this.groupBoxQuality.Controls.Add(this.lblQuality);
            this.groupBoxQuality.Controls.Add(this.trackBar1);
            this.groupBoxQuality.Name = "groupBoxQuality";
            this.groupBoxQuality.TabStop = false;
            // 
            // btnAdd
            // 
            resources.ApplyResources(this.btnAdd, "btnAdd");
            this.btnAdd.Name = "btnAdd";
            this.toolTip1.SetToolTip(this.btnAdd, resources.GetString("btnAdd.ToolTip"));
            this.btnAdd.Values.Text = resources.GetString("btnAdd.Values.Text");
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // lblImages
            // 
            resources.ApplyResources(this.lblImages, "lblImages");
            this.lblImages.Name = "lblImages";
            this.lblImages.Values.Text = resources.GetString("lblImages.Values.Text");
            // 
            // lblOutputDir
            // 
            resources.ApplyResources(this.lblOutputDir, "lblOutputDir");
            this.lblOutputDir.Name = "lblOutputDir";
            this.lblOutputDir.Values.Text = resources.GetString("lblOutputDir.Values.Text");
            // 
            // btnRemove
            // 
            resources.ApplyResources(this.btnRemove, "btnRemove");
            this.btnRemove.Name = "btnRemove";
            this.toolTip1.SetToolTip(this.btnRemove, resources.GetString("btnRemove.ToolTip"));
            this.btnRemove.Values.Text = resources.GetString("btnRemove.Values.Text");
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // btnClear
            // 
            resources.ApplyResources(this.btnClear, "btnClear");
            this.btnClear.Name = "btnClear";
            this.toolTip1.SetToolTip(this.btnClear, resources.GetString("btnClear.ToolTip"));
            this.btnClear.Values.Text = resources.GetString("btnClear.Values.Text");
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnBrowse
            // 
            resources.ApplyResources(this.btnBrowse, "btnBrowse");
            this.btnBrowse.Name = "btnBrowse";
            this.toolTip1.SetToolTip(this.btnBrowse, resources.GetString("btnBrowse.ToolTip"));
            this.btnBrowse.Values.Text = resources.GetString("btnBrowse.Values.Text");
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // btnStart
            // 
            resources.ApplyResources(this.btnStart, "btnStart");
            this.btnStart.Name = "btnStart";
            this.toolTip1.SetToolTip(this.btnStart, resources.GetString("btnStart.ToolTip"));
            this.btnStart.Values.Text = resources.GetString("btnStart.Values.Text");
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // timerGC
            // 
            this.timerGC.Enabled = true;
            this.timerGC.Interval = 30000;
            this.timerGC.Tick += new System.EventHandler(this.timerGC_Tick);
            // 
            // drpType
            // 
            this.drpType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.drpType.DropDownWidth = 250;
            this.drpType.Items.AddRange(new object[] {
            resources.GetString("drpType.Items"),
            resources.GetString("drpType.Items1"),
            resources.GetString("drpType.Items2"),
            resources.GetString("drpType.Items3"),
            resources.GetString("drpType.Items4"),
            resources.GetString("drpType.Items5"),
            resources.GetString("drpType.Items6"),
            resources.GetString("drpType.Items7"),
            resources.GetString("drpType.Items8"),
            resources.GetString("drpType.Items9"),
            resources.GetString("drpType.Items10"),
            resources.GetString("drpType.Items11"),
            resources.GetString("drpType.Items12"),
            resources.GetString("drpType.Items13"),
            resources.GetString("drpType.Items14"),
            resources.GetString("drpType.Items15"),
            resources.GetString("drpType.Items16"),
            resources.GetString("drpType.Items17"),
            resources.GetString("drpType.Items18"),
            resources.GetString("drpType.Items19"),
            resources.GetString("drpType.Items20"),
            resources.GetString("drpType.Items21"),
            resources.GetString("drpType.Items22"),
            resources.GetString("drpType.Items23"),
            resources.GetString("drpType.Items24"),
            resources.GetString("drpType.Items25"),
            resources.GetString("drpType.Items26"),
            resources.GetString("drpType.Items27"),
            resources.GetString("drpType.Items28"),
            resources.GetString("drpType.Items29"),
            resources.GetString("drpType.Items30"),
            resources.GetString("drpType.Items31"),
            resources.GetString("drpType.Items32"),
            resources.GetString("drpType.Items33"),
            resources.GetString("drpType.Items34"),
            resources.GetString("drpType.Items35"),
            resources.GetString("drpType.Items36"),
            resources.GetString("drpType.Items37"),
            resources.GetString("drpType.Items38"),
            resources.GetString("drpType.Items39"),
            resources.GetString("drpType.Items40"),
            resources.GetString("drpType.Items41"),
            resources.GetString("drpType.Items42"),
            resources.GetString("drpType.Items43"),
            resources.GetString("drpType.Items44"),
            resources.GetString("drpType.Items45"),
            resources.GetString("drpType.Items46"),
            resources.GetString("drpType.Items47"),
            resources.GetString("drpType.Items48"),
            resources.GetString("drpType.Items49"),
            resources.GetString("drpType.Items50"),
            resources.GetString("drpType.Items51"),
            resources.GetString("drpType.Items52"),
            resources.GetString("drpType.Items53"),
            resources.GetString("drpType.Items54"),
            resources.GetString("drpType.Items55"),
            resources.GetString("drpType.Items56"),
            resources.GetString("drpType.Items57"),
            resources.GetString("drpType.Items58"),
            resources.GetString("drpType.Items59"),
            resources.GetString("drpType.Items60"),
            resources.GetString("drpType.Items61"),
            resources.GetString("drpType.Items62"),
            resources.GetString("drpType.Items63"),
            resources.GetString("drpType.Items64"),
            resources.GetString("drpType.Items65"),
            resources.GetString("drpType.Items66"),
            resources.GetString("drpType.Items67"),
            resources.GetString("drpType.Items68"),
            resources.GetString("drpType.Items69"),
            resources.GetString("drpType.Items70"),
            resources.GetString("drpType.Items71"),
            resources.GetString("drpType.Items72"),
            resources.GetString("drpType.Items73"),
            resources.GetString("drpType.Items74"),
            resources.GetString("drpType.Items75"),
            resources.GetString("drpType.Items76"),
            resources.GetString("drpType.Items77"),
            resources.GetString("drpType.Items78"),
            resources.GetString("drpType.Items79"),
            resources.GetString("drpType.Items80"),
            resources.GetString("drpType.Items81"),
            resources.GetString("drpType.Items82"),
            resources.GetString("drpType.Items83"),
            resources.GetString("drpType.Items84"),
            resources.GetString("drpType.Items85"),
            resources.GetString("drpType.Items86"),
            resources.GetString("drpType.Items87"),
            resources.GetString("drpType.Items88"),
            resources.GetString("drpType.Items89"),
            resources.GetString("drpType.Items90"),
            resources.GetString("drpType.Items91"),
            resources.GetString("drpType.Items92"),
            resources.GetString("drpType.Items93"),
            resources.GetString("drpType.Items94"),
            resources.GetString("drpType.Items95"),
            resources.GetString("drpType.Items96")});
            resources.ApplyResources(this.drpType, "drpType");
            this.drpType.Name = "drpType";
            this.toolTip1.SetToolTip(this.drpType, resources.GetString("drpType.ToolTip"));
            // 
            // groupBoxFileType
            // 
            resources.ApplyResources(this.groupBoxFileType, "groupBoxFileType");
            this.groupBoxFileType.Controls.Add(this.drpType);
            this.groupBoxFileType.Name = "groupBoxFileType";
            this.groupBoxFileType.TabStop = false;
            // 
            // btnAddFolder
            // 
            resources.ApplyResources(this.btnAddFolder, "btnAddFolder");
            this.btnAddFolder.Name = "btnAddFolder";
            this.toolTip1.SetToolTip(this.btnAddFolder, resources.GetString("btnAddFolder.ToolTip"));
            this.btnAddFolder.Values.Text = resources.GetString("btnAddFolder.Values.Text");
            this.btnAddFolder.Click += new System.EventHandler(this.btnAddFolder_Click);
            // 
            // headerAdvanced
            // 
            resources.ApplyResources(this.headerAdvanced, "headerAdvanced");
            this.headerAdvanced.ButtonSpecs.AddRange(new ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup[] {
            this.buttonSpecHeaderGroup1});
            this.headerAdvanced.Collapsed = true;
            this.headerAdvanced.HeaderPositionPrimary = ComponentFactory.Krypton.Toolkit.VisualOrientation.Right;
            this.headerAdvanced.HeaderVisibleSecondary = false;
            this.headerAdvanced.Name = "headerAdvanced";
            // 
            // headerAdvanced.Panel
            // 
            this.headerAdvanced.Panel.Controls.Add(this.headerFit);
            this.headerAdvanced.Panel.Controls.Add(this.headerNaming);
            this.headerAdvanced.Panel.Controls.Add(this.headerRotate);
            this.headerAdvanced.Panel.Controls.Add(this.headerFlip);
            this.headerAdvanced.ValuesPrimary.Heading = resources.GetString("headerAdvanced.ValuesPrimary.Heading");
            this.headerAdvanced.ValuesPrimary.Image = Bulk_Image_Resizer.Properties.Resources.Options_16;
            this.headerAdvanced.CollapsedChanged += new System.EventHandler(this.headerAdvanced_CollapsedChanged);
            this.headerAdvanced.Click += new System.EventHandler(this.headerAdvanced_Click);
            // 
            // buttonSpecHeaderGroup1
            // 
            resources.ApplyResources(this.buttonSpecHeaderGroup1, "buttonSpecHeaderGroup1");
            this.buttonSpecHeaderGroup1.UniqueName = "12AE77F7C8C8400E12AE77F7C8C8400E";
            // 
            // headerFit
            // 
            resources.ApplyResources(this.headerFit, "headerFit");
            this.headerFit.ButtonSpecs.AddRange(new ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup[] {
            this.buttonSpecHeaderGroup5});
            this.headerFit.HeaderPositionSecondary = ComponentFactory.Krypton.Toolkit.VisualOrientation.Top;
            this.headerFit.HeaderStylePrimary = ComponentFactory.Krypton.Toolkit.HeaderStyle.Secondary;
            this.headerFit.HeaderVisibleSecondary = false;
            this.headerFit.Name = "headerFit";
            // 
            // headerFit.Panel
            // 
            this.headerFit.Panel.Controls.Add(this.chkFitImage);
            this.headerFit.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottom;
            this.headerFit.ValuesPrimary.Heading = resources.GetString("headerFit.ValuesPrimary.Heading");
            this.headerFit.ValuesPrimary.Image = ((System.Drawing.Image)(resources.GetObject("headerFit.ValuesPrimary.Image")));
            // 
            // buttonSpecHeaderGroup5
            // 
            resources.ApplyResources(this.buttonSpecHeaderGroup5, "buttonSpecHeaderGroup5");
            this.buttonSpecHeaderGroup5.UniqueName = "5962F169F40842F05962F169F40842F0";
            // 
            // chkFitImage
            // 
            this.chkFitImage.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            resources.ApplyResources(this.chkFitImage, "chkFitImage");
            this.chkFitImage.Name = "chkFitImage";
            this.chkFitImage.Values.Text = resources.GetString("chkFitImage.Values.Text");
            // 
            // headerNaming
            // 
            resources.ApplyResources(this.headerNaming, "headerNaming");
            this.headerNaming.ButtonSpecs.AddRange(new ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup[] {
            this.buttonSpecHeaderGroup4});
            this.headerNaming.HeaderPositionSecondary = ComponentFactory.Krypton.Toolkit.VisualOrientation.Top;
            this.headerNaming.HeaderStylePrimary = ComponentFactory.Krypton.Toolkit.HeaderStyle.Secondary;
            this.headerNaming.HeaderVisibleSecondary = false;
            this.headerNaming.Name = "headerNaming";
            // 
            // headerNaming.Panel
            // 
            this.headerNaming.Panel.Controls.Add(this.chkCounter);
            this.headerNaming.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottom;
            this.headerNaming.ValuesPrimary.Heading = resources.GetString("headerNaming.ValuesPrimary.Heading");
            this.headerNaming.ValuesPrimary.Image = ((System.Drawing.Image)(resources.GetObject("headerNaming.ValuesPrimary.Image")));
            // 
            // buttonSpecHeaderGroup4
            // 
            resources.ApplyResources(this.buttonSpecHeaderGroup4, "buttonSpecHeaderGroup4");
            this.buttonSpecHeaderGroup4.UniqueName = "5962F169F40842F05962F169F40842F0";
            // 
            // chkCounter
            // 
            this.chkCounter.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            resources.ApplyResources(this.chkCounter, "chkCounter");
            this.chkCounter.Name = "chkCounter";
            this.chkCounter.Values.Text = resources.GetString("chkCounter.Values.Text");
            // 
            // headerRotate
            // 
            this.headerRotate.ButtonSpecs.AddRange(new ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup[] {
            this.buttonSpecHeaderGroup3});
            resources.ApplyResources(this.headerRotate, "headerRotate");
            this.headerRotate.HeaderPositionSecondary = ComponentFactory.Krypton.Toolkit.VisualOrientation.Top;
            this.headerRotate.HeaderStylePrimary = ComponentFactory.Krypton.Toolkit.HeaderStyle.Secondary;
            this.headerRotate.HeaderVisibleSecondary = false;
            this.headerRotate.Name = "headerRotate";
            // 
            // headerRotate.Panel
            // 
            this.headerRotate.Panel.Controls.Add(this.panel1);
            this.headerRotate.Panel.Controls.Add(this.rotateCustomValue);
            this.headerRotate.Panel.Controls.Add(this.rotateCustom);
            this.headerRotate.Panel.Controls.Add(this.rotate270);
            this.headerRotate.Panel.Controls.Add(this.rotate180);
            this.headerRotate.Panel.Controls.Add(this.rotate90);
            this.headerRotate.Panel.Controls.Add(this.rotateNone);
            this.headerRotate.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottom;
            this.headerRotate.ValuesPrimary.Heading = resources.GetString("headerRotate.ValuesPrimary.Heading");
            this.headerRotate.ValuesPrimary.Image = ((System.Drawing.Image)(resources.GetObject("headerRotate.ValuesPrimary.Image")));
            this.headerRotate.CollapsedChanged += new System.EventHandler(this.headerRotate_CollapsedChanged);
            // 
            // buttonSpecHeaderGroup3
            // 
            resources.ApplyResources(this.buttonSpecHeaderGroup3, "buttonSpecHeaderGroup3");
            this.buttonSpecHeaderGroup3.UniqueName = "5962F169F40842F05962F169F40842F0";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.rotateCounter);
            this.panel1.Controls.Add(this.rotateClockwise);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // rotateCounter
            // 
            resources.ApplyResources(this.rotateCounter, "rotateCounter");
            this.rotateCounter.Name = "rotateCounter";
            this.rotateCounter.Values.Text = resources.GetString("rotateCounter.Values.Text");
            // 
            // rotateClockwise
            // 
            this.rotateClockwise.Checked = true;
            resources.ApplyResources(this.rotateClockwise, "rotateClockwise");
            this.rotateClockwise.Name = "rotateClockwise";
            this.rotateClockwise.Values.Text = resources.GetString("rotateClockwise.Values.Text");
            // 
            // rotateCustomValue
            // 
            resources.ApplyResources(this.rotateCustomValue, "rotateCustomValue");
            this.rotateCustomValue.Maximum = new decimal(new int[] {
            359,
            0,
            0,
            0});
            this.rotateCustomValue.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.rotateCustomValue.Name = "rotateCustomValue";
            this.rotateCustomValue.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // rotateCustom
            // 
            resources.ApplyResources(this.rotateCustom, "rotateCustom");
            this.rotateCustom.Name = "rotateCustom";
            this.rotateCustom.Values.Text = resources.GetString("rotateCustom.Values.Text");
            this.rotateCustom.CheckedChanged += new System.EventHandler(this.rotateCustom_CheckedChanged);
            // 
            // rotate270
            // 
            resources.ApplyResources(this.rotate270, "rotate270");
            this.rotate270.Name = "rotate270";
            this.rotate270.Values.Text = resources.GetString("rotate270.Values.Text");
            // 
            // rotate180
            // 
            resources.ApplyResources(this.rotate180, "rotate180");
            this.rotate180.Name = "rotate180";
            this.rotate180.Values.Text = resources.GetString("rotate180.Values.Text");
            // 
            // rotate90
            // 
            resources.ApplyResources(this.rotate90, "rotate90");
            this.rotate90.Name = "rotate90";
            this.rotate90.Values.Text = resources.GetString("rotate90.Values.Text");
            // 
            // rotateNone
            // 
            this.rotateNone.Checked = true;
            resources.ApplyResources(this.rotateNone, "rotateNone");
            this.rotateNone.Name = "rotateNone";
            this.rotateNone.Values.Text = resources.GetString("rotateNone.Values.Text");
            // 
            // headerFlip
            // 
            this.headerFlip.ButtonSpecs.AddRange(new ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup[] {
            this.buttonSpecHeaderGroup2});
            resources.ApplyResources(this.headerFlip, "headerFlip");
            this.headerFlip.HeaderPositionSecondary = ComponentFactory.Krypton.Toolkit.VisualOrientation.Top;
            this.headerFlip.HeaderStylePrimary = ComponentFactory.Krypton.Toolkit.HeaderStyle.Secondary;
            this.headerFlip.HeaderVisibleSecondary = false;
            this.headerFlip.Name = "headerFlip";
            // 
            // headerFlip.Panel
            // 
            this.headerFlip.Panel.Controls.Add(this.flipVertically);
            this.headerFlip.Panel.Controls.Add(this.flipHorizontally);
            this.headerFlip.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.None;
            this.headerFlip.ValuesPrimary.Heading = resources.GetString("headerFlip.ValuesPrimary.Heading");
            this.headerFlip.ValuesPrimary.Image = ((System.Drawing.Image)(resources.GetObject("headerFlip.ValuesPrimary.Image")));
            this.headerFlip.CollapsedChanged += new System.EventHandler(this.headerFlip_CollapsedChanged);
            // 
            // buttonSpecHeaderGroup2
            // 
            resources.ApplyResources(this.buttonSpecHeaderGroup2, "buttonSpecHeaderGroup2");
            this.buttonSpecHeaderGroup2.UniqueName = "5962F169F40842F05962F169F40842F0";
            // 
            // flipVertically
            // 
            this.flipVertically.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            resources.ApplyResources(this.flipVertically, "flipVertically");
            this.flipVertically.Name = "flipVertically";
            this.flipVertically.Values.Text = resources.GetString("flipVertically.Values.Text");
            // 
            // flipHorizontally
            // 
            this.flipHorizontally.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            resources.ApplyResources(this.flipHorizontally, "flipHorizontally");
            this.flipHorizontally.Name = "flipHorizontally";
            this.flipHorizontally.Values.Text = resources.GetString("flipHorizontally.Values.Text");
            // 
            // dgFiles
            // 
            this.dgFiles.AllowDrop = true;
            this.dgFiles.AllowUserToAddRows = false;
            this.dgFiles.AllowUserToDeleteRows = false;
            this.dgFiles.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(240, 244, 253);
            this.dgFiles.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            resources.ApplyResources(this.dgFiles, "dgFiles");
            this.dgFiles.AutoGenerateColumns = false;
            this.dgFiles.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.imageDataGridViewTextBoxColumn,
            this.fileNameDataGridViewTextBoxColumn,
            this.fileTypeDataGridViewTextBoxColumn,
            this.folderDataGridViewTextBoxColumn});
            this.dgFiles.ContextMenuStrip = this.contextMenuStrip1;
            this.dgFiles.DataSource = this.dataTableFilesBindingSource;
            this.dgFiles.Name = "dgFiles";
            this.dgFiles.ReadOnly = true;
            this.dgFiles.RowHeadersVisible = false;
            this.dgFiles.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgFiles.ShowCellErrors = false;
            this.dgFiles.ShowCellToolTips = false;
            this.dgFiles.ShowEditingIcon = false;
            this.dgFiles.ShowRowErrors = false;
            this.dgFiles.StateCommon.Background.Color1 = System.Drawing.Color.White;
            this.dgFiles.StateCommon.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundList;
            this.dgFiles.StateSelected.DataCell.Back.Color1 = System.Drawing.Color.FromArgb(51, 153, 255);
            this.dgFiles.StateSelected.DataCell.Content.Color1 = System.Drawing.SystemColors.Window;
            this.dgFiles.DragDrop += new System.Windows.Forms.DragEventHandler(this.dgFiles_DragDrop);
            this.dgFiles.DragEnter += new System.Windows.Forms.DragEventHandler(this.dgFiles_DragEnter);
            this.dgFiles.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgFiles_KeyDown);
            this.dgFiles.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dgFiles_MouseClick);
            this.dgFiles.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgFiles_MouseDown);
            // 
            // imageDataGridViewTextBoxColumn
            // 
            this.imageDataGridViewTextBoxColumn.DataPropertyName = "Image";
            resources.ApplyResources(this.imageDataGridViewTextBoxColumn, "imageDataGridViewTextBoxColumn");
            this.imageDataGridViewTextBoxColumn.Name = "imageDataGridViewTextBoxColumn";
            this.imageDataGridViewTextBoxColumn.ReadOnly = true;
            this.imageDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.imageDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // fileNameDataGridViewTextBoxColumn
            // 
            this.fileNameDataGridViewTextBoxColumn.DataPropertyName = "FileName";
            resources.ApplyResources(this.fileNameDataGridViewTextBoxColumn, "fileNameDataGridViewTextBoxColumn");
            this.fileNameDataGridViewTextBoxColumn.Name = "fileNameDataGridViewTextBoxColumn";
            this.fileNameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // fileTypeDataGridViewTextBoxColumn
            // 
            this.fileTypeDataGridViewTextBoxColumn.DataPropertyName = "FileType";
            resources.ApplyResources(this.fileTypeDataGridViewTextBoxColumn, "fileTypeDataGridViewTextBoxColumn");
            this.fileTypeDataGridViewTextBoxColumn.Name = "fileTypeDataGridViewTextBoxColumn";
            this.fileTypeDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // folderDataGridViewTextBoxColumn
            // 
            this.folderDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.folderDataGridViewTextBoxColumn.DataPropertyName = "Folder";
            resources.ApplyResources(this.folderDataGridViewTextBoxColumn, "folderDataGridViewTextBoxColumn");
            this.folderDataGridViewTextBoxColumn.Name = "folderDataGridViewTextBoxColumn";
            this.folderDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // contextMenuStrip1
            // 
            resources.ApplyResources(this.contextMenuStrip1, "contextMenuStrip1");
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openFileToolStripMenuItem,
            this.toolStripSeparator3,
            this.clearSelectionToolStripMenuItem,
            this.selectAllFilesToolStripMenuItem,
            this.toolStripSeparator4,
            this.addFilesToolStripMenuItem,
            this.addFolderToolStripMenuItem1,
            this.toolStripSeparator5,
            this.removeFileToolStripMenuItem,
            this.removeAllToolStripMenuItem,
            this.toolStripSeparator6,
            this.openFolderToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // openFileToolStripMenuItem
            // 
            this.openFileToolStripMenuItem.Image = Bulk_Image_Resizer.Properties.Resources.ViewImage_Large;
            this.openFileToolStripMenuItem.Name = "openFileToolStripMenuItem";
            resources.ApplyResources(this.openFileToolStripMenuItem, "openFileToolStripMenuItem");
            this.openFileToolStripMenuItem.Click += new System.EventHandler(this.openFileToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            // 
            // clearSelectionToolStripMenuItem
            // 
            this.clearSelectionToolStripMenuItem.Name = "clearSelectionToolStripMenuItem";
            resources.ApplyResources(this.clearSelectionToolStripMenuItem, "clearSelectionToolStripMenuItem");
            this.clearSelectionToolStripMenuItem.Click += new System.EventHandler(this.clearSelectionToolStripMenuItem_Click);
            // 
            // selectAllFilesToolStripMenuItem
            // 
            this.selectAllFilesToolStripMenuItem.Image = Bulk_Image_Resizer.Properties.Resources.SelectAll_Large;
            this.selectAllFilesToolStripMenuItem.Name = "selectAllFilesToolStripMenuItem";
            resources.ApplyResources(this.selectAllFilesToolStripMenuItem, "selectAllFilesToolStripMenuItem");
            this.selectAllFilesToolStripMenuItem.Click += new System.EventHandler(this.selectAllFilesToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            resources.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
            // 
            // addFilesToolStripMenuItem
            // 
            this.addFilesToolStripMenuItem.Image = Bulk_Image_Resizer.Properties.Resources.Pictures_Large;
            this.addFilesToolStripMenuItem.Name = "addFilesToolStripMenuItem";
            resources.ApplyResources(this.addFilesToolStripMenuItem, "addFilesToolStripMenuItem");
            this.addFilesToolStripMenuItem.Click += new System.EventHandler(this.addFilesToolStripMenuItem_Click);
            // 
            // addFolderToolStripMenuItem1
            // 
            this.addFolderToolStripMenuItem1.Image = Bulk_Image_Resizer.Properties.Resources.Folder_Large;
            this.addFolderToolStripMenuItem1.Name = "addFolderToolStripMenuItem1";
            resources.ApplyResources(this.addFolderToolStripMenuItem1, "addFolderToolStripMenuItem1");
            this.addFolderToolStripMenuItem1.Click += new System.EventHandler(this.addFolderToolStripMenuItem1_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            resources.ApplyResources(this.toolStripSeparator5, "toolStripSeparator5");
            // 
            // removeFileToolStripMenuItem
            // 
            this.removeFileToolStripMenuItem.Image = Bulk_Image_Resizer.Properties.Resources.Remove_Large;
            this.removeFileToolStripMenuItem.Name = "removeFileToolStripMenuItem";
            resources.ApplyResources(this.removeFileToolStripMenuItem, "removeFileToolStripMenuItem");
            this.removeFileToolStripMenuItem.Click += new System.EventHandler(this.removeFileToolStripMenuItem_Click);
            // 
            // removeAllToolStripMenuItem
            // 
            this.removeAllToolStripMenuItem.Image = Bulk_Image_Resizer.Properties.Resources.RemoveAll_Large;
            this.removeAllToolStripMenuItem.Name = "removeAllToolStripMenuItem";
            resources.ApplyResources(this.removeAllToolStripMenuItem, "removeAllToolStripMenuItem");
            this.removeAllToolStripMenuItem.Click += new System.EventHandler(this.removeAllToolStripMenuItem_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            resources.ApplyResources(this.toolStripSeparator6, "toolStripSeparator6");
            // 
            // openFolderToolStripMenuItem
            // 
            this.openFolderToolStripMenuItem.Image = Bulk_Image_Resizer.Properties.Resources.OpenFolder_Large;
            this.openFolderToolStripMenuItem.Name = "openFolderToolStripMenuItem";
            resources.ApplyResources(this.openFolderToolStripMenuItem, "openFolderToolStripMenuItem");
            this.openFolderToolStripMenuItem.Click += new System.EventHandler(this.openFolderToolStripMenuItem_Click);
            // 
            // dataTableFilesBindingSource
            // 
            this.dataTableFilesBindingSource.DataMember = "DataTableFiles";
            this.dataTableFilesBindingSource.DataSource = this.filesDataSet;
            // 
            // filesDataSet
            // 
            this.filesDataSet.DataSetName = "FilesDataSet";
            this.filesDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // kryptonPanel1
            // 
            resources.ApplyResources(this.kryptonPanel1, "kryptonPanel1");
            this.kryptonPanel1.Controls.Add(this.dgFiles);
            this.kryptonPanel1.Name = "kryptonPanel1";
            // 
            // dataGridViewImageColumn1
            // 
            this.dataGridViewImageColumn1.DataPropertyName = "Image";
            resources.ApplyResources(this.dataGridViewImageColumn1, "dataGridViewImageColumn1");
            this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            this.dataGridViewImageColumn1.ReadOnly = true;
            this.dataGridViewImageColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewImageColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // dataGridViewImageColumn2
            // 
            this.dataGridViewImageColumn2.DataPropertyName = "Image";
            resources.ApplyResources(this.dataGridViewImageColumn2, "dataGridViewImageColumn2");
            this.dataGridViewImageColumn2.Name = "dataGridViewImageColumn2";
            this.dataGridViewImageColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewImageColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // dataGridViewImageColumn3
            // 
            this.dataGridViewImageColumn3.DataPropertyName = "Image";
            resources.ApplyResources(this.dataGridViewImageColumn3, "dataGridViewImageColumn3");
            this.dataGridViewImageColumn3.Name = "dataGridViewImageColumn3";
            this.dataGridViewImageColumn3.ReadOnly = true;
            this.dataGridViewImageColumn3.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewImageColumn3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // dataGridViewImageColumn4
            // 
            this.dataGridViewImageColumn4.DataPropertyName = "Image";
            resources.ApplyResources(this.dataGridViewImageColumn4, "dataGridViewImageColumn4");
            this.dataGridViewImageColumn4.Name = "dataGridViewImageColumn4";
            this.dataGridViewImageColumn4.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewImageColumn4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // dataGridViewImageColumn5
            // 
            this.dataGridViewImageColumn5.DataPropertyName = "Image";
            resources.ApplyResources(this.dataGridViewImageColumn5, "dataGridViewImageColumn5");
            this.dataGridViewImageColumn5.Name = "dataGridViewImageColumn5";
            this.dataGridViewImageColumn5.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewImageColumn5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // dataGridViewImageColumn6
            // 
            this.dataGridViewImageColumn6.DataPropertyName = "Image";
            resources.ApplyResources(this.dataGridViewImageColumn6, "dataGridViewImageColumn6");
            this.dataGridViewImageColumn6.Name = "dataGridViewImageColumn6";
            this.dataGridViewImageColumn6.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewImageColumn6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // kryptonPanel2
            // 
            this.kryptonPanel2.Controls.Add(this.groupBoxResizeMode);
            this.kryptonPanel2.Controls.Add(this.groupBoxNewDimensions);
            this.kryptonPanel2.Controls.Add(this.groupBoxFileNaming);
            this.kryptonPanel2.Controls.Add(this.groupBoxQuality);
            this.kryptonPanel2.Controls.Add(this.btnStart);
            this.kryptonPanel2.Controls.Add(this.groupBoxFileType);
            resources.ApplyResources(this.kryptonPanel2, "kryptonPanel2");
            this.kryptonPanel2.Name = "kryptonPanel2";
            this.kryptonPanel2.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            // 
            // kryptonPanel3
            // 
            this.kryptonPanel3.Controls.Add(this.btnAddFolder);
            this.kryptonPanel3.Controls.Add(this.kryptonPanel1);
            this.kryptonPanel3.Controls.Add(this.lblOutputDir);
            this.kryptonPanel3.Controls.Add(this.btnAdd);
            this.kryptonPanel3.Controls.Add(this.btnBrowse);
            this.kryptonPanel3.Controls.Add(this.txtOutput);
            this.kryptonPanel3.Controls.Add(this.btnClear);
            this.kryptonPanel3.Controls.Add(this.btnRemove);
            this.kryptonPanel3.Controls.Add(this.lblImages);
            resources.ApplyResources(this.kryptonPanel3, "kryptonPanel3");
            this.kryptonPanel3.Name = "kryptonPanel3";
            this.kryptonPanel3.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            // 
            // dataGridViewImageColumn7
            // 
            this.dataGridViewImageColumn7.DataPropertyName = "Image";
            resources.ApplyResources(this.dataGridViewImageColumn7, "dataGridViewImageColumn7");
            this.dataGridViewImageColumn7.Name = "dataGridViewImageColumn7";
            this.dataGridViewImageColumn7.ReadOnly = true;
            this.dataGridViewImageColumn7.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewImageColumn7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // dataGridViewImageColumn8
            // 
            this.dataGridViewImageColumn8.DataPropertyName = "Image";
            resources.ApplyResources(this.dataGridViewImageColumn8, "dataGridViewImageColumn8");
            this.dataGridViewImageColumn8.Name = "dataGridViewImageColumn8";
            this.dataGridViewImageColumn8.ReadOnly = true;
            this.dataGridViewImageColumn8.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewImageColumn8.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // dataGridViewImageColumn9
            // 
            this.dataGridViewImageColumn9.DataPropertyName = "Image";
            resources.ApplyResources(this.dataGridViewImageColumn9, "dataGridViewImageColumn9");
            this.dataGridViewImageColumn9.Name = "dataGridViewImageColumn9";
            this.dataGridViewImageColumn9.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewImageColumn9.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // dataGridViewImageColumn10
            // 
            this.dataGridViewImageColumn10.DataPropertyName = "Image";
            resources.ApplyResources(this.dataGridViewImageColumn10, "dataGridViewImageColumn10");
            this.dataGridViewImageColumn10.Name = "dataGridViewImageColumn10";
            this.dataGridViewImageColumn10.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewImageColumn10.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // dataGridViewImageColumn11
            // 
            this.dataGridViewImageColumn11.DataPropertyName = "Image";
            resources.ApplyResources(this.dataGridViewImageColumn11, "dataGridViewImageColumn11");
            this.dataGridViewImageColumn11.Name = "dataGridViewImageColumn11";
            this.dataGridViewImageColumn11.ReadOnly = true;
            this.dataGridViewImageColumn11.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewImageColumn11.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // dataGridViewImageColumn12
            // 
            this.dataGridViewImageColumn12.DataPropertyName = "Image";
            resources.ApplyResources(this.dataGridViewImageColumn12, "dataGridViewImageColumn12");
            this.dataGridViewImageColumn12.Name = "dataGridViewImageColumn12";
            this.dataGridViewImageColumn12.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewImageColumn12.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // dataGridViewImageColumn13
            // 
            this.dataGridViewImageColumn13.DataPropertyName = "Image";
            resources.ApplyResources(this.dataGridViewImageColumn13, "dataGridViewImageColumn13");
            this.dataGridViewImageColumn13.Name = "dataGridViewImageColumn13";
            this.dataGridViewImageColumn13.ReadOnly = true;
            this.dataGridViewImageColumn13.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewImageColumn13.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // dataGridViewImageColumn14
            // 
            this.dataGridViewImageColumn14.DataPropertyName = "Image";
            resources.ApplyResources(this.dataGridViewImageColumn14, "dataGridViewImageColumn14");
            this.dataGridViewImageColumn14.Name = "dataGridViewImageColumn14";
            this.dataGridViewImageColumn14.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewImageColumn14.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // dataGridViewImageColumn15
            // 
            this.dataGridViewImageColumn15.DataPropertyName = "Image";
            resources.ApplyResources(this.dataGridViewImageColumn15, "dataGridViewImageColumn15");
            this.dataGridViewImageColumn15.Name = "dataGridViewImageColumn15";
            this.dataGridViewImageColumn15.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewImageColumn15.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // ImageResizer
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.kryptonPanel3);
            this.Controls.Add(this.kryptonPanel2);
            this.Controls.Add(this.headerAdvanced);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "ImageResizer";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ImageResizer_FormClosing);
            this.Load += new System.EventHandler(this.ImageResizer_Load);
            this.Resize += new System.EventHandler(this.ImageResizer_Resize);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.drpMeasure)).EndInit();
            this.groupBoxNewDimensions.ResumeLayout(false);
            this.groupBoxNewDimensions.PerformLayout();
            this.groupBoxResizeMode.ResumeLayout(false);
            this.groupBoxResizeMode.PerformLayout();
            this.groupBoxFileNaming.ResumeLayout(false);
            this.groupBoxFileNaming.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).EndInit();
            this.groupBoxQuality.ResumeLayout(false);
            this.groupBoxQuality.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.drpType)).EndInit();
            this.groupBoxFileType.ResumeLayout(false);
            this.headerAdvanced.Panel.ResumeLayout(false);
            this.headerAdvanced.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.headerAdvanced)).EndInit();
            this.headerAdvanced.ResumeLayout(false);
            this.headerFit.Panel.ResumeLayout(false);
            this.headerFit.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.headerFit)).EndInit();
            this.headerFit.ResumeLayout(false);
            this.headerNaming.Panel.ResumeLayout(false);
            this.headerNaming.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.headerNaming)).EndInit();
            this.headerNaming.ResumeLayout(false);
            this.headerRotate.Panel.ResumeLayout(false);
            this.headerRotate.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.headerRotate)).EndInit();
            this.headerRotate.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.headerFlip.Panel.ResumeLayout(false);
            this.headerFlip.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.headerFlip)).EndInit();
            this.headerFlip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgFiles)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataTableFilesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.filesDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).EndInit();
            this.kryptonPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel3)).EndInit();
            this.kryptonPanel3.ResumeLayout(false);
            this.kryptonPanel3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem menuToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripProgressBar progressbar;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel lblStatus;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel label3;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel label1;
        private ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown numWidth;
        private ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown numHeight;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel label8;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox drpMeasure;
        private System.Windows.Forms.GroupBox groupBoxNewDimensions;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton rdHeight;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton rdBoth;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton rdWidth;
        private System.Windows.Forms.GroupBox groupBoxResizeMode;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtOutput;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel label5;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel label6;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel label9;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblNewName;
        private System.Windows.Forms.GroupBox groupBoxFileNaming;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtSuffix;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtPrefix;
        private System.Windows.Forms.TrackBar trackBar1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblQuality;
        private System.Windows.Forms.GroupBox groupBoxQuality;
        private ComponentFactory.Krypton.Toolkit.KryptonManager kryptonManager1;
        private System.Windows.Forms.ToolStripMenuItem optionsToolStripMenuItem;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnAdd;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblImages;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblOutputDir;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnRemove;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnClear;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnBrowse;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnStart;
        private System.Windows.Forms.Timer timerGC;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox drpType;
        private System.Windows.Forms.GroupBox groupBoxFileType;
        private System.Windows.Forms.ToolStripMenuItem optionsToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem sendFeedbackToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ToolStripSeparator ttS;
        private System.Windows.Forms.ToolStripMenuItem ttP;
        private System.Windows.Forms.ToolStripMenuItem ttLL;
        private System.Windows.Forms.ToolStripMenuItem addFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup headerAdvanced;
        private ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup buttonSpecHeaderGroup1;
        private ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup headerFlip;
        private ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup buttonSpecHeaderGroup2;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox flipVertically;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox flipHorizontally;
        private ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup headerRotate;
        private ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup buttonSpecHeaderGroup3;
        private ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown rotateCustomValue;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton rotateCustom;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton rotate270;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton rotate180;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton rotate90;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton rotateNone;
        private System.Windows.Forms.Panel panel1;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton rotateClockwise;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton rotateCounter;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridView dgFiles;
        private System.Windows.Forms.BindingSource dataTableFilesBindingSource;
        private FilesDataSet filesDataSet;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem openFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem clearSelectionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem selectAllFilesToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem addFilesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addFolderToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem removeFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem removeAllToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem openFolderToolStripMenuItem;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn1;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn2;
        private ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup headerNaming;
        private ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup buttonSpecHeaderGroup4;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox chkCounter;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn3;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn4;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn5;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn6;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn7;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel2;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel3;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnAddFolder;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn8;
        private System.Windows.Forms.ToolStripMenuItem addFolderToolStripMenuItem;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn9;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn10;
        private ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup headerFit;
        private ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup buttonSpecHeaderGroup5;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox chkFitImage;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn11;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn12;
        private System.Windows.Forms.ToolStripMenuItem themeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem menuOffice2010Blue;
        private System.Windows.Forms.ToolStripMenuItem menuOffice2010Silver;
        private System.Windows.Forms.ToolStripMenuItem menuOffice2010Black;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripMenuItem menuOffice2007Blue;
        private System.Windows.Forms.ToolStripMenuItem menuOffice2007Silver;
        private System.Windows.Forms.ToolStripMenuItem menuOffice2007Black;
        private System.Windows.Forms.ToolStripMenuItem menuOffice2003;
        private System.Windows.Forms.ToolStripMenuItem menuSparkleBlue;
        private System.Windows.Forms.ToolStripMenuItem menuSystem;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn13;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn14;
        private System.Windows.Forms.DataGridViewImageColumn imageDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn fileNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn fileTypeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn folderDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn15;
    }
}
