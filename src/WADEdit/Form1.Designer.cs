namespace WADEdit
{
    partial class Form1
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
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
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.wADsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.packToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.unpackToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.unpackAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tDXToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.packToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.unpackToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.deckToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.createToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.saveProjectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loadProjectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tvRessources = new System.Windows.Forms.TreeView();
            this.txbFile = new System.Windows.Forms.TextBox();
            this.pnlWorking = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tpDataBrowser = new System.Windows.Forms.TabPage();
            this.tpDeckEditor = new System.Windows.Forms.TabPage();
            this.pvCardPreview = new WADEdit.PreviewControl();
            this.lbxDeck = new System.Windows.Forms.ListBox();
            this.lbxUnlock = new System.Windows.Forms.ListBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnClearUnlocks = new System.Windows.Forms.Button();
            this.btnClearDeck = new System.Windows.Forms.Button();
            this.lblUnlockCount = new System.Windows.Forms.Label();
            this.lblCardCount = new System.Windows.Forms.Label();
            this.btnIn = new System.Windows.Forms.Button();
            this.btnOut = new System.Windows.Forms.Button();
            this.btnUnlockIn = new System.Windows.Forms.Button();
            this.btnUnlockOut = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txbDeckName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.lblDeckName = new System.Windows.Forms.Label();
            this.txbCardText = new System.Windows.Forms.TextBox();
            this.txbPath = new System.Windows.Forms.TextBox();
            this.lbxCards = new System.Windows.Forms.ListBox();
            this.tpDeckStatistics = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lbxIllustrations = new System.Windows.Forms.ListBox();
            this.lbxTextures = new System.Windows.Forms.ListBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.txbPreviewCard = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txbPackageName = new System.Windows.Forms.TextBox();
            this.txbDeckboxImage = new System.Windows.Forms.TextBox();
            this.ndUID = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.cbxGreen = new System.Windows.Forms.CheckBox();
            this.cbxBlack = new System.Windows.Forms.CheckBox();
            this.cbxWhite = new System.Windows.Forms.CheckBox();
            this.cbxBlue = new System.Windows.Forms.CheckBox();
            this.cbxRed = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.ndSyn = new System.Windows.Forms.NumericUpDown();
            this.ndFlex = new System.Windows.Forms.NumericUpDown();
            this.ndSpeed = new System.Windows.Forms.NumericUpDown();
            this.ndSize = new System.Windows.Forms.NumericUpDown();
            this.menuStrip1.SuspendLayout();
            this.pnlWorking.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tpDataBrowser.SuspendLayout();
            this.tpDeckEditor.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tpDeckStatistics.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ndUID)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ndSyn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ndFlex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ndSpeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ndSize)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.wADsToolStripMenuItem,
            this.tDXToolStripMenuItem,
            this.deckToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(814, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // wADsToolStripMenuItem
            // 
            this.wADsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.packToolStripMenuItem,
            this.toolStripSeparator1,
            this.unpackToolStripMenuItem,
            this.unpackAllToolStripMenuItem});
            this.wADsToolStripMenuItem.Name = "wADsToolStripMenuItem";
            this.wADsToolStripMenuItem.Size = new System.Drawing.Size(48, 20);
            this.wADsToolStripMenuItem.Text = "WADs";
            // 
            // packToolStripMenuItem
            // 
            this.packToolStripMenuItem.Name = "packToolStripMenuItem";
            this.packToolStripMenuItem.Size = new System.Drawing.Size(133, 22);
            this.packToolStripMenuItem.Text = "Pack";
            this.packToolStripMenuItem.Click += new System.EventHandler(this.packToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(130, 6);
            // 
            // unpackToolStripMenuItem
            // 
            this.unpackToolStripMenuItem.Name = "unpackToolStripMenuItem";
            this.unpackToolStripMenuItem.Size = new System.Drawing.Size(133, 22);
            this.unpackToolStripMenuItem.Text = "Unpack";
            this.unpackToolStripMenuItem.Click += new System.EventHandler(this.unpackToolStripMenuItem_Click);
            // 
            // unpackAllToolStripMenuItem
            // 
            this.unpackAllToolStripMenuItem.Name = "unpackAllToolStripMenuItem";
            this.unpackAllToolStripMenuItem.Size = new System.Drawing.Size(133, 22);
            this.unpackAllToolStripMenuItem.Text = "Unpack all";
            this.unpackAllToolStripMenuItem.Click += new System.EventHandler(this.unpackAllToolStripMenuItem_Click);
            // 
            // tDXToolStripMenuItem
            // 
            this.tDXToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.packToolStripMenuItem1,
            this.unpackToolStripMenuItem1});
            this.tDXToolStripMenuItem.Name = "tDXToolStripMenuItem";
            this.tDXToolStripMenuItem.Size = new System.Drawing.Size(38, 20);
            this.tDXToolStripMenuItem.Text = "TDX";
            // 
            // packToolStripMenuItem1
            // 
            this.packToolStripMenuItem1.Name = "packToolStripMenuItem1";
            this.packToolStripMenuItem1.Size = new System.Drawing.Size(120, 22);
            this.packToolStripMenuItem1.Text = "Pack";
            this.packToolStripMenuItem1.Click += new System.EventHandler(this.packToolStripMenuItem1_Click);
            // 
            // unpackToolStripMenuItem1
            // 
            this.unpackToolStripMenuItem1.Name = "unpackToolStripMenuItem1";
            this.unpackToolStripMenuItem1.Size = new System.Drawing.Size(120, 22);
            this.unpackToolStripMenuItem1.Text = "Unpack";
            this.unpackToolStripMenuItem1.Click += new System.EventHandler(this.unpackToolStripMenuItem1_Click);
            // 
            // deckToolStripMenuItem
            // 
            this.deckToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.createToolStripMenuItem,
            this.toolStripSeparator2,
            this.saveProjectToolStripMenuItem,
            this.loadProjectToolStripMenuItem});
            this.deckToolStripMenuItem.Name = "deckToolStripMenuItem";
            this.deckToolStripMenuItem.Size = new System.Drawing.Size(42, 20);
            this.deckToolStripMenuItem.Text = "Deck";
            // 
            // createToolStripMenuItem
            // 
            this.createToolStripMenuItem.Name = "createToolStripMenuItem";
            this.createToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.createToolStripMenuItem.Text = "Create";
            this.createToolStripMenuItem.Click += new System.EventHandler(this.createToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(143, 6);
            // 
            // saveProjectToolStripMenuItem
            // 
            this.saveProjectToolStripMenuItem.Name = "saveProjectToolStripMenuItem";
            this.saveProjectToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.saveProjectToolStripMenuItem.Text = "Save Project";
            this.saveProjectToolStripMenuItem.Click += new System.EventHandler(this.saveProjectToolStripMenuItem_Click);
            // 
            // loadProjectToolStripMenuItem
            // 
            this.loadProjectToolStripMenuItem.Name = "loadProjectToolStripMenuItem";
            this.loadProjectToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.loadProjectToolStripMenuItem.Text = "Load Project";
            this.loadProjectToolStripMenuItem.Click += new System.EventHandler(this.loadProjectToolStripMenuItem_Click);
            // 
            // tvRessources
            // 
            this.tvRessources.Dock = System.Windows.Forms.DockStyle.Left;
            this.tvRessources.Location = new System.Drawing.Point(3, 3);
            this.tvRessources.Name = "tvRessources";
            this.tvRessources.Size = new System.Drawing.Size(240, 495);
            this.tvRessources.TabIndex = 1;
            this.tvRessources.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvRessources_AfterSelect);
            // 
            // txbFile
            // 
            this.txbFile.BackColor = System.Drawing.SystemColors.Window;
            this.txbFile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txbFile.Location = new System.Drawing.Point(243, 3);
            this.txbFile.Multiline = true;
            this.txbFile.Name = "txbFile";
            this.txbFile.ReadOnly = true;
            this.txbFile.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txbFile.Size = new System.Drawing.Size(560, 495);
            this.txbFile.TabIndex = 2;
            // 
            // pnlWorking
            // 
            this.pnlWorking.Controls.Add(this.label1);
            this.pnlWorking.Location = new System.Drawing.Point(249, 202);
            this.pnlWorking.Name = "pnlWorking";
            this.pnlWorking.Size = new System.Drawing.Size(259, 34);
            this.pnlWorking.TabIndex = 3;
            this.pnlWorking.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(63, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(143, 24);
            this.label1.TabIndex = 0;
            this.label1.Text = "Please Wait ...";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tpDataBrowser);
            this.tabControl1.Controls.Add(this.tpDeckEditor);
            this.tabControl1.Controls.Add(this.tpDeckStatistics);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 24);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(814, 527);
            this.tabControl1.TabIndex = 4;
            // 
            // tpDataBrowser
            // 
            this.tpDataBrowser.Controls.Add(this.txbFile);
            this.tpDataBrowser.Controls.Add(this.tvRessources);
            this.tpDataBrowser.Location = new System.Drawing.Point(4, 22);
            this.tpDataBrowser.Name = "tpDataBrowser";
            this.tpDataBrowser.Padding = new System.Windows.Forms.Padding(3);
            this.tpDataBrowser.Size = new System.Drawing.Size(806, 501);
            this.tpDataBrowser.TabIndex = 0;
            this.tpDataBrowser.Text = "Data Browser";
            this.tpDataBrowser.UseVisualStyleBackColor = true;
            // 
            // tpDeckEditor
            // 
            this.tpDeckEditor.Controls.Add(this.pvCardPreview);
            this.tpDeckEditor.Controls.Add(this.lbxDeck);
            this.tpDeckEditor.Controls.Add(this.lbxUnlock);
            this.tpDeckEditor.Controls.Add(this.panel2);
            this.tpDeckEditor.Controls.Add(this.panel1);
            this.tpDeckEditor.Controls.Add(this.txbCardText);
            this.tpDeckEditor.Controls.Add(this.txbPath);
            this.tpDeckEditor.Controls.Add(this.lbxCards);
            this.tpDeckEditor.Location = new System.Drawing.Point(4, 22);
            this.tpDeckEditor.Name = "tpDeckEditor";
            this.tpDeckEditor.Padding = new System.Windows.Forms.Padding(3);
            this.tpDeckEditor.Size = new System.Drawing.Size(806, 501);
            this.tpDeckEditor.TabIndex = 1;
            this.tpDeckEditor.Text = "Deck Editor";
            this.tpDeckEditor.UseVisualStyleBackColor = true;
            // 
            // pvCardPreview
            // 
            this.pvCardPreview.Location = new System.Drawing.Point(548, 155);
            this.pvCardPreview.Name = "pvCardPreview";
            this.pvCardPreview.Size = new System.Drawing.Size(216, 317);
            this.pvCardPreview.TabIndex = 2;
            this.pvCardPreview.Visible = false;
            // 
            // lbxDeck
            // 
            this.lbxDeck.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbxDeck.FormattingEnabled = true;
            this.lbxDeck.Location = new System.Drawing.Point(251, 29);
            this.lbxDeck.Name = "lbxDeck";
            this.lbxDeck.Size = new System.Drawing.Size(281, 368);
            this.lbxDeck.Sorted = true;
            this.lbxDeck.TabIndex = 8;
            this.lbxDeck.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lbxCards_MouseDoubleClick);
            this.lbxDeck.SelectedIndexChanged += new System.EventHandler(this.lbxCards_SelectedIndexChanged);
            // 
            // lbxUnlock
            // 
            this.lbxUnlock.Dock = System.Windows.Forms.DockStyle.Right;
            this.lbxUnlock.FormattingEnabled = true;
            this.lbxUnlock.Location = new System.Drawing.Point(532, 29);
            this.lbxUnlock.Name = "lbxUnlock";
            this.lbxUnlock.Size = new System.Drawing.Size(271, 368);
            this.lbxUnlock.TabIndex = 13;
            this.lbxUnlock.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lbxCards_MouseDoubleClick);
            this.lbxUnlock.SelectedIndexChanged += new System.EventHandler(this.lbxCards_SelectedIndexChanged);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btnClearUnlocks);
            this.panel2.Controls.Add(this.btnClearDeck);
            this.panel2.Controls.Add(this.lblUnlockCount);
            this.panel2.Controls.Add(this.lblCardCount);
            this.panel2.Controls.Add(this.btnIn);
            this.panel2.Controls.Add(this.btnOut);
            this.panel2.Controls.Add(this.btnUnlockIn);
            this.panel2.Controls.Add(this.btnUnlockOut);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Location = new System.Drawing.Point(215, 29);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(36, 374);
            this.panel2.TabIndex = 12;
            // 
            // btnClearUnlocks
            // 
            this.btnClearUnlocks.Location = new System.Drawing.Point(3, 288);
            this.btnClearUnlocks.Name = "btnClearUnlocks";
            this.btnClearUnlocks.Size = new System.Drawing.Size(27, 23);
            this.btnClearUnlocks.TabIndex = 10;
            this.btnClearUnlocks.Text = "{}";
            this.btnClearUnlocks.UseVisualStyleBackColor = true;
            this.btnClearUnlocks.Click += new System.EventHandler(this.btnClearUnlocks_Click);
            // 
            // btnClearDeck
            // 
            this.btnClearDeck.Location = new System.Drawing.Point(3, 138);
            this.btnClearDeck.Name = "btnClearDeck";
            this.btnClearDeck.Size = new System.Drawing.Size(27, 23);
            this.btnClearDeck.TabIndex = 9;
            this.btnClearDeck.Text = "{}";
            this.btnClearDeck.UseVisualStyleBackColor = true;
            this.btnClearDeck.Click += new System.EventHandler(this.btnClearDeck_Click);
            // 
            // lblUnlockCount
            // 
            this.lblUnlockCount.Location = new System.Drawing.Point(4, 202);
            this.lblUnlockCount.Name = "lblUnlockCount";
            this.lblUnlockCount.Size = new System.Drawing.Size(27, 14);
            this.lblUnlockCount.TabIndex = 8;
            this.lblUnlockCount.Text = "0";
            this.lblUnlockCount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCardCount
            // 
            this.lblCardCount.Location = new System.Drawing.Point(4, 55);
            this.lblCardCount.Name = "lblCardCount";
            this.lblCardCount.Size = new System.Drawing.Size(27, 14);
            this.lblCardCount.TabIndex = 5;
            this.lblCardCount.Text = "0";
            this.lblCardCount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnIn
            // 
            this.btnIn.Location = new System.Drawing.Point(3, 72);
            this.btnIn.Name = "btnIn";
            this.btnIn.Size = new System.Drawing.Size(27, 23);
            this.btnIn.TabIndex = 4;
            this.btnIn.Text = "->";
            this.btnIn.UseVisualStyleBackColor = true;
            this.btnIn.Click += new System.EventHandler(this.btnIn_Click);
            // 
            // btnOut
            // 
            this.btnOut.Location = new System.Drawing.Point(3, 101);
            this.btnOut.Name = "btnOut";
            this.btnOut.Size = new System.Drawing.Size(27, 23);
            this.btnOut.TabIndex = 5;
            this.btnOut.Text = "<-";
            this.btnOut.UseVisualStyleBackColor = true;
            this.btnOut.Click += new System.EventHandler(this.btnOut_Click);
            // 
            // btnUnlockIn
            // 
            this.btnUnlockIn.Location = new System.Drawing.Point(3, 220);
            this.btnUnlockIn.Name = "btnUnlockIn";
            this.btnUnlockIn.Size = new System.Drawing.Size(27, 23);
            this.btnUnlockIn.TabIndex = 6;
            this.btnUnlockIn.Text = ">>";
            this.btnUnlockIn.UseVisualStyleBackColor = true;
            this.btnUnlockIn.Click += new System.EventHandler(this.btnUnlockIn_Click);
            // 
            // btnUnlockOut
            // 
            this.btnUnlockOut.Location = new System.Drawing.Point(3, 249);
            this.btnUnlockOut.Name = "btnUnlockOut";
            this.btnUnlockOut.Size = new System.Drawing.Size(27, 23);
            this.btnUnlockOut.TabIndex = 7;
            this.btnUnlockOut.Text = "<<";
            this.btnUnlockOut.UseVisualStyleBackColor = true;
            this.btnUnlockOut.Click += new System.EventHandler(this.btnUnlockOut_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.txbDeckName);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.lblDeckName);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(215, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(588, 26);
            this.panel1.TabIndex = 11;
            // 
            // txbDeckName
            // 
            this.txbDeckName.Location = new System.Drawing.Point(112, 3);
            this.txbDeckName.Name = "txbDeckName";
            this.txbDeckName.Size = new System.Drawing.Size(188, 20);
            this.txbDeckName.TabIndex = 12;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(330, 6);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(46, 13);
            this.label2.TabIndex = 11;
            this.label2.Text = "Unlocks";
            // 
            // lblDeckName
            // 
            this.lblDeckName.AutoSize = true;
            this.lblDeckName.Location = new System.Drawing.Point(42, 6);
            this.lblDeckName.Name = "lblDeckName";
            this.lblDeckName.Size = new System.Drawing.Size(64, 13);
            this.lblDeckName.TabIndex = 9;
            this.lblDeckName.Text = "Deck Name";
            // 
            // txbCardText
            // 
            this.txbCardText.BackColor = System.Drawing.SystemColors.Window;
            this.txbCardText.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txbCardText.Location = new System.Drawing.Point(215, 403);
            this.txbCardText.Multiline = true;
            this.txbCardText.Name = "txbCardText";
            this.txbCardText.ReadOnly = true;
            this.txbCardText.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txbCardText.Size = new System.Drawing.Size(588, 75);
            this.txbCardText.TabIndex = 1;
            // 
            // txbPath
            // 
            this.txbPath.BackColor = System.Drawing.SystemColors.Window;
            this.txbPath.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txbPath.Location = new System.Drawing.Point(215, 478);
            this.txbPath.Name = "txbPath";
            this.txbPath.ReadOnly = true;
            this.txbPath.Size = new System.Drawing.Size(588, 20);
            this.txbPath.TabIndex = 3;
            // 
            // lbxCards
            // 
            this.lbxCards.Dock = System.Windows.Forms.DockStyle.Left;
            this.lbxCards.FormattingEnabled = true;
            this.lbxCards.Location = new System.Drawing.Point(3, 3);
            this.lbxCards.Name = "lbxCards";
            this.lbxCards.Size = new System.Drawing.Size(212, 485);
            this.lbxCards.Sorted = true;
            this.lbxCards.TabIndex = 0;
            this.lbxCards.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lbxCards_MouseDoubleClick);
            this.lbxCards.SelectedIndexChanged += new System.EventHandler(this.lbxCards_SelectedIndexChanged);
            // 
            // tpDeckStatistics
            // 
            this.tpDeckStatistics.Controls.Add(this.groupBox1);
            this.tpDeckStatistics.Controls.Add(this.groupBox3);
            this.tpDeckStatistics.Controls.Add(this.groupBox2);
            this.tpDeckStatistics.Location = new System.Drawing.Point(4, 22);
            this.tpDeckStatistics.Name = "tpDeckStatistics";
            this.tpDeckStatistics.Padding = new System.Windows.Forms.Padding(3);
            this.tpDeckStatistics.Size = new System.Drawing.Size(806, 501);
            this.tpDeckStatistics.TabIndex = 2;
            this.tpDeckStatistics.Text = "Deck Statistics";
            this.tpDeckStatistics.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lbxIllustrations);
            this.groupBox1.Controls.Add(this.lbxTextures);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(286, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(517, 433);
            this.groupBox1.TabIndex = 27;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Ressources";
            // 
            // lbxIllustrations
            // 
            this.lbxIllustrations.Dock = System.Windows.Forms.DockStyle.Left;
            this.lbxIllustrations.FormattingEnabled = true;
            this.lbxIllustrations.Location = new System.Drawing.Point(3, 16);
            this.lbxIllustrations.Name = "lbxIllustrations";
            this.lbxIllustrations.Size = new System.Drawing.Size(250, 407);
            this.lbxIllustrations.TabIndex = 13;
            // 
            // lbxTextures
            // 
            this.lbxTextures.Dock = System.Windows.Forms.DockStyle.Right;
            this.lbxTextures.FormattingEnabled = true;
            this.lbxTextures.Location = new System.Drawing.Point(259, 16);
            this.lbxTextures.Name = "lbxTextures";
            this.lbxTextures.Size = new System.Drawing.Size(255, 407);
            this.lbxTextures.TabIndex = 14;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label11);
            this.groupBox3.Controls.Add(this.label10);
            this.groupBox3.Controls.Add(this.label9);
            this.groupBox3.Controls.Add(this.txbPreviewCard);
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Controls.Add(this.txbPackageName);
            this.groupBox3.Controls.Add(this.txbDeckboxImage);
            this.groupBox3.Controls.Add(this.ndUID);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.cbxGreen);
            this.groupBox3.Controls.Add(this.cbxBlack);
            this.groupBox3.Controls.Add(this.cbxWhite);
            this.groupBox3.Controls.Add(this.cbxBlue);
            this.groupBox3.Controls.Add(this.cbxRed);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox3.Location = new System.Drawing.Point(3, 3);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(283, 433);
            this.groupBox3.TabIndex = 29;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Basic";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(15, 364);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(70, 13);
            this.label11.TabIndex = 25;
            this.label11.Text = "Preview Card";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(15, 308);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(57, 13);
            this.label10.TabIndex = 24;
            this.label10.Text = "Box Image";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(14, 243);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(26, 13);
            this.label9.TabIndex = 23;
            this.label9.Text = "UID";
            // 
            // txbPreviewCard
            // 
            this.txbPreviewCard.Location = new System.Drawing.Point(53, 382);
            this.txbPreviewCard.Name = "txbPreviewCard";
            this.txbPreviewCard.Size = new System.Drawing.Size(188, 20);
            this.txbPreviewCard.TabIndex = 16;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(14, 84);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(71, 13);
            this.label8.TabIndex = 13;
            this.label8.Text = "Deck Color(s)";
            // 
            // txbPackageName
            // 
            this.txbPackageName.Location = new System.Drawing.Point(53, 43);
            this.txbPackageName.Name = "txbPackageName";
            this.txbPackageName.Size = new System.Drawing.Size(188, 20);
            this.txbPackageName.TabIndex = 11;
            // 
            // txbDeckboxImage
            // 
            this.txbDeckboxImage.Location = new System.Drawing.Point(52, 329);
            this.txbDeckboxImage.Name = "txbDeckboxImage";
            this.txbDeckboxImage.Size = new System.Drawing.Size(189, 20);
            this.txbDeckboxImage.TabIndex = 15;
            // 
            // ndUID
            // 
            this.ndUID.Location = new System.Drawing.Point(52, 266);
            this.ndUID.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.ndUID.Minimum = new decimal(new int[] {
            1001,
            0,
            0,
            0});
            this.ndUID.Name = "ndUID";
            this.ndUID.Size = new System.Drawing.Size(120, 20);
            this.ndUID.TabIndex = 17;
            this.ndUID.Value = new decimal(new int[] {
            1001,
            0,
            0,
            0});
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(15, 23);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(81, 13);
            this.label3.TabIndex = 12;
            this.label3.Text = "Package Name";
            // 
            // cbxGreen
            // 
            this.cbxGreen.AutoSize = true;
            this.cbxGreen.Location = new System.Drawing.Point(52, 205);
            this.cbxGreen.Name = "cbxGreen";
            this.cbxGreen.Size = new System.Drawing.Size(55, 17);
            this.cbxGreen.TabIndex = 22;
            this.cbxGreen.Text = "Green";
            this.cbxGreen.UseVisualStyleBackColor = true;
            // 
            // cbxBlack
            // 
            this.cbxBlack.AutoSize = true;
            this.cbxBlack.Location = new System.Drawing.Point(52, 115);
            this.cbxBlack.Name = "cbxBlack";
            this.cbxBlack.Size = new System.Drawing.Size(53, 17);
            this.cbxBlack.TabIndex = 18;
            this.cbxBlack.Text = "Black";
            this.cbxBlack.UseVisualStyleBackColor = true;
            // 
            // cbxWhite
            // 
            this.cbxWhite.AutoSize = true;
            this.cbxWhite.Location = new System.Drawing.Point(52, 183);
            this.cbxWhite.Name = "cbxWhite";
            this.cbxWhite.Size = new System.Drawing.Size(54, 17);
            this.cbxWhite.TabIndex = 21;
            this.cbxWhite.Text = "White";
            this.cbxWhite.UseVisualStyleBackColor = true;
            // 
            // cbxBlue
            // 
            this.cbxBlue.AutoSize = true;
            this.cbxBlue.Location = new System.Drawing.Point(52, 137);
            this.cbxBlue.Name = "cbxBlue";
            this.cbxBlue.Size = new System.Drawing.Size(47, 17);
            this.cbxBlue.TabIndex = 19;
            this.cbxBlue.Text = "Blue";
            this.cbxBlue.UseVisualStyleBackColor = true;
            // 
            // cbxRed
            // 
            this.cbxRed.AutoSize = true;
            this.cbxRed.Location = new System.Drawing.Point(52, 160);
            this.cbxRed.Name = "cbxRed";
            this.cbxRed.Size = new System.Drawing.Size(46, 17);
            this.cbxRed.TabIndex = 20;
            this.cbxRed.Text = "Red";
            this.cbxRed.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.ndSyn);
            this.groupBox2.Controls.Add(this.ndFlex);
            this.groupBox2.Controls.Add(this.ndSpeed);
            this.groupBox2.Controls.Add(this.ndSize);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox2.Location = new System.Drawing.Point(3, 436);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(800, 62);
            this.groupBox2.TabIndex = 28;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Deck Statistics";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(691, 20);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(25, 13);
            this.label7.TabIndex = 30;
            this.label7.Text = "Syn";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(476, 20);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(26, 13);
            this.label6.TabIndex = 29;
            this.label6.Text = "Flex";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(259, 20);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(38, 13);
            this.label5.TabIndex = 28;
            this.label5.Text = "Speed";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(63, 20);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(27, 13);
            this.label4.TabIndex = 27;
            this.label4.Text = "Size";
            // 
            // ndSyn
            // 
            this.ndSyn.Location = new System.Drawing.Point(648, 36);
            this.ndSyn.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.ndSyn.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.ndSyn.Name = "ndSyn";
            this.ndSyn.Size = new System.Drawing.Size(120, 20);
            this.ndSyn.TabIndex = 26;
            this.ndSyn.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // ndFlex
            // 
            this.ndFlex.Location = new System.Drawing.Point(441, 36);
            this.ndFlex.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.ndFlex.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.ndFlex.Name = "ndFlex";
            this.ndFlex.Size = new System.Drawing.Size(120, 20);
            this.ndFlex.TabIndex = 25;
            this.ndFlex.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // ndSpeed
            // 
            this.ndSpeed.Location = new System.Drawing.Point(224, 36);
            this.ndSpeed.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.ndSpeed.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.ndSpeed.Name = "ndSpeed";
            this.ndSpeed.Size = new System.Drawing.Size(120, 20);
            this.ndSpeed.TabIndex = 24;
            this.ndSpeed.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // ndSize
            // 
            this.ndSize.Location = new System.Drawing.Point(23, 36);
            this.ndSize.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.ndSize.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.ndSize.Name = "ndSize";
            this.ndSize.Size = new System.Drawing.Size(120, 20);
            this.ndSize.TabIndex = 23;
            this.ndSize.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(814, 551);
            this.Controls.Add(this.pnlWorking);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Form1";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "WADEdit";
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.pnlWorking.ResumeLayout(false);
            this.pnlWorking.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tpDataBrowser.ResumeLayout(false);
            this.tpDataBrowser.PerformLayout();
            this.tpDeckEditor.ResumeLayout(false);
            this.tpDeckEditor.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tpDeckStatistics.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ndUID)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ndSyn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ndFlex)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ndSpeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ndSize)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem wADsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem packToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem unpackToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem unpackAllToolStripMenuItem;
        private System.Windows.Forms.TreeView tvRessources;
        private System.Windows.Forms.TextBox txbFile;
        private System.Windows.Forms.ToolStripMenuItem tDXToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem packToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem unpackToolStripMenuItem1;
        private System.Windows.Forms.Panel pnlWorking;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tpDataBrowser;
        private System.Windows.Forms.TabPage tpDeckEditor;
        private System.Windows.Forms.ListBox lbxCards;
        private System.Windows.Forms.TextBox txbCardText;
        private PreviewControl pvCardPreview;
        private System.Windows.Forms.TextBox txbPath;
        private System.Windows.Forms.Button btnOut;
        private System.Windows.Forms.Button btnIn;
        private System.Windows.Forms.Button btnUnlockOut;
        private System.Windows.Forms.Button btnUnlockIn;
        private System.Windows.Forms.ListBox lbxDeck;
        private System.Windows.Forms.Label lblDeckName;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ListBox lbxUnlock;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ToolStripMenuItem deckToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem createToolStripMenuItem;
        private System.Windows.Forms.TabPage tpDeckStatistics;
        private System.Windows.Forms.TextBox txbDeckName;
        private System.Windows.Forms.TextBox txbPackageName;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ListBox lbxIllustrations;
        private System.Windows.Forms.ListBox lbxTextures;
        private System.Windows.Forms.TextBox txbPreviewCard;
        private System.Windows.Forms.TextBox txbDeckboxImage;
        private System.Windows.Forms.NumericUpDown ndUID;
        private System.Windows.Forms.CheckBox cbxBlack;
        private System.Windows.Forms.CheckBox cbxGreen;
        private System.Windows.Forms.CheckBox cbxWhite;
        private System.Windows.Forms.CheckBox cbxRed;
        private System.Windows.Forms.CheckBox cbxBlue;
        private System.Windows.Forms.NumericUpDown ndSyn;
        private System.Windows.Forms.NumericUpDown ndFlex;
        private System.Windows.Forms.NumericUpDown ndSpeed;
        private System.Windows.Forms.NumericUpDown ndSize;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label lblUnlockCount;
        private System.Windows.Forms.Label lblCardCount;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem saveProjectToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem loadProjectToolStripMenuItem;
        private System.Windows.Forms.Button btnClearUnlocks;
        private System.Windows.Forms.Button btnClearDeck;
    }
}
