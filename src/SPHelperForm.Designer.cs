namespace SPHelper
{
    partial class SPHelperForm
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SPHelperForm));
            this.mainMenuStrip = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.connectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.locateTableViewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tablesOnlyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewsOnlyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tablesandViewsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.actionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.generateInsertSPToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mainToolStrip = new System.Windows.Forms.ToolStrip();
            this.connectToolstripBtn = new System.Windows.Forms.ToolStripButton();
            this.mainStatusStrip = new System.Windows.Forms.StatusStrip();
            this.mainStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.connStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.loginInfoStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.dbStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.mainSplitContainer = new System.Windows.Forms.SplitContainer();
            this.tablePickerLB = new System.Windows.Forms.ListBox();
            this.leftPaneTopPanel = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tableChooseToolStrip = new System.Windows.Forms.ToolStrip();
            this.lookForTypeToolStripBtn = new System.Windows.Forms.ToolStripDropDownButton();
            this.showTablesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showViewsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.showTablesAndViewsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lookForToolStripLabel = new System.Windows.Forms.ToolStripLabel();
            this.tableFilterTB = new System.Windows.Forms.TextBox();
            this.chooseDBLabel = new System.Windows.Forms.Label();
            this.dbPickerCB = new System.Windows.Forms.ComboBox();
            this.leftPaneHeaderLabel = new System.Windows.Forms.Label();
            this.rightPanePanel = new System.Windows.Forms.Panel();
            this.rightPaneTabCtrl = new System.Windows.Forms.TabControl();
            this.schemaTab = new System.Windows.Forms.TabPage();
            this.schemaListView = new System.Windows.Forms.ListView();
            this.columnName = new System.Windows.Forms.ColumnHeader();
            this.dataType = new System.Windows.Forms.ColumnHeader();
            this.nullable = new System.Windows.Forms.ColumnHeader();
            this.size = new System.Windows.Forms.ColumnHeader();
            this.defaultVal = new System.Windows.Forms.ColumnHeader();
            this.idleTimer = new System.Windows.Forms.Timer(this.components);
            this.mainMenuStrip.SuspendLayout();
            this.mainToolStrip.SuspendLayout();
            this.mainStatusStrip.SuspendLayout();
            this.mainSplitContainer.Panel1.SuspendLayout();
            this.mainSplitContainer.Panel2.SuspendLayout();
            this.mainSplitContainer.SuspendLayout();
            this.leftPaneTopPanel.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tableChooseToolStrip.SuspendLayout();
            this.rightPanePanel.SuspendLayout();
            this.rightPaneTabCtrl.SuspendLayout();
            this.schemaTab.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainMenuStrip
            // 
            this.mainMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.viewToolStripMenuItem,
            this.actionsToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.mainMenuStrip.Location = new System.Drawing.Point(0, 0);
            this.mainMenuStrip.Name = "mainMenuStrip";
            this.mainMenuStrip.Size = new System.Drawing.Size(718, 24);
            this.mainMenuStrip.TabIndex = 0;
            this.mainMenuStrip.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.connectToolStripMenuItem,
            this.toolStripSeparator2,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(35, 20);
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // connectToolStripMenuItem
            // 
            this.connectToolStripMenuItem.Image = global::SPHelper.Properties.Resources.connectImage;
            this.connectToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.connectToolStripMenuItem.Name = "connectToolStripMenuItem";
            this.connectToolStripMenuItem.Size = new System.Drawing.Size(125, 22);
            this.connectToolStripMenuItem.Text = "&Connect";
            this.connectToolStripMenuItem.Click += new System.EventHandler(this.connectToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(122, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(125, 22);
            this.exitToolStripMenuItem.Text = "E&xit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // viewToolStripMenuItem
            // 
            this.viewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.locateTableViewToolStripMenuItem,
            this.toolStripSeparator4,
            this.tablesOnlyToolStripMenuItem,
            this.viewsOnlyToolStripMenuItem,
            this.tablesandViewsToolStripMenuItem});
            this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
            this.viewToolStripMenuItem.Size = new System.Drawing.Size(41, 20);
            this.viewToolStripMenuItem.Text = "&View";
            // 
            // locateTableViewToolStripMenuItem
            // 
            this.locateTableViewToolStripMenuItem.Name = "locateTableViewToolStripMenuItem";
            this.locateTableViewToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F)));
            this.locateTableViewToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.locateTableViewToolStripMenuItem.Text = "&Locate Table/View";
            this.locateTableViewToolStripMenuItem.Click += new System.EventHandler(this.locateTableViewToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(207, 6);
            // 
            // tablesOnlyToolStripMenuItem
            // 
            this.tablesOnlyToolStripMenuItem.Name = "tablesOnlyToolStripMenuItem";
            this.tablesOnlyToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.tablesOnlyToolStripMenuItem.Text = "&Tables only";
            this.tablesOnlyToolStripMenuItem.Click += new System.EventHandler(this.showTablesToolStripMenuItem_Click);
            // 
            // viewsOnlyToolStripMenuItem
            // 
            this.viewsOnlyToolStripMenuItem.Name = "viewsOnlyToolStripMenuItem";
            this.viewsOnlyToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.viewsOnlyToolStripMenuItem.Text = "&Views only";
            this.viewsOnlyToolStripMenuItem.Click += new System.EventHandler(this.showViewsToolStripMenuItem_Click);
            // 
            // tablesandViewsToolStripMenuItem
            // 
            this.tablesandViewsToolStripMenuItem.Name = "tablesandViewsToolStripMenuItem";
            this.tablesandViewsToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.tablesandViewsToolStripMenuItem.Text = "Tables &and views";
            this.tablesandViewsToolStripMenuItem.Click += new System.EventHandler(this.showTablesAndViewsMenuItem_Click);
            // 
            // actionsToolStripMenuItem
            // 
            this.actionsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.generateInsertSPToolStripMenuItem});
            this.actionsToolStripMenuItem.Name = "actionsToolStripMenuItem";
            this.actionsToolStripMenuItem.Size = new System.Drawing.Size(54, 20);
            this.actionsToolStripMenuItem.Text = "&Actions";
            // 
            // generateInsertSPToolStripMenuItem
            // 
            this.generateInsertSPToolStripMenuItem.Name = "generateInsertSPToolStripMenuItem";
            this.generateInsertSPToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.I)));
            this.generateInsertSPToolStripMenuItem.Size = new System.Drawing.Size(213, 22);
            this.generateInsertSPToolStripMenuItem.Text = "Generate Insert SP";
            this.generateInsertSPToolStripMenuItem.Click += new System.EventHandler(this.generateInsertSPToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(40, 20);
            this.helpToolStripMenuItem.Text = "&Help";
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(114, 22);
            this.aboutToolStripMenuItem.Text = "&About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // mainToolStrip
            // 
            this.mainToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.mainToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.connectToolstripBtn});
            this.mainToolStrip.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.mainToolStrip.Location = new System.Drawing.Point(0, 24);
            this.mainToolStrip.Name = "mainToolStrip";
            this.mainToolStrip.Size = new System.Drawing.Size(718, 25);
            this.mainToolStrip.TabIndex = 1;
            this.mainToolStrip.Text = "toolStrip1";
            // 
            // connectToolstripBtn
            // 
            this.connectToolstripBtn.Image = global::SPHelper.Properties.Resources.connectImage;
            this.connectToolstripBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.connectToolstripBtn.Name = "connectToolstripBtn";
            this.connectToolstripBtn.Size = new System.Drawing.Size(67, 22);
            this.connectToolstripBtn.Text = "Connect";
            this.connectToolstripBtn.Click += new System.EventHandler(this.connectToolstripBtn_Click);
            // 
            // mainStatusStrip
            // 
            this.mainStatusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mainStatusLabel,
            this.connStatusLabel,
            this.loginInfoStatusLabel,
            this.dbStatusLabel});
            this.mainStatusStrip.Location = new System.Drawing.Point(0, 476);
            this.mainStatusStrip.Name = "mainStatusStrip";
            this.mainStatusStrip.Size = new System.Drawing.Size(718, 22);
            this.mainStatusStrip.TabIndex = 2;
            this.mainStatusStrip.Text = "statusStrip1";
            // 
            // mainStatusLabel
            // 
            this.mainStatusLabel.Margin = new System.Windows.Forms.Padding(0);
            this.mainStatusLabel.Name = "mainStatusLabel";
            this.mainStatusLabel.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.mainStatusLabel.Size = new System.Drawing.Size(559, 22);
            this.mainStatusLabel.Spring = true;
            this.mainStatusLabel.Text = "Ready";
            this.mainStatusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // connStatusLabel
            // 
            this.connStatusLabel.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.connStatusLabel.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.connStatusLabel.Margin = new System.Windows.Forms.Padding(0);
            this.connStatusLabel.Name = "connStatusLabel";
            this.connStatusLabel.Size = new System.Drawing.Size(81, 22);
            this.connStatusLabel.Text = "Not connected";
            this.connStatusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // loginInfoStatusLabel
            // 
            this.loginInfoStatusLabel.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.loginInfoStatusLabel.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.loginInfoStatusLabel.Margin = new System.Windows.Forms.Padding(0);
            this.loginInfoStatusLabel.Name = "loginInfoStatusLabel";
            this.loginInfoStatusLabel.Size = new System.Drawing.Size(19, 22);
            this.loginInfoStatusLabel.Text = "--";
            this.loginInfoStatusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dbStatusLabel
            // 
            this.dbStatusLabel.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.dbStatusLabel.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.dbStatusLabel.Margin = new System.Windows.Forms.Padding(0);
            this.dbStatusLabel.Name = "dbStatusLabel";
            this.dbStatusLabel.Size = new System.Drawing.Size(44, 22);
            this.dbStatusLabel.Text = "master";
            this.dbStatusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mainSplitContainer
            // 
            this.mainSplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainSplitContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.mainSplitContainer.Location = new System.Drawing.Point(0, 49);
            this.mainSplitContainer.Name = "mainSplitContainer";
            // 
            // mainSplitContainer.Panel1
            // 
            this.mainSplitContainer.Panel1.Controls.Add(this.tablePickerLB);
            this.mainSplitContainer.Panel1.Controls.Add(this.leftPaneTopPanel);
            // 
            // mainSplitContainer.Panel2
            // 
            this.mainSplitContainer.Panel2.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.mainSplitContainer.Panel2.Controls.Add(this.rightPanePanel);
            this.mainSplitContainer.Size = new System.Drawing.Size(718, 427);
            this.mainSplitContainer.SplitterDistance = 194;
            this.mainSplitContainer.SplitterWidth = 3;
            this.mainSplitContainer.TabIndex = 3;
            this.mainSplitContainer.TabStop = false;
            // 
            // tablePickerLB
            // 
            this.tablePickerLB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePickerLB.FormattingEnabled = true;
            this.tablePickerLB.Location = new System.Drawing.Point(0, 111);
            this.tablePickerLB.Name = "tablePickerLB";
            this.tablePickerLB.Size = new System.Drawing.Size(194, 316);
            this.tablePickerLB.TabIndex = 5;
            this.tablePickerLB.SelectedIndexChanged += new System.EventHandler(this.tablePickerLB_SelectedIndexChanged);
            this.tablePickerLB.Click += new System.EventHandler(this.tablePickerLB_Click);
            // 
            // leftPaneTopPanel
            // 
            this.leftPaneTopPanel.Controls.Add(this.panel1);
            this.leftPaneTopPanel.Controls.Add(this.tableFilterTB);
            this.leftPaneTopPanel.Controls.Add(this.chooseDBLabel);
            this.leftPaneTopPanel.Controls.Add(this.dbPickerCB);
            this.leftPaneTopPanel.Controls.Add(this.leftPaneHeaderLabel);
            this.leftPaneTopPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.leftPaneTopPanel.Location = new System.Drawing.Point(0, 0);
            this.leftPaneTopPanel.Name = "leftPaneTopPanel";
            this.leftPaneTopPanel.Size = new System.Drawing.Size(194, 111);
            this.leftPaneTopPanel.TabIndex = 1;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.tableChooseToolStrip);
            this.panel1.Location = new System.Drawing.Point(3, 64);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(189, 26);
            this.panel1.TabIndex = 5;
            // 
            // tableChooseToolStrip
            // 
            this.tableChooseToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tableChooseToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lookForTypeToolStripBtn,
            this.lookForToolStripLabel});
            this.tableChooseToolStrip.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.tableChooseToolStrip.Location = new System.Drawing.Point(0, 0);
            this.tableChooseToolStrip.Name = "tableChooseToolStrip";
            this.tableChooseToolStrip.Size = new System.Drawing.Size(189, 25);
            this.tableChooseToolStrip.Stretch = true;
            this.tableChooseToolStrip.TabIndex = 3;
            this.tableChooseToolStrip.Text = "toolStrip1";
            // 
            // lookForTypeToolStripBtn
            // 
            this.lookForTypeToolStripBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.lookForTypeToolStripBtn.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.showTablesToolStripMenuItem,
            this.showViewsToolStripMenuItem,
            this.toolStripSeparator3,
            this.showTablesAndViewsMenuItem});
            this.lookForTypeToolStripBtn.Image = ((System.Drawing.Image)(resources.GetObject("lookForTypeToolStripBtn.Image")));
            this.lookForTypeToolStripBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.lookForTypeToolStripBtn.Name = "lookForTypeToolStripBtn";
            this.lookForTypeToolStripBtn.Size = new System.Drawing.Size(36, 22);
            this.lookForTypeToolStripBtn.Text = "List";
            // 
            // showTablesToolStripMenuItem
            // 
            this.showTablesToolStripMenuItem.Name = "showTablesToolStripMenuItem";
            this.showTablesToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
            this.showTablesToolStripMenuItem.Text = "Tables only";
            this.showTablesToolStripMenuItem.Click += new System.EventHandler(this.showTablesToolStripMenuItem_Click);
            // 
            // showViewsToolStripMenuItem
            // 
            this.showViewsToolStripMenuItem.Name = "showViewsToolStripMenuItem";
            this.showViewsToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
            this.showViewsToolStripMenuItem.Text = "Views only";
            this.showViewsToolStripMenuItem.Click += new System.EventHandler(this.showViewsToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(164, 6);
            // 
            // showTablesAndViewsMenuItem
            // 
            this.showTablesAndViewsMenuItem.Name = "showTablesAndViewsMenuItem";
            this.showTablesAndViewsMenuItem.Size = new System.Drawing.Size(167, 22);
            this.showTablesAndViewsMenuItem.Text = "Tables and views";
            this.showTablesAndViewsMenuItem.Click += new System.EventHandler(this.showTablesAndViewsMenuItem_Click);
            // 
            // lookForToolStripLabel
            // 
            this.lookForToolStripLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lookForToolStripLabel.Name = "lookForToolStripLabel";
            this.lookForToolStripLabel.Size = new System.Drawing.Size(71, 22);
            this.lookForToolStripLabel.Text = "Tables only";
            // 
            // tableFilterTB
            // 
            this.tableFilterTB.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableFilterTB.Location = new System.Drawing.Point(0, 90);
            this.tableFilterTB.Name = "tableFilterTB";
            this.tableFilterTB.Size = new System.Drawing.Size(194, 20);
            this.tableFilterTB.TabIndex = 4;
            this.tableFilterTB.TextChanged += new System.EventHandler(this.tableFilterTB_TextChanged);
            this.tableFilterTB.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tableFilterTB_KeyDown);
            // 
            // chooseDBLabel
            // 
            this.chooseDBLabel.AutoSize = true;
            this.chooseDBLabel.Location = new System.Drawing.Point(0, 25);
            this.chooseDBLabel.Name = "chooseDBLabel";
            this.chooseDBLabel.Size = new System.Drawing.Size(64, 13);
            this.chooseDBLabel.TabIndex = 1;
            this.chooseDBLabel.Text = "Choose &DB:";
            this.chooseDBLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dbPickerCB
            // 
            this.dbPickerCB.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dbPickerCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dbPickerCB.FormattingEnabled = true;
            this.dbPickerCB.Location = new System.Drawing.Point(0, 42);
            this.dbPickerCB.Name = "dbPickerCB";
            this.dbPickerCB.Size = new System.Drawing.Size(194, 21);
            this.dbPickerCB.TabIndex = 2;
            this.dbPickerCB.SelectedIndexChanged += new System.EventHandler(this.dbPickerCB_SelectedIndexChanged);
            // 
            // leftPaneHeaderLabel
            // 
            this.leftPaneHeaderLabel.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.leftPaneHeaderLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.leftPaneHeaderLabel.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.leftPaneHeaderLabel.Location = new System.Drawing.Point(0, 0);
            this.leftPaneHeaderLabel.Name = "leftPaneHeaderLabel";
            this.leftPaneHeaderLabel.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.leftPaneHeaderLabel.Size = new System.Drawing.Size(194, 20);
            this.leftPaneHeaderLabel.TabIndex = 0;
            this.leftPaneHeaderLabel.Text = "DB => Tables/Views";
            this.leftPaneHeaderLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // rightPanePanel
            // 
            this.rightPanePanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.rightPanePanel.Controls.Add(this.rightPaneTabCtrl);
            this.rightPanePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rightPanePanel.Location = new System.Drawing.Point(0, 0);
            this.rightPanePanel.Name = "rightPanePanel";
            this.rightPanePanel.Size = new System.Drawing.Size(521, 427);
            this.rightPanePanel.TabIndex = 0;
            // 
            // rightPaneTabCtrl
            // 
            this.rightPaneTabCtrl.Controls.Add(this.schemaTab);
            this.rightPaneTabCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rightPaneTabCtrl.Location = new System.Drawing.Point(0, 0);
            this.rightPaneTabCtrl.Name = "rightPaneTabCtrl";
            this.rightPaneTabCtrl.SelectedIndex = 0;
            this.rightPaneTabCtrl.Size = new System.Drawing.Size(517, 423);
            this.rightPaneTabCtrl.TabIndex = 0;
            // 
            // schemaTab
            // 
            this.schemaTab.Controls.Add(this.schemaListView);
            this.schemaTab.Location = new System.Drawing.Point(4, 22);
            this.schemaTab.Name = "schemaTab";
            this.schemaTab.Padding = new System.Windows.Forms.Padding(3);
            this.schemaTab.Size = new System.Drawing.Size(509, 397);
            this.schemaTab.TabIndex = 0;
            this.schemaTab.Text = "Schema";
            this.schemaTab.UseVisualStyleBackColor = true;
            // 
            // schemaListView
            // 
            this.schemaListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnName,
            this.dataType,
            this.nullable,
            this.size,
            this.defaultVal});
            this.schemaListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.schemaListView.FullRowSelect = true;
            this.schemaListView.GridLines = true;
            this.schemaListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.schemaListView.HideSelection = false;
            this.schemaListView.Location = new System.Drawing.Point(3, 3);
            this.schemaListView.MultiSelect = false;
            this.schemaListView.Name = "schemaListView";
            this.schemaListView.Size = new System.Drawing.Size(503, 391);
            this.schemaListView.TabIndex = 0;
            this.schemaListView.UseCompatibleStateImageBehavior = false;
            this.schemaListView.View = System.Windows.Forms.View.Details;
            // 
            // columnName
            // 
            this.columnName.Text = "Column Name";
            this.columnName.Width = 114;
            // 
            // dataType
            // 
            this.dataType.Text = "Data Type";
            this.dataType.Width = 98;
            // 
            // nullable
            // 
            this.nullable.Text = "Nullable";
            // 
            // size
            // 
            this.size.Text = "Size";
            // 
            // defaultVal
            // 
            this.defaultVal.Text = "Default Value";
            this.defaultVal.Width = 107;
            // 
            // idleTimer
            // 
            this.idleTimer.Interval = 20;
            this.idleTimer.Tick += new System.EventHandler(this.idleTimer_Tick);
            // 
            // SPHelperForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(718, 498);
            this.Controls.Add(this.mainSplitContainer);
            this.Controls.Add(this.mainStatusStrip);
            this.Controls.Add(this.mainToolStrip);
            this.Controls.Add(this.mainMenuStrip);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.mainMenuStrip;
            this.Name = "SPHelperForm";
            this.Text = "Quick Schema Viewer";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SPHelperForm_FormClosing);
            this.Load += new System.EventHandler(this.SPHelperForm_Load);
            this.mainMenuStrip.ResumeLayout(false);
            this.mainMenuStrip.PerformLayout();
            this.mainToolStrip.ResumeLayout(false);
            this.mainToolStrip.PerformLayout();
            this.mainStatusStrip.ResumeLayout(false);
            this.mainStatusStrip.PerformLayout();
            this.mainSplitContainer.Panel1.ResumeLayout(false);
            this.mainSplitContainer.Panel2.ResumeLayout(false);
            this.mainSplitContainer.ResumeLayout(false);
            this.leftPaneTopPanel.ResumeLayout(false);
            this.leftPaneTopPanel.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tableChooseToolStrip.ResumeLayout(false);
            this.tableChooseToolStrip.PerformLayout();
            this.rightPanePanel.ResumeLayout(false);
            this.rightPaneTabCtrl.ResumeLayout(false);
            this.schemaTab.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip mainMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStrip mainToolStrip;
        private System.Windows.Forms.StatusStrip mainStatusStrip;
        private System.Windows.Forms.ToolStripStatusLabel mainStatusLabel;
        private System.Windows.Forms.SplitContainer mainSplitContainer;
        private System.Windows.Forms.Label leftPaneHeaderLabel;
        private System.Windows.Forms.Panel leftPaneTopPanel;
        private System.Windows.Forms.ComboBox dbPickerCB;
        private System.Windows.Forms.Label chooseDBLabel;
        private System.Windows.Forms.TextBox tableFilterTB;
        private System.Windows.Forms.ListBox tablePickerLB;
        private System.Windows.Forms.Panel rightPanePanel;
        private System.Windows.Forms.ToolStripStatusLabel connStatusLabel;
        private System.Windows.Forms.ToolStripStatusLabel loginInfoStatusLabel;
        private System.Windows.Forms.ToolStripStatusLabel dbStatusLabel;
        private System.Windows.Forms.ToolStripButton connectToolstripBtn;
        private System.Windows.Forms.ToolStripMenuItem viewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem actionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem connectToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ToolStrip tableChooseToolStrip;
        private System.Windows.Forms.ToolStripLabel lookForToolStripLabel;
        private System.Windows.Forms.ToolStripDropDownButton lookForTypeToolStripBtn;
        private System.Windows.Forms.ToolStripMenuItem showViewsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem showTablesToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem showTablesAndViewsMenuItem;
        private System.Windows.Forms.TabControl rightPaneTabCtrl;
        private System.Windows.Forms.TabPage schemaTab;
        private System.Windows.Forms.ListView schemaListView;
        private System.Windows.Forms.ColumnHeader columnName;
        private System.Windows.Forms.ColumnHeader dataType;
        private System.Windows.Forms.ColumnHeader size;
        private System.Windows.Forms.ColumnHeader nullable;
        private System.Windows.Forms.ColumnHeader defaultVal;
        private System.Windows.Forms.ToolStripMenuItem locateTableViewToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem tablesOnlyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viewsOnlyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tablesandViewsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem generateInsertSPToolStripMenuItem;
        private System.Windows.Forms.Timer idleTimer;


    }
}
