namespace Client
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class FormMainClient : Form
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormMainClient));
            menuStripMain = new MenuStrip();
            fileToolStripMenuItem = new ToolStripMenuItem();
            openToolStripMenuItem = new ToolStripMenuItem();
            toolStripMenuItem1 = new ToolStripSeparator();
            exitToolStripMenuItem = new ToolStripMenuItem();
            serviceToolStripMenuItem = new ToolStripMenuItem();
            startToolStripMenuItem = new ToolStripMenuItem();
            stopToolStripMenuItem = new ToolStripMenuItem();
            toolStripMenuItem3 = new ToolStripSeparator();
            settingsToolStripMenuItem = new ToolStripMenuItem();
            helpToolStripMenuItem = new ToolStripMenuItem();
            helpToolStripMenuItem1 = new ToolStripMenuItem();
            toolStripMenuItem2 = new ToolStripSeparator();
            aboutToolStripMenuItem = new ToolStripMenuItem();
            toolStrip = new ToolStrip();
            tsButtonOpen = new ToolStripButton();
            tsButtonSettings = new ToolStripButton();
            toolStripSeparator1 = new ToolStripSeparator();
            tsButtonGo = new ToolStripButton();
            tsButtonStop = new ToolStripButton();
            toolStripSeparator2 = new ToolStripSeparator();
            tsButtonHelp = new ToolStripButton();
            statusStrip = new StatusStrip();
            toolStripStatusLabel1 = new ToolStripStatusLabel();
            toolStripStatusLabel2 = new ToolStripStatusLabel();
            toolStripStatusLabel3 = new ToolStripStatusLabel();
            groupBoxNetStatistics = new GroupBox();
            lAttemptNumberData = new Label();
            lAttemptNumberTtl = new Label();
            lPacketsRxData = new Label();
            lPacketsRxTtl = new Label();
            lLastStateData = new Label();
            lLastStateTtl = new Label();
            lCurrentStateData = new Label();
            lPacketsLostData = new Label();
            lPacketsLostTtl = new Label();
            lCurrentStateTtl = new Label();
            lLastCmdStatData = new Label();
            lLastCmdNmData = new Label();
            lLastCmdStatTtl = new Label();
            lLastCmdNmTtl = new Label();
            lPacketsTxData = new Label();
            lPacketsTxTtl = new Label();
            groupBoxFileStatistics = new GroupBox();
            pbFileTransfer = new ProgressBar();
            lFileSizeData = new Label();
            lFileNmData = new Label();
            lTransferProgressTtl = new Label();
            lFileSizeTtl = new Label();
            btStartFileTx = new Button();
            lFileNmTtl = new Label();
            toolTipFileNm = new ToolTip(components);
            tbIPAddressPort = new TextBox();
            label4 = new Label();
            btStartServer = new Button();
            label3 = new Label();
            tbIPAddress = new TextBox();
            btStopServer = new Button();
            groupBoxNetworkControl = new GroupBox();
            menuStripMain.SuspendLayout();
            toolStrip.SuspendLayout();
            statusStrip.SuspendLayout();
            groupBoxNetStatistics.SuspendLayout();
            groupBoxFileStatistics.SuspendLayout();
            groupBoxNetworkControl.SuspendLayout();
            SuspendLayout();
            // 
            // menuStripMain
            // 
            menuStripMain.Items.AddRange(new ToolStripItem[] {
            fileToolStripMenuItem,
            serviceToolStripMenuItem,
            helpToolStripMenuItem});
            menuStripMain.Location = new Point(0, 0);
            menuStripMain.Name = "menuStripMain";
            menuStripMain.Size = new Size(634, 24);
            menuStripMain.TabIndex = 0;
            // 
            // fileToolStripMenuItem
            // 
            fileToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            openToolStripMenuItem,
            toolStripMenuItem1,
            exitToolStripMenuItem});
            fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            fileToolStripMenuItem.Size = new Size(45, 20);
            fileToolStripMenuItem.Text = "&File";
            // 
            // openToolStripMenuItem
            // 
            openToolStripMenuItem.Image = ((Image)(resources.GetObject("openToolStripMenuItem.Image")));
            openToolStripMenuItem.ImageTransparentColor = Color.Magenta;
            openToolStripMenuItem.Name = "openToolStripMenuItem";
            openToolStripMenuItem.Size = new Size(158, 22);
            openToolStripMenuItem.Text = "&Open File To Send";
            openToolStripMenuItem.Click += new EventHandler(OpenFile_Click);
            // 
            // toolStripMenuItem1
            // 
            toolStripMenuItem1.Name = "toolStripMenuItem1";
            toolStripMenuItem1.Size = new Size(155, 6);
            // 
            // exitToolStripMenuItem
            // 
            exitToolStripMenuItem.Image = ((Image)(resources.GetObject("exitToolStripMenuItem.Image")));
            exitToolStripMenuItem.ImageTransparentColor = Color.Magenta;
            exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            exitToolStripMenuItem.Size = new Size(158, 22);
            exitToolStripMenuItem.Text = "E&xit";
            exitToolStripMenuItem.Click += new EventHandler(Exit_Click);
            // 
            // serviceToolStripMenuItem
            // 
            serviceToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            startToolStripMenuItem,
            stopToolStripMenuItem,
            toolStripMenuItem3,
            settingsToolStripMenuItem});
            serviceToolStripMenuItem.Name = "serviceToolStripMenuItem";
            serviceToolStripMenuItem.Size = new Size(55, 20);
            serviceToolStripMenuItem.Text = "S&ervice";
            // 
            // startToolStripMenuItem
            // 
            startToolStripMenuItem.Image = ((Image)(resources.GetObject("startToolStripMenuItem.Image")));
            startToolStripMenuItem.ImageTransparentColor = Color.Magenta;
            startToolStripMenuItem.Name = "startToolStripMenuItem";
            startToolStripMenuItem.Size = new Size(198, 22);
            startToolStripMenuItem.Text = "&Start File Transfer";
            startToolStripMenuItem.Click += new EventHandler(StartFileTx_Click);
            // 
            // stopToolStripMenuItem
            // 
            stopToolStripMenuItem.Image = ((Image)(resources.GetObject("stopToolStripMenuItem.Image")));
            stopToolStripMenuItem.ImageTransparentColor = Color.Magenta;
            stopToolStripMenuItem.Name = "stopToolStripMenuItem";
            stopToolStripMenuItem.Size = new Size(198, 22);
            stopToolStripMenuItem.Text = "S&top File Transfer";
            stopToolStripMenuItem.Click += new EventHandler(StopFileTx_Click);
            // 
            // toolStripMenuItem3
            // 
            toolStripMenuItem3.Name = "toolStripMenuItem3";
            toolStripMenuItem3.Size = new Size(195, 6);
            // 
            // settingsToolStripMenuItem
            // 
            settingsToolStripMenuItem.Image = ((Image)(resources.GetObject("settingsToolStripMenuItem.Image")));
            settingsToolStripMenuItem.ImageTransparentColor = Color.Magenta;
            settingsToolStripMenuItem.Name = "settingsToolStripMenuItem";
            settingsToolStripMenuItem.Size = new Size(198, 22);
            settingsToolStripMenuItem.Text = "&Network Settings";
            settingsToolStripMenuItem.Click += new EventHandler(Settings_Click);
            // 
            // helpToolStripMenuItem
            // 
            helpToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            helpToolStripMenuItem1,
            toolStripMenuItem2,
            aboutToolStripMenuItem});
            helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            helpToolStripMenuItem.Size = new Size(59, 20);
            helpToolStripMenuItem.Text = "&Help";
            // 
            // helpToolStripMenuItem1
            // 
            helpToolStripMenuItem1.Image = ((Image)(resources.GetObject("helpToolStripMenuItem1.Image")));
            helpToolStripMenuItem1.ImageTransparentColor = Color.Magenta;
            helpToolStripMenuItem1.Name = "helpToolStripMenuItem1";
            helpToolStripMenuItem1.Size = new Size(161, 22);
            helpToolStripMenuItem1.Text = "Help Topics";
            helpToolStripMenuItem1.Click += new EventHandler(Help_Click);
            // 
            // toolStripMenuItem2
            // 
            toolStripMenuItem2.Name = "toolStripMenuItem2";
            toolStripMenuItem2.Size = new Size(158, 6);
            // 
            // aboutToolStripMenuItem
            // 
            aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            aboutToolStripMenuItem.Size = new Size(161, 22);
            aboutToolStripMenuItem.Text = "About";
            aboutToolStripMenuItem.Click += new EventHandler(About_Click);
            // 
            // toolStrip
            // 
            toolStrip.Items.AddRange(new ToolStripItem[] {
            tsButtonOpen,
            tsButtonSettings,
            toolStripSeparator1,
            tsButtonGo,
            tsButtonStop,
            toolStripSeparator2,
            tsButtonHelp});
            toolStrip.Location = new Point(0, 24);
            toolStrip.Name = "toolStrip";
            toolStrip.Size = new Size(634, 25);
            toolStrip.TabIndex = 1;
            toolStrip.Text = "toolStrip";
            // 
            // tsButtonOpen
            // 
            tsButtonOpen.DisplayStyle = ToolStripItemDisplayStyle.Image;
            tsButtonOpen.Image = ((Image)(resources.GetObject("tsButtonOpen.Image")));
            tsButtonOpen.ImageTransparentColor = Color.White;
            tsButtonOpen.Name = "tsButtonOpen";
            tsButtonOpen.Size = new Size(23, 22);
            tsButtonOpen.Text = "&Open File to Send";
            tsButtonOpen.ToolTipText = "Open File to Send";
            tsButtonOpen.Click += new EventHandler(OpenFile_Click);
            // 
            // tsButtonSettings
            // 
            tsButtonSettings.DisplayStyle = ToolStripItemDisplayStyle.Image;
            tsButtonSettings.Image = ((Image)(resources.GetObject("tsButtonSettings.Image")));
            tsButtonSettings.ImageTransparentColor = Color.White;
            tsButtonSettings.Name = "tsButtonSettings";
            tsButtonSettings.Size = new Size(23, 22);
            tsButtonSettings.Text = "Network S&ettings";
            tsButtonSettings.ToolTipText = "Network Settings";
            tsButtonSettings.Click += new EventHandler(Settings_Click);
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new Size(6, 25);
            // 
            // tsButtonGo
            // 
            tsButtonGo.DisplayStyle = ToolStripItemDisplayStyle.Image;
            tsButtonGo.Image = ((Image)(resources.GetObject("tsButtonGo.Image")));
            tsButtonGo.ImageTransparentColor = Color.White;
            tsButtonGo.Name = "tsButtonGo";
            tsButtonGo.Size = new Size(23, 22);
            tsButtonGo.Text = "&Start File Transfer";
            tsButtonGo.ToolTipText = "Start File Transfer";
            tsButtonGo.Click += new EventHandler(StartFileTx_Click);
            // 
            // tsButtonStop
            // 
            tsButtonStop.DisplayStyle = ToolStripItemDisplayStyle.Image;
            tsButtonStop.Image = ((Image)(resources.GetObject("tsButtonStop.Image")));
            tsButtonStop.ImageTransparentColor = Color.White;
            tsButtonStop.Name = "tsButtonStop";
            tsButtonStop.Size = new Size(23, 22);
            tsButtonStop.Text = "S&top File Transfer";
            tsButtonStop.ToolTipText = "Stop File Transfer";
            tsButtonStop.Click += new EventHandler(StopFileTx_Click);
            // 
            // toolStripSeparator2
            // 
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new Size(6, 25);
            // 
            // tsButtonHelp
            // 
            tsButtonHelp.DisplayStyle = ToolStripItemDisplayStyle.Image;
            tsButtonHelp.Image = ((Image)(resources.GetObject("tsButtonHelp.Image")));
            tsButtonHelp.ImageTransparentColor = Color.White;
            tsButtonHelp.Name = "tsButtonHelp";
            tsButtonHelp.Size = new Size(23, 22);
            tsButtonHelp.Text = "Help Topics";
            tsButtonHelp.ToolTipText = "Help Topics";
            tsButtonHelp.Click += new EventHandler(Help_Click);
            // 
            // statusStrip
            // 
            statusStrip.Items.AddRange(new ToolStripItem[] {
            toolStripStatusLabel1,
            toolStripStatusLabel2,
            toolStripStatusLabel3});
            statusStrip.Location = new Point(0, 260);
            statusStrip.Name = "statusStrip";
            statusStrip.Size = new Size(634, 22);
            statusStrip.SizingGrip = false;
            statusStrip.TabIndex = 2;
            statusStrip.Text = "statusStrip";
            // 
            // toolStripStatusLabel1
            // 
            toolStripStatusLabel1.AutoSize = false;
            toolStripStatusLabel1.AutoToolTip = true;
            toolStripStatusLabel1.BorderSides = ToolStripStatusLabelBorderSides.All;
            toolStripStatusLabel1.BorderStyle = Border3DStyle.SunkenOuter;
            toolStripStatusLabel1.DisplayStyle = ToolStripItemDisplayStyle.Text;
            toolStripStatusLabel1.ImageAlign = ContentAlignment.MiddleLeft;
            toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            toolStripStatusLabel1.Size = new Size(200, 17);
            toolStripStatusLabel1.Text = "Waiting...";
            toolStripStatusLabel1.TextAlign = ContentAlignment.MiddleLeft;
            toolStripStatusLabel1.ToolTipText = "State Status";
            // 
            // toolStripStatusLabel2
            // 
            toolStripStatusLabel2.AutoSize = false;
            toolStripStatusLabel2.BackColor = SystemColors.Control;
            toolStripStatusLabel2.BorderSides = ToolStripStatusLabelBorderSides.All;
            toolStripStatusLabel2.BorderStyle = Border3DStyle.SunkenOuter;
            toolStripStatusLabel2.DisplayStyle = ToolStripItemDisplayStyle.Text;
            toolStripStatusLabel2.ImageAlign = ContentAlignment.MiddleLeft;
            toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            toolStripStatusLabel2.Size = new Size(200, 17);
            toolStripStatusLabel2.Text = "Not Using";
            toolStripStatusLabel2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // toolStripStatusLabel3
            // 
            toolStripStatusLabel3.AutoSize = false;
            toolStripStatusLabel3.BorderSides = ToolStripStatusLabelBorderSides.All;
            toolStripStatusLabel3.BorderStyle = Border3DStyle.SunkenOuter;
            toolStripStatusLabel3.ImageAlign = ContentAlignment.MiddleLeft;
            toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            toolStripStatusLabel3.Size = new Size(115, 17);
            toolStripStatusLabel3.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // groupBoxNetStatistics
            // 
            groupBoxNetStatistics.Controls.Add(lAttemptNumberData);
            groupBoxNetStatistics.Controls.Add(lAttemptNumberTtl);
            groupBoxNetStatistics.Controls.Add(lPacketsRxData);
            groupBoxNetStatistics.Controls.Add(lPacketsRxTtl);
            groupBoxNetStatistics.Controls.Add(lLastStateData);
            groupBoxNetStatistics.Controls.Add(lLastStateTtl);
            groupBoxNetStatistics.Controls.Add(lCurrentStateData);
            groupBoxNetStatistics.Controls.Add(lPacketsLostData);
            groupBoxNetStatistics.Controls.Add(lPacketsLostTtl);
            groupBoxNetStatistics.Controls.Add(lCurrentStateTtl);
            groupBoxNetStatistics.Controls.Add(lLastCmdStatData);
            groupBoxNetStatistics.Controls.Add(lLastCmdNmData);
            groupBoxNetStatistics.Controls.Add(lLastCmdStatTtl);
            groupBoxNetStatistics.Controls.Add(lLastCmdNmTtl);
            groupBoxNetStatistics.Controls.Add(lPacketsTxData);
            groupBoxNetStatistics.Controls.Add(lPacketsTxTtl);
            groupBoxNetStatistics.Location = new Point(12, 52);
            groupBoxNetStatistics.Name = "groupBoxNetStatistics";
            groupBoxNetStatistics.Size = new Size(610, 78);
            groupBoxNetStatistics.TabIndex = 3;
            groupBoxNetStatistics.TabStop = false;
            groupBoxNetStatistics.Text = "Network Status";
            // 
            // lAttemptNumberData
            // 
            lAttemptNumberData.AutoSize = true;
            lAttemptNumberData.Location = new Point(115, 55);
            lAttemptNumberData.Name = "lAttemptNumberData";
            lAttemptNumberData.Size = new Size(13, 13);
            lAttemptNumberData.TabIndex = 21;
            lAttemptNumberData.Text = "0";
            // 
            // lAttemptNumberTtl
            // 
            lAttemptNumberTtl.AutoSize = true;
            lAttemptNumberTtl.Location = new Point(6, 55);
            lAttemptNumberTtl.Name = "lAttemptNumberTtl";
            lAttemptNumberTtl.Size = new Size(55, 13);
            lAttemptNumberTtl.TabIndex = 20;
            lAttemptNumberTtl.Text = "Attempt No.";
            // 
            // lPacketsRxData
            // 
            lPacketsRxData.AutoSize = true;
            lPacketsRxData.Location = new Point(459, 16);
            lPacketsRxData.Name = "lPacketsRxData";
            lPacketsRxData.Size = new Size(13, 13);
            lPacketsRxData.TabIndex = 19;
            lPacketsRxData.Text = "0";
            // 
            // lPacketsRxTtl
            // 
            lPacketsRxTtl.AutoSize = true;
            lPacketsRxTtl.Location = new Point(331, 16);
            lPacketsRxTtl.Name = "lPacketsRxTtl";
            lPacketsRxTtl.Size = new Size(97, 13);
            lPacketsRxTtl.TabIndex = 18;
            lPacketsRxTtl.Text = "CMD Packets Sent :";
            // 
            // lLastStateData
            // 
            lLastStateData.AutoSize = true;
            lLastStateData.Location = new Point(459, 55);
            lLastStateData.Name = "lLastStateData";
            lLastStateData.Size = new Size(57, 13);
            lLastStateData.TabIndex = 17;
            lLastStateData.Text = "None received yet...";
            // 
            // lLastStateTtl
            // 
            lLastStateTtl.AutoSize = true;
            lLastStateTtl.Location = new Point(331, 55);
            lLastStateTtl.Name = "lLastStateTtl";
            lLastStateTtl.Size = new Size(122, 13);
            lLastStateTtl.TabIndex = 16;
            lLastStateTtl.Text = "Last State Received :";
            // 
            // lCurrentStateData
            // 
            lCurrentStateData.AutoSize = true;
            lCurrentStateData.Location = new Point(459, 42);
            lCurrentStateData.Name = "lCurrentStateData";
            lCurrentStateData.Size = new Size(57, 13);
            lCurrentStateData.TabIndex = 15;
            lCurrentStateData.Text = "WAIT_FILE";
            // 
            // lPacketsLostData
            // 
            lPacketsLostData.AutoSize = true;
            lPacketsLostData.Location = new Point(459, 29);
            lPacketsLostData.Name = "lPacketsLostData";
            lPacketsLostData.Size = new Size(13, 13);
            lPacketsLostData.TabIndex = 14;
            lPacketsLostData.Text = "0";
            // 
            // lPacketsLostTtl
            // 
            lPacketsLostTtl.AutoSize = true;
            lPacketsLostTtl.Location = new Point(331, 29);
            lPacketsLostTtl.Name = "lPacketsLostTtl";
            lPacketsLostTtl.Size = new Size(103, 13);
            lPacketsLostTtl.TabIndex = 13;
            lPacketsLostTtl.Text = "DATA Packets Lost :";
            // 
            // lCurrentStateTtl
            // 
            lCurrentStateTtl.AutoSize = true;
            lCurrentStateTtl.Location = new Point(331, 42);
            lCurrentStateTtl.Name = "lCurrentStateTtl";
            lCurrentStateTtl.Size = new Size(111, 13);
            lCurrentStateTtl.TabIndex = 12;
            lCurrentStateTtl.Text = "Current State        :";
            // 
            // lLastCmdStatData
            // 
            lLastCmdStatData.AutoSize = true;
            lLastCmdStatData.Location = new Point(115, 42);
            lLastCmdStatData.Name = "lLastCmdStatData";
            lLastCmdStatData.Size = new Size(109, 13);
            lLastCmdStatData.TabIndex = 10;
            lLastCmdStatData.Text = "None received yet...";
            // 
            // lLastCmdNmData
            // 
            lLastCmdNmData.AutoSize = true;
            lLastCmdNmData.Location = new Point(115, 29);
            lLastCmdNmData.Name = "lLastCmdNmData";
            lLastCmdNmData.Size = new Size(66, 13);
            lLastCmdNmData.TabIndex = 9;
            lLastCmdNmData.Text = "NOT_SPEC_P";
            // 
            // lLastCmdStatTtl
            // 
            lLastCmdStatTtl.AutoSize = true;
            lLastCmdStatTtl.Location = new Point(6, 42);
            lLastCmdStatTtl.Name = "lLastCmdStatTtl";
            lLastCmdStatTtl.Size = new Size(94, 13);
            lLastCmdStatTtl.TabIndex = 7;
            lLastCmdStatTtl.Text = "Last CMD Status :";
            // 
            // lLastCmdNmTtl
            // 
            lLastCmdNmTtl.AutoSize = true;
            lLastCmdNmTtl.Location = new Point(6, 29);
            lLastCmdNmTtl.Name = "lLastCmdNmTtl";
            lLastCmdNmTtl.Size = new Size(105, 13);
            lLastCmdNmTtl.TabIndex = 6;
            lLastCmdNmTtl.Text = "Last CMD Received :";
            // 
            // lPacketsTxData
            // 
            lPacketsTxData.AutoSize = true;
            lPacketsTxData.Location = new Point(115, 16);
            lPacketsTxData.Name = "lPacketsTxData";
            lPacketsTxData.Size = new Size(13, 13);
            lPacketsTxData.TabIndex = 5;
            lPacketsTxData.Text = "0";
            // 
            // lPacketsTxTtl
            // 
            lPacketsTxTtl.AutoSize = true;
            lPacketsTxTtl.Location = new Point(6, 16);
            lPacketsTxTtl.Name = "lPacketsTxTtl";
            lPacketsTxTtl.Size = new Size(104, 13);
            lPacketsTxTtl.TabIndex = 4;
            lPacketsTxTtl.Text = "CMD Packets Sent :";
            // 
            // groupBoxFileStatistics
            // 
            groupBoxFileStatistics.Controls.Add(pbFileTransfer);
            groupBoxFileStatistics.Controls.Add(lFileSizeData);
            groupBoxFileStatistics.Controls.Add(lFileNmData);
            groupBoxFileStatistics.Controls.Add(lTransferProgressTtl);
            groupBoxFileStatistics.Controls.Add(lFileSizeTtl);
            groupBoxFileStatistics.Controls.Add(btStartFileTx);
            groupBoxFileStatistics.Controls.Add(lFileNmTtl);
            groupBoxFileStatistics.Location = new Point(12, 136);
            groupBoxFileStatistics.Name = "groupBoxFileStatistics";
            groupBoxFileStatistics.Size = new Size(610, 67);
            groupBoxFileStatistics.TabIndex = 7;
            groupBoxFileStatistics.TabStop = false;
            groupBoxFileStatistics.Text = "Selected File Status";
            // 
            // pbFileTransfer
            // 
            pbFileTransfer.Location = new Point(118, 45);
            pbFileTransfer.Name = "pbFileTransfer";
            pbFileTransfer.Size = new Size(475, 10);
            pbFileTransfer.TabIndex = 13;
            // 
            // lFileSizeData
            // 
            lFileSizeData.AutoSize = true;
            lFileSizeData.Location = new Point(115, 29);
            lFileSizeData.Name = "lFileSizeData";
            lFileSizeData.Size = new Size(66, 13);
            lFileSizeData.TabIndex = 12;
            lFileSizeData.Text = "No File Sel...";
            // 
            // lFileNmData
            // 
            lFileNmData.AutoSize = true;
            lFileNmData.Location = new Point(115, 16);
            lFileNmData.Name = "lFileNmData";
            lFileNmData.Size = new Size(89, 13);
            lFileNmData.TabIndex = 11;
            lFileNmData.Text = "No File Selected...";
            // 
            // lTransferProgressTtl
            // 
            lTransferProgressTtl.AutoSize = true;
            lTransferProgressTtl.Location = new Point(6, 42);
            lTransferProgressTtl.Name = "lTransferProgressTtl";
            lTransferProgressTtl.Size = new Size(109, 13);
            lTransferProgressTtl.TabIndex = 10;
            lTransferProgressTtl.Text = "File Transfer Progress:";
            // 
            // lFileSizeTtl
            // 
            lFileSizeTtl.AutoSize = true;
            lFileSizeTtl.Location = new Point(6, 29);
            lFileSizeTtl.Name = "lFileSizeTtl";
            lFileSizeTtl.Size = new Size(84, 13);
            lFileSizeTtl.TabIndex = 9;
            lFileSizeTtl.Text = "Selected File Size:";
            // 
            // btStartFileTx
            // 
            btStartFileTx.Enabled = false;
            btStartFileTx.Location = new Point(334, 11);
            btStartFileTx.Name = "btStartFileTx";
            btStartFileTx.Size = new Size(75, 23);
            btStartFileTx.TabIndex = 8;
            btStartFileTx.Text = "Send";
            btStartFileTx.UseVisualStyleBackColor = true;
            btStartFileTx.Visible = false;
            btStartFileTx.Click += new EventHandler(StartFileTx_Click);
            // 
            // lFileNmTtl
            // 
            lFileNmTtl.AutoSize = true;
            lFileNmTtl.Location = new Point(6, 16);
            lFileNmTtl.Name = "lFileNmTtl";
            lFileNmTtl.Size = new Size(67, 13);
            lFileNmTtl.TabIndex = 8;
            lFileNmTtl.Text = "Selected File:";
            // 
            // tbIPAddressPort
            // 
            tbIPAddressPort.Location = new Point(277, 17);
            tbIPAddressPort.Name = "tbIPAddressPort";
            tbIPAddressPort.Size = new Size(51, 20);
            tbIPAddressPort.TabIndex = 12;
            tbIPAddressPort.Text = "69";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new Point(261, 20);
            label4.Name = "label4";
            label4.Size = new Size(10, 13);
            label4.TabIndex = 13;
            label4.Text = ":";
            // 
            // btStartServer
            // 
            btStartServer.Location = new Point(334, 16);
            btStartServer.Name = "btStartServer";
            btStartServer.Size = new Size(75, 23);
            btStartServer.TabIndex = 14;
            btStartServer.Text = "Start";
            btStartServer.UseVisualStyleBackColor = true;
            btStartServer.Click += new EventHandler(btStartServer_Click);
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(6, 20);
            label3.Name = "label3";
            label3.Size = new Size(66, 13);
            label3.TabIndex = 11;
            label3.Text = "IP Address :";
            // 
            // tbIPAddress
            // 
            tbIPAddress.Location = new Point(118, 17);
            tbIPAddress.Name = "tbIPAddress";
            tbIPAddress.Size = new Size(137, 20);
            tbIPAddress.TabIndex = 10;
            tbIPAddress.Text = "127.0.0.1";
            // 
            // btStopServer
            // 
            btStopServer.Enabled = false;
            btStopServer.Location = new Point(415, 16);
            btStopServer.Name = "btStopServer";
            btStopServer.Size = new Size(75, 23);
            btStopServer.TabIndex = 15;
            btStopServer.Text = "Stop";
            btStopServer.UseVisualStyleBackColor = true;
            btStopServer.Click += new EventHandler(btStopServer_Click);
            // 
            // groupBoxNetworkControl
            // 
            groupBoxNetworkControl.Controls.Add(label3);
            groupBoxNetworkControl.Controls.Add(btStopServer);
            groupBoxNetworkControl.Controls.Add(tbIPAddress);
            groupBoxNetworkControl.Controls.Add(btStartServer);
            groupBoxNetworkControl.Controls.Add(tbIPAddressPort);
            groupBoxNetworkControl.Controls.Add(label4);
            groupBoxNetworkControl.Location = new Point(12, 209);
            groupBoxNetworkControl.Name = "groupBoxNetworkControl";
            groupBoxNetworkControl.Size = new Size(610, 48);
            groupBoxNetworkControl.TabIndex = 16;
            groupBoxNetworkControl.TabStop = false;
            groupBoxNetworkControl.Text = "Network Control";
            // 
            // FormMainClient
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(634, 282);
            Controls.Add(groupBoxNetworkControl);
            Controls.Add(groupBoxFileStatistics);
            Controls.Add(groupBoxNetStatistics);
            Controls.Add(statusStrip);
            Controls.Add(toolStrip);
            Controls.Add(menuStripMain);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Icon = ((Icon)(resources.GetObject("$this.Icon")));
            MainMenuStrip = menuStripMain;
            MaximizeBox = false;
            MaximumSize = new Size(640, 314);
            MinimumSize = new Size(640, 314);
            Name = "FormMainClient";
            StartPosition = FormStartPosition.Manual;
            Text = "File Transfer Client";
            FormClosing += new FormClosingEventHandler(FormMainClient_FormClosing);
            menuStripMain.ResumeLayout(false);
            menuStripMain.PerformLayout();
            toolStrip.ResumeLayout(false);
            toolStrip.PerformLayout();
            statusStrip.ResumeLayout(false);
            statusStrip.PerformLayout();
            groupBoxNetStatistics.ResumeLayout(false);
            groupBoxNetStatistics.PerformLayout();
            groupBoxFileStatistics.ResumeLayout(false);
            groupBoxFileStatistics.PerformLayout();
            groupBoxNetworkControl.ResumeLayout(false);
            groupBoxNetworkControl.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
