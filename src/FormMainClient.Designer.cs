#pragma warning disable 1591

namespace Client
{
	partial class FormMainClient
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

#if false
		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMainClient));
			this.components = new System.ComponentModel.Container();
			this.menuStripMain = new System.Windows.Forms.MenuStrip();
			this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
			this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.serviceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.settingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
			this.startToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.stopToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.helpToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
			this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStrip = new System.Windows.Forms.ToolStrip();
			this.tsButtonOpen = new System.Windows.Forms.ToolStripButton();
			this.tsButtonSettings = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.tsButtonGo = new System.Windows.Forms.ToolStripButton();
			this.tsButtonStop = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.tsButtonHelp = new System.Windows.Forms.ToolStripButton();
			this.statusStrip = new System.Windows.Forms.StatusStrip();
			this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
			this.groupBoxNetStatistics = new System.Windows.Forms.GroupBox();
			this.lPacketsLostData = new System.Windows.Forms.Label();
			this.lPacketsLostTtl = new System.Windows.Forms.Label();
			this.lPacketsRxData = new System.Windows.Forms.Label();
			this.lPacketsRxTtl = new System.Windows.Forms.Label();
			this.lLastCmdStatTtl = new System.Windows.Forms.Label();
			this.lPacketsTxData = new System.Windows.Forms.Label();
			this.lLastCmdNmTtl = new System.Windows.Forms.Label();
			this.lPacketsTxTtl = new System.Windows.Forms.Label();
			this.lLastCmdStatData = new System.Windows.Forms.Label();
			this.lLastCmdNmData = new System.Windows.Forms.Label();
			this.groupBoxFileStatistics = new System.Windows.Forms.GroupBox();
			this.lCurrentStateData = new System.Windows.Forms.Label();
			this.lCurrentStateTtl = new System.Windows.Forms.Label();
			this.lLastStateData = new System.Windows.Forms.Label();
			this.lLastStateTtl = new System.Windows.Forms.Label();
			this.lFileSizeTtl = new System.Windows.Forms.Label();
			this.lFileNmTtl = new System.Windows.Forms.Label();
			this.lFileSizeData = new System.Windows.Forms.Label();
			this.lFileNmData = new System.Windows.Forms.Label();
			this.lTransferProgressTtl = new System.Windows.Forms.Label();
			this.pbFileTransfer = new System.Windows.Forms.ProgressBar();
			this.toolTipFileNm = new System.Windows.Forms.ToolTip(this.components);
			this.btStartFileTx = new System.Windows.Forms.Button();
			this.tbIPAddressPort = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.btStartServer = new System.Windows.Forms.Button();
			this.label3 = new System.Windows.Forms.Label();
			this.tbIPAddress = new System.Windows.Forms.TextBox();
			this.btStopServer = new System.Windows.Forms.Button();
			this.groupBoxNetworkControl = new System.Windows.Forms.GroupBox();
			this.lAttemptNumberData = new System.Windows.Forms.Label();
			this.lAttemptNumberTtl = new System.Windows.Forms.Label();
			this.menuStripMain.SuspendLayout();
			this.toolStrip.SuspendLayout();
			this.statusStrip.SuspendLayout();
			this.groupBoxNetStatistics.SuspendLayout();
			this.groupBoxFileStatistics.SuspendLayout();
			this.groupBoxNetworkControl.SuspendLayout();
			this.SuspendLayout();
			// 
			// menuStripMain
			// 
			this.menuStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.serviceToolStripMenuItem,
            this.helpToolStripMenuItem});
			this.menuStripMain.Location = new System.Drawing.Point(0, 0);
			this.menuStripMain.Name = "menuStripMain";
			this.menuStripMain.Size = new System.Drawing.Size(534, 24);
			this.menuStripMain.TabIndex = 0;
			this.menuStripMain.Text = "menuStripMain";
			// 
			// fileToolStripMenuItem
			// 
			this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openToolStripMenuItem,
            this.toolStripMenuItem1,
            this.exitToolStripMenuItem});
			this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
			this.fileToolStripMenuItem.Size = new System.Drawing.Size(48, 20);
			this.fileToolStripMenuItem.Text = "&File";
			// 
			// openToolStripMenuItem
			// 
			this.openToolStripMenuItem.Name = "openToolStripMenuItem";
			this.openToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
			this.openToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
			this.openToolStripMenuItem.Text = "&Open";
			this.openToolStripMenuItem.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
			// 
			// toolStripMenuItem1
			// 
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			this.toolStripMenuItem1.Size = new System.Drawing.Size(149, 6);
			// 
			// exitToolStripMenuItem
			// 
			this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
			this.exitToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.F4)));
			this.exitToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
			this.exitToolStripMenuItem.Text = "E&xit";
			this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
			// 
			// serviceToolStripMenuItem
			// 
			this.serviceToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.settingsToolStripMenuItem,
            this.toolStripMenuItem3,
            this.startToolStripMenuItem,
            this.stopToolStripMenuItem});
			this.serviceToolStripMenuItem.Name = "serviceToolStripMenuItem";
			this.serviceToolStripMenuItem.Size = new System.Drawing.Size(70, 20);
			this.serviceToolStripMenuItem.Text = "&Service";
			// 
			// settingsToolStripMenuItem
			// 
			this.settingsToolStripMenuItem.Name = "settingsToolStripMenuItem";
			this.settingsToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
			this.settingsToolStripMenuItem.Text = "Se&ttings";
			this.settingsToolStripMenuItem.Click += new System.EventHandler(this.settingsToolStripMenuItem_Click);
			// 
			// toolStripMenuItem3
			// 
			this.toolStripMenuItem3.Name = "toolStripMenuItem3";
			this.toolStripMenuItem3.Size = new System.Drawing.Size(149, 6);
			// 
			// startToolStripMenuItem
			// 
			this.startToolStripMenuItem.Name = "startToolStripMenuItem";
			this.startToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
			this.startToolStripMenuItem.Text = "&Start";
			this.startToolStripMenuItem.Click += new System.EventHandler(this.startToolStripMenuItem_Click);
			// 
			// stopToolStripMenuItem
			// 
			this.stopToolStripMenuItem.Name = "stopToolStripMenuItem";
			this.stopToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
			this.stopToolStripMenuItem.Text = "S&top";
			this.stopToolStripMenuItem.Click += new System.EventHandler(this.stopToolStripMenuItem_Click);
			// 
			// helpToolStripMenuItem
			// 
			this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.helpToolStripMenuItem1,
            this.toolStripMenuItem2,
            this.aboutToolStripMenuItem});
			this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
			this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
			this.helpToolStripMenuItem.Text = "Hel&p";
			// 
			// helpToolStripMenuItem1
			// 
			this.helpToolStripMenuItem1.Name = "helpToolStripMenuItem1";
			this.helpToolStripMenuItem1.ShortcutKeys = System.Windows.Forms.Keys.F1;
			this.helpToolStripMenuItem1.Size = new System.Drawing.Size(152, 22);
			this.helpToolStripMenuItem1.Text = "Help";
			this.helpToolStripMenuItem1.Click += new System.EventHandler(this.helpToolStripMenuItem1_Click);
			// 
			// toolStripMenuItem2
			// 
			this.toolStripMenuItem2.Name = "toolStripMenuItem2";
			this.toolStripMenuItem2.Size = new System.Drawing.Size(149, 6);
			// 
			// aboutToolStripMenuItem
			// 
			this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
			this.aboutToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
			this.aboutToolStripMenuItem.Text = "&About";
			this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
			// 
			// toolStrip
			// 
			this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsButtonOpen,
            this.tsButtonSettings,
            this.toolStripSeparator1,
            this.tsButtonGo,
            this.tsButtonStop,
            this.toolStripSeparator2,
            this.tsButtonHelp});
			this.toolStrip.Location = new System.Drawing.Point(0, 24);
			this.toolStrip.Name = "toolStrip";
			this.toolStrip.Size = new System.Drawing.Size(534, 25);
			this.toolStrip.TabIndex = 1;
			this.toolStrip.Text = "toolStrip1";
			// 
			// tsButtonOpen
			// 
			this.tsButtonOpen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsButtonOpen.Image = global::Client.Resources.DocumentOpenHS;
			this.tsButtonOpen.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsButtonOpen.Name = "tsButtonOpen";
			this.tsButtonOpen.Size = new System.Drawing.Size(23, 22);
			this.tsButtonOpen.Text = "Open";
			this.tsButtonOpen.Click += new System.EventHandler(this.tsButtonOpen_Click);
			// 
			// tsButtonSettings
			// 
			this.tsButtonSettings.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsButtonSettings.Image = ((System.Drawing.Image)(resources.GetObject("tsButtonSettings.Image")));
			this.tsButtonSettings.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsButtonSettings.Name = "tsButtonSettings";
			this.tsButtonSettings.Size = new System.Drawing.Size(23, 22);
			this.tsButtonSettings.Text = "Settings";
			this.tsButtonSettings.Click += new System.EventHandler(this.settingsToolStripMenuItem_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
			// 
			// tsButtonGo
			// 
			this.tsButtonGo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsButtonGo.Image = global::Client.Resources.Start1;
			this.tsButtonGo.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsButtonGo.Name = "tsButtonGo";
			this.tsButtonGo.Size = new System.Drawing.Size(23, 22);
			this.tsButtonGo.Text = "Start FileTransfer";
			this.tsButtonGo.Click += new System.EventHandler(this.startToolStripMenuItem_Click);
			// 
			// tsButtonStop
			// 
			this.tsButtonStop.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsButtonStop.Enabled = false;
			this.tsButtonStop.Image = global::Client.Resources.Stop;
			this.tsButtonStop.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsButtonStop.Name = "tsButtonStop";
			this.tsButtonStop.Size = new System.Drawing.Size(23, 22);
			this.tsButtonStop.Text = "Stop";
			this.tsButtonStop.Click += new System.EventHandler(this.stopToolStripMenuItem_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
			// 
			// tsButtonHelp
			// 
			this.tsButtonHelp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsButtonHelp.Image = ((System.Drawing.Image)(resources.GetObject("tsButtonHelp.Image")));
			this.tsButtonHelp.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsButtonHelp.Name = "tsButtonHelp";
			this.tsButtonHelp.Size = new System.Drawing.Size(23, 22);
			this.tsButtonHelp.Text = "Help";
			this.tsButtonHelp.Click += new System.EventHandler(this.helpToolStripMenuItem1_Click);
			// 
			// statusStrip
			// 
			this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.toolStripStatusLabel2,
            this.toolStripStatusLabel3});
			this.statusStrip.Location = new System.Drawing.Point(0, 364);
			this.statusStrip.Name = "statusStrip";
			this.statusStrip.Size = new System.Drawing.Size(534, 22);
			this.statusStrip.TabIndex = 3;
			this.statusStrip.Text = "statusStrip1";
			// 
			// toolStripStatusLabel1
			// 
			this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
			this.toolStripStatusLabel1.Size = new System.Drawing.Size(45, 17);
			this.toolStripStatusLabel1.Text = "Status: ";
			// 
			// toolStripStatusLabel2
			// 
			this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
			this.toolStripStatusLabel2.Size = new System.Drawing.Size(60, 17);
			this.toolStripStatusLabel2.Text = "NETWORK";
			// 
			// toolStripStatusLabel3
			// 
			this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
			this.toolStripStatusLabel3.Size = new System.Drawing.Size(58, 17);
			this.toolStripStatusLabel3.Text = "FILE XFR";
			// 
			// groupBoxNetStatistics
			// 
			this.groupBoxNetStatistics.Controls.Add(this.lPacketsLostData);
			this.groupBoxNetStatistics.Controls.Add(this.lPacketsLostTtl);
			this.groupBoxNetStatistics.Controls.Add(this.lPacketsRxData);
			this.groupBoxNetStatistics.Controls.Add(this.lPacketsRxTtl);
			this.groupBoxNetStatistics.Controls.Add(this.lLastCmdStatTtl);
			this.groupBoxNetStatistics.Controls.Add(this.lPacketsTxData);
			this.groupBoxNetStatistics.Controls.Add(this.lLastCmdNmTtl);
			this.groupBoxNetStatistics.Controls.Add(this.lPacketsTxTtl);
			this.groupBoxNetStatistics.Controls.Add(this.lLastCmdStatData);
			this.groupBoxNetStatistics.Controls.Add(this.lLastCmdNmData);
			this.groupBoxNetStatistics.Location = new System.Drawing.Point(262, 59);
			this.groupBoxNetStatistics.Name = "groupBoxNetStatistics";
			this.groupBoxNetStatistics.Size = new System.Drawing.Size(259, 163);
			this.groupBoxNetStatistics.TabIndex = 7;
			this.groupBoxNetStatistics.TabStop = false;
			this.groupBoxNetStatistics.Text = "Network statistics";
			// 
			// lPacketsLostData
			// 
			this.lPacketsLostData.BackColor = System.Drawing.SystemColors.Control;
			this.lPacketsLostData.Location = new System.Drawing.Point(158, 76);
			this.lPacketsLostData.Name = "lPacketsLostData";
			this.lPacketsLostData.Size = new System.Drawing.Size(92, 16);
			this.lPacketsLostData.TabIndex = 35;
			this.lPacketsLostData.Text = "10000";
			// 
			// lPacketsLostTtl
			// 
			this.lPacketsLostTtl.AutoSize = true;
			this.lPacketsLostTtl.Location = new System.Drawing.Point(8, 76);
			this.lPacketsLostTtl.Name = "lPacketsLostTtl";
			this.lPacketsLostTtl.Size = new System.Drawing.Size(72, 13);
			this.lPacketsLostTtl.TabIndex = 34;
			this.lPacketsLostTtl.Text = "Lost packets:";
			// 
			// lPacketsRxData
			// 
			this.lPacketsRxData.BackColor = System.Drawing.SystemColors.Control;
			this.lPacketsRxData.Location = new System.Drawing.Point(158, 56);
			this.lPacketsRxData.Name = "lPacketsRxData";
			this.lPacketsRxData.Size = new System.Drawing.Size(92, 16);
			this.lPacketsRxData.TabIndex = 33;
			this.lPacketsRxData.Text = "10000";
			// 
			// lPacketsRxTtl
			// 
			this.lPacketsRxTtl.AutoSize = true;
			this.lPacketsRxTtl.Location = new System.Drawing.Point(8, 56);
			this.lPacketsRxTtl.Name = "lPacketsRxTtl";
			this.lPacketsRxTtl.Size = new System.Drawing.Size(124, 13);
			this.lPacketsRxTtl.TabIndex = 32;
			this.lPacketsRxTtl.Text = "Packets were received:";
			// 
			// lLastCmdStatTtl
			// 
			this.lLastCmdStatTtl.AutoSize = true;
			this.lLastCmdStatTtl.Location = new System.Drawing.Point(8, 116);
			this.lLastCmdStatTtl.Name = "lLastCmdStatTtl";
			this.lLastCmdStatTtl.Size = new System.Drawing.Size(97, 13);
			this.lLastCmdStatTtl.TabIndex = 25;
			this.lLastCmdStatTtl.Text = "Last command status:";
			// 
			// lPacketsTxData
			// 
			this.lPacketsTxData.BackColor = System.Drawing.SystemColors.Control;
			this.lPacketsTxData.Location = new System.Drawing.Point(158, 36);
			this.lPacketsTxData.Name = "lPacketsTxData";
			this.lPacketsTxData.Size = new System.Drawing.Size(92, 16);
			this.lPacketsTxData.TabIndex = 31;
			this.lPacketsTxData.Text = "10000";
			// 
			// lLastCmdNmTtl
			// 
			this.lLastCmdNmTtl.AutoSize = true;
			this.lLastCmdNmTtl.Location = new System.Drawing.Point(8, 96);
			this.lLastCmdNmTtl.Name = "lLastCmdNmTtl";
			this.lLastCmdNmTtl.Size = new System.Drawing.Size(97, 13);
			this.lLastCmdNmTtl.TabIndex = 24;
			this.lLastCmdNmTtl.Text = "Last command code:";
			// 
			// lPacketsTxTtl
			// 
			this.lPacketsTxTtl.AutoSize = true;
			this.lPacketsTxTtl.Location = new System.Drawing.Point(8, 36);
			this.lPacketsTxTtl.Name = "lPacketsTxTtl";
			this.lPacketsTxTtl.Size = new System.Drawing.Size(113, 13);
			this.lPacketsTxTtl.TabIndex = 30;
			this.lPacketsTxTtl.Text = "Packets were sended:";
			// 
			// lLastCmdStatData
			// 
			this.lLastCmdStatData.BackColor = System.Drawing.SystemColors.Control;
			this.lLastCmdStatData.Location = new System.Drawing.Point(158, 116);
			this.lLastCmdStatData.Name = "lLastCmdStatData";
			this.lLastCmdStatData.Size = new System.Drawing.Size(92, 16);
			this.lLastCmdStatData.TabIndex = 23;
			this.lLastCmdStatData.Text = "OK";
			// 
			// lLastCmdNmData
			// 
			this.lLastCmdNmData.BackColor = System.Drawing.SystemColors.Control;
			this.lLastCmdNmData.Location = new System.Drawing.Point(158, 96);
			this.lLastCmdNmData.Name = "lLastCmdNmData";
			this.lLastCmdNmData.Size = new System.Drawing.Size(92, 16);
			this.lLastCmdNmData.TabIndex = 22;
			// 
			// groupBoxFileStatistics
			// 
			this.groupBoxFileStatistics.Controls.Add(this.lAttemptNumberData);
			this.groupBoxFileStatistics.Controls.Add(this.lCurrentStateData);
			this.groupBoxFileStatistics.Controls.Add(this.lAttemptNumberTtl);
			this.groupBoxFileStatistics.Controls.Add(this.lCurrentStateTtl);
			this.groupBoxFileStatistics.Controls.Add(this.lLastStateData);
			this.groupBoxFileStatistics.Controls.Add(this.lLastStateTtl);
			this.groupBoxFileStatistics.Controls.Add(this.lFileSizeTtl);
			this.groupBoxFileStatistics.Controls.Add(this.lFileNmTtl);
			this.groupBoxFileStatistics.Controls.Add(this.lFileSizeData);
			this.groupBoxFileStatistics.Controls.Add(this.lFileNmData);
			this.groupBoxFileStatistics.Controls.Add(this.lTransferProgressTtl);
			this.groupBoxFileStatistics.Controls.Add(this.pbFileTransfer);
			this.groupBoxFileStatistics.Location = new System.Drawing.Point(2, 59);
			this.groupBoxFileStatistics.Name = "groupBoxFileStatistics";
			this.groupBoxFileStatistics.Size = new System.Drawing.Size(259, 163);
			this.groupBoxFileStatistics.TabIndex = 6;
			this.groupBoxFileStatistics.TabStop = false;
			this.groupBoxFileStatistics.Text = "File statistics";
			// 
			// lCurrentStateData
			// 
			this.lCurrentStateData.BackColor = System.Drawing.SystemColors.Control;
			this.lCurrentStateData.Location = new System.Drawing.Point(158, 76);
			this.lCurrentStateData.Name = "lCurrentStateData";
			this.lCurrentStateData.Size = new System.Drawing.Size(94, 16);
			this.lCurrentStateData.TabIndex = 26;
			this.lCurrentStateData.Text = "WAIT";
			// 
			// lCurrentStateTtl
			// 
			this.lCurrentStateTtl.AutoSize = true;
			this.lCurrentStateTtl.Location = new System.Drawing.Point(8, 76);
			this.lCurrentStateTtl.Name = "lCurrentStateTtl";
			this.lCurrentStateTtl.Size = new System.Drawing.Size(70, 13);
			this.lCurrentStateTtl.TabIndex = 27;
			this.lCurrentStateTtl.Text = "Current state:";
			// 
			// lLastStateData
			// 
			this.lLastStateData.BackColor = System.Drawing.SystemColors.Control;
			this.lLastStateData.Location = new System.Drawing.Point(158, 96);
			this.lLastStateData.Name = "lLastStateData";
			this.lLastStateData.Size = new System.Drawing.Size(94, 16);
			this.lLastStateData.TabIndex = 18;
			this.lLastStateData.Text = "10000";
			// 
			// lLastStateTtl
			// 
			this.lLastStateTtl.AutoSize = true;
			this.lLastStateTtl.Location = new System.Drawing.Point(8, 96);
			this.lLastStateTtl.Name = "lLastStateTtl";
			this.lLastStateTtl.Size = new System.Drawing.Size(61, 13);
			this.lLastStateTtl.TabIndex = 19;
			this.lLastStateTtl.Text = "Last state:";
			// 
			// lFileSizeTtl
			// 
			this.lFileSizeTtl.AutoSize = true;
			this.lFileSizeTtl.Location = new System.Drawing.Point(8, 56);
			this.lFileSizeTtl.Name = "lFileSizeTtl";
			this.lFileSizeTtl.Size = new System.Drawing.Size(53, 13);
			this.lFileSizeTtl.TabIndex = 16;
			this.lFileSizeTtl.Text = "File size";
			// 
			// lFileNmTtl
			// 
			this.lFileNmTtl.AutoSize = true;
			this.lFileNmTtl.Location = new System.Drawing.Point(8, 36);
			this.lFileNmTtl.Name = "lFileNmTtl";
			this.lFileNmTtl.Size = new System.Drawing.Size(48, 13);
			this.lFileNmTtl.TabIndex = 14;
			this.lFileNmTtl.Text = "File path";
			// 
			// lFileSizeData
			// 
			this.lFileSizeData.BackColor = System.Drawing.SystemColors.Control;
			this.lFileSizeData.Location = new System.Drawing.Point(158, 56);
			this.lFileSizeData.Name = "lFileSizeData";
			this.lFileSizeData.Size = new System.Drawing.Size(92, 16);
			this.lFileSizeData.TabIndex = 17;
			this.lFileSizeData.Text = "10000 bytes";
			// 
			// lFileNmData
			// 
			this.lFileNmData.BackColor = System.Drawing.SystemColors.Control;
			this.lFileNmData.Location = new System.Drawing.Point(100, 36);
			this.lFileNmData.Name = "lFileNmData";
			this.lFileNmData.Size = new System.Drawing.Size(150, 16);
			this.lFileNmData.TabIndex = 15;
			this.lFileNmData.Text = "10000.pdf";
			// 
			// lTransferProgressTtl
			// 
			this.lTransferProgressTtl.AutoSize = true;
			this.lTransferProgressTtl.Location = new System.Drawing.Point(8, 124);
			this.lTransferProgressTtl.Name = "lTransferProgressTtl";
			this.lTransferProgressTtl.Size = new System.Drawing.Size(111, 13);
			this.lTransferProgressTtl.TabIndex = 12;
			this.lTransferProgressTtl.Text = "File transfer progress:";
			// 
			// pbFileTransfer
			// 
			this.pbFileTransfer.Location = new System.Drawing.Point(11, 139);
			this.pbFileTransfer.Name = "pbFileTransfer";
			this.pbFileTransfer.Size = new System.Drawing.Size(239, 15);
			this.pbFileTransfer.TabIndex = 13;
			// 
			// btStartFileTx
			// 
			this.btStartFileTx.Location = new System.Drawing.Point(109, 324);
			this.btStartFileTx.Name = "btStartFileTx";
			this.btStartFileTx.Size = new System.Drawing.Size(160, 23);
			this.btStartFileTx.TabIndex = 19;
			this.btStartFileTx.Text = "Start File Transfer";
			this.btStartFileTx.UseVisualStyleBackColor = true;
			this.btStartFileTx.Click += new System.EventHandler(this.startToolStripMenuItem_Click);
			// 
			// tbIPAddressPort
			// 
			this.tbIPAddressPort.Location = new System.Drawing.Point(375, 19);
			this.tbIPAddressPort.Name = "tbIPAddressPort";
			this.tbIPAddressPort.Size = new System.Drawing.Size(66, 20);
			this.tbIPAddressPort.TabIndex = 14;
			this.tbIPAddressPort.Text = "5060";
			this.toolTipFileNm.SetToolTip(this.tbIPAddressPort, "Enter Ip address port");
			this.tbIPAddressPort.Validating += new System.ComponentModel.CancelEventHandler(this.tbIPAddressPort_Validating);
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(371, 3);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(69, 13);
			this.label4.TabIndex = 13;
			this.label4.Text = "IP address port";
			// 
			// btStartServer
			// 
			this.btStartServer.Location = new System.Drawing.Point(453, 18);
			this.btStartServer.Name = "btStartServer";
			this.btStartServer.Size = new System.Drawing.Size(75, 23);
			this.btStartServer.TabIndex = 15;
			this.btStartServer.Text = "Start server";
			this.btStartServer.UseVisualStyleBackColor = true;
			this.btStartServer.Click += new System.EventHandler(this.startToolStripMenuItem_Click);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(6, 3);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(56, 13);
			this.label3.TabIndex = 10;
			this.label3.Text = "IP address";
			// 
			// tbIPAddress
			// 
			this.tbIPAddress.Location = new System.Drawing.Point(9, 19);
			this.tbIPAddress.Name = "tbIPAddress";
			this.tbIPAddress.Size = new System.Drawing.Size(360, 20);
			this.tbIPAddress.TabIndex = 11;
			this.toolTipFileNm.SetToolTip(this.tbIPAddress, "Enter IP address");
			this.tbIPAddress.Validating += new System.ComponentModel.CancelEventHandler(this.tbIPAddress_Validating);
			// 
			// btStopServer
			// 
			this.btStopServer.Location = new System.Drawing.Point(453, 47);
			this.btStopServer.Name = "btStopServer";
			this.btStopServer.Size = new System.Drawing.Size(75, 23);
			this.btStopServer.TabIndex = 16;
			this.btStopServer.Text = "Stop server";
			this.btStopServer.UseVisualStyleBackColor = true;
			this.btStopServer.Click += new System.EventHandler(this.stopToolStripMenuItem_Click);
			// 
			// groupBoxNetworkControl
			// 
			this.groupBoxNetworkControl.Controls.Add(this.label3);
			this.groupBoxNetworkControl.Controls.Add(this.btStopServer);
			this.groupBoxNetworkControl.Controls.Add(this.btStartServer);
			this.groupBoxNetworkControl.Controls.Add(this.tbIPAddress);
			this.groupBoxNetworkControl.Controls.Add(this.label4);
			this.groupBoxNetworkControl.Controls.Add(this.tbIPAddressPort);
			this.groupBoxNetworkControl.Location = new System.Drawing.Point(2, 236);
			this.groupBoxNetworkControl.Name = "groupBoxNetworkControl";
			this.groupBoxNetworkControl.Size = new System.Drawing.Size(534, 82);
			this.groupBoxNetworkControl.TabIndex = 17;
			this.groupBoxNetworkControl.TabStop = false;
			this.groupBoxNetworkControl.Text = "Network control";
			// 
			// lAttemptNumberData
			// 
			this.lAttemptNumberData.BackColor = System.Drawing.SystemColors.Control;
			this.lAttemptNumberData.Location = new System.Drawing.Point(158, 117);
			this.lAttemptNumberData.Name = "lAttemptNumberData";
			this.lAttemptNumberData.Size = new System.Drawing.Size(94, 16);
			this.lAttemptNumberData.TabIndex = 30;
			this.lAttemptNumberData.Text = "0";
			// 
			// lAttemptNumberTtl
			// 
			this.lAttemptNumberTtl.AutoSize = true;
			this.lAttemptNumberTtl.Location = new System.Drawing.Point(8, 117);
			this.lAttemptNumberTtl.Name = "lAttemptNumberTtl";
			this.lAttemptNumberTtl.Size = new System.Drawing.Size(89, 13);
			this.lAttemptNumberTtl.TabIndex = 31;
			this.lAttemptNumberTtl.Text = "Attempts number:";
			// 
			// FormMainClient
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(534, 386);
			this.Controls.Add(this.groupBoxNetworkControl);
			this.Controls.Add(this.groupBoxFileStatistics);
			this.Controls.Add(this.groupBoxNetStatistics);
			this.Controls.Add(this.statusStrip);
			this.Controls.Add(this.menuStripMain);
			this.Controls.Add(this.toolStrip);
			this.Controls.Add(this.btStartFileTx);
			this.DoubleBuffered = true;
			this.Icon = global::Client.Resources.AIR1;
			this.MainMenuStrip = this.menuStripMain;
			this.MinimizeBox = false;
			this.Name = "FormMainClient";
			this.Text = "SmartPTT File Transfer Client";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMain_FormClosing);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormMain_FormClosed);
			this.Load += new System.EventHandler(this.FormMain_Load);
			this.menuStripMain.ResumeLayout(false);
			this.menuStripMain.PerformLayout();
			this.toolStrip.ResumeLayout(false);
			this.toolStrip.PerformLayout();
			this.statusStrip.ResumeLayout(false);
			this.statusStrip.PerformLayout();
			this.groupBoxNetStatistics.ResumeLayout(false);
			this.groupBoxNetStatistics.PerformLayout();
			this.groupBoxFileStatistics.ResumeLayout(false);
			this.groupBoxFileStatistics.PerformLayout();
			this.groupBoxNetworkControl.ResumeLayout(false);
			this.groupBoxNetworkControl.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
#endif

		private System.Windows.Forms.MenuStrip menuStripMain;
		private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem1;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
		private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
		private System.Windows.Forms.ToolStrip toolStrip;
		private System.Windows.Forms.ToolStripButton tsButtonOpen;
		private System.Windows.Forms.ToolStripButton tsButtonSettings;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripButton tsButtonStop;
		private System.Windows.Forms.ToolStripButton tsButtonGo;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripButton tsButtonHelp;
		private System.Windows.Forms.StatusStrip statusStrip;
		private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
		private System.Windows.Forms.GroupBox groupBoxNetStatistics;
		private System.Windows.Forms.Label lPacketsTxData;
		private System.Windows.Forms.Label lPacketsTxTtl;
		private System.Windows.Forms.Label lLastCmdStatTtl;
		private System.Windows.Forms.Label lLastCmdNmTtl;
		private System.Windows.Forms.Label lLastCmdStatData;
		private System.Windows.Forms.Label lLastCmdNmData;
		private System.Windows.Forms.GroupBox groupBoxFileStatistics;
		private System.Windows.Forms.Label lFileSizeTtl;
		private System.Windows.Forms.Label lFileNmTtl;
		private System.Windows.Forms.Label lFileSizeData;
		private System.Windows.Forms.Label lFileNmData;
        private System.Windows.Forms.Label lTransferProgressTtl;
        private System.Windows.Forms.ProgressBar pbFileTransfer;
        private System.Windows.Forms.ToolTip toolTipFileNm;
        private System.Windows.Forms.Button btStartFileTx;
        private System.Windows.Forms.Label lCurrentStateData;
        private System.Windows.Forms.Label lPacketsLostData;
        private System.Windows.Forms.Label lPacketsLostTtl;
        private System.Windows.Forms.Label lCurrentStateTtl;
		private System.Windows.Forms.Label lLastStateTtl;
		private System.Windows.Forms.Label lLastStateData;
		private System.Windows.Forms.Label lPacketsRxData;
		private System.Windows.Forms.Label lPacketsRxTtl;
		private System.Windows.Forms.TextBox tbIPAddressPort;
		private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btStartServer;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tbIPAddress;
        private System.Windows.Forms.Button btStopServer;
		private System.Windows.Forms.ToolStripMenuItem serviceToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem settingsToolStripMenuItem;
		private System.Windows.Forms.GroupBox groupBoxNetworkControl;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
		private System.Windows.Forms.ToolStripMenuItem startToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem stopToolStripMenuItem;
		private System.Windows.Forms.Label lAttemptNumberData;
		private System.Windows.Forms.Label lAttemptNumberTtl;
		private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
		private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;

	}
}

#pragma warning restore 1591
