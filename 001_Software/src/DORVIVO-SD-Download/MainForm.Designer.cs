namespace SelbeTro
{
    partial class MainForm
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.dateiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addCameraToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.beendenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.downloadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loadSelectedFilesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.downloadAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
            this.dienstToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.startDienstToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.stoppeDienstToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
            this.serviceLogToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripSeparator();
            this.dienstKonfigurationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.versionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.infoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabelRunning = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabelStopped = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabelLogLine = new System.Windows.Forms.ToolStripStatusLabel();
            this.splitContainerDateFile = new System.Windows.Forms.SplitContainer();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.pictureBoxLogo = new System.Windows.Forms.PictureBox();
            this.monthCalendar1 = new System.Windows.Forms.MonthCalendar();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.timeLine2LineControl1 = new LupusControls.TimeLine2LineControl();
            this.listViewFile = new System.Windows.Forms.ListView();
            this.contextMenuStripFile = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemDownload = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMain = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonDownloadSelected = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonDownloadAll = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripComboBoxAddress = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripButtonAddCamera = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonAskForPath = new System.Windows.Forms.ToolStripButton();
            this.toolStripTextBoxDowloadPath = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripButtonChoosePath = new System.Windows.Forms.ToolStripButton();
            this.fileSystemWatcherServiceLog = new System.IO.FileSystemWatcher();
            this.timerServiceWatcher = new System.Windows.Forms.Timer(this.components);
            this.menuStrip1.SuspendLayout();
            this.toolStripContainer1.BottomToolStripPanel.SuspendLayout();
            this.toolStripContainer1.ContentPanel.SuspendLayout();
            this.toolStripContainer1.TopToolStripPanel.SuspendLayout();
            this.toolStripContainer1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerDateFile)).BeginInit();
            this.splitContainerDateFile.Panel1.SuspendLayout();
            this.splitContainerDateFile.Panel2.SuspendLayout();
            this.splitContainerDateFile.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogo)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.contextMenuStripFile.SuspendLayout();
            this.toolStripMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fileSystemWatcherServiceLog)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dateiToolStripMenuItem,
            this.downloadToolStripMenuItem,
            this.toolStripMenuItem5,
            this.dienstToolStripMenuItem,
            this.toolStripMenuItem2});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(864, 27);
            this.menuStrip1.TabIndex = 9;
            this.menuStrip1.Text = "mainMenuStrip";
            // 
            // dateiToolStripMenuItem
            // 
            this.dateiToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addCameraToolStripMenuItem,
            this.toolStripMenuItem1,
            this.beendenToolStripMenuItem});
            this.dateiToolStripMenuItem.Name = "dateiToolStripMenuItem";
            this.dateiToolStripMenuItem.Size = new System.Drawing.Size(46, 23);
            this.dateiToolStripMenuItem.Text = "&Datei";
            // 
            // addCameraToolStripMenuItem
            // 
            this.addCameraToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("addCameraToolStripMenuItem.Image")));
            this.addCameraToolStripMenuItem.Name = "addCameraToolStripMenuItem";
            this.addCameraToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.K)));
            this.addCameraToolStripMenuItem.Size = new System.Drawing.Size(216, 22);
            this.addCameraToolStripMenuItem.Text = "&Kameras verwalten";
            this.addCameraToolStripMenuItem.Click += new System.EventHandler(this.addCameraToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(213, 6);
            // 
            // beendenToolStripMenuItem
            // 
            this.beendenToolStripMenuItem.Name = "beendenToolStripMenuItem";
            this.beendenToolStripMenuItem.ShortcutKeyDisplayString = "Alt+F4";
            this.beendenToolStripMenuItem.Size = new System.Drawing.Size(216, 22);
            this.beendenToolStripMenuItem.Text = "Beenden";
            this.beendenToolStripMenuItem.Click += new System.EventHandler(this.BeendenToolStripMenuItemClick);
            // 
            // downloadToolStripMenuItem
            // 
            this.downloadToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.loadSelectedFilesToolStripMenuItem,
            this.downloadAllToolStripMenuItem});
            this.downloadToolStripMenuItem.Name = "downloadToolStripMenuItem";
            this.downloadToolStripMenuItem.Size = new System.Drawing.Size(73, 23);
            this.downloadToolStripMenuItem.Text = "Down&load";
            // 
            // loadSelectedFilesToolStripMenuItem
            // 
            this.loadSelectedFilesToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("loadSelectedFilesToolStripMenuItem.Image")));
            this.loadSelectedFilesToolStripMenuItem.Name = "loadSelectedFilesToolStripMenuItem";
            this.loadSelectedFilesToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.loadSelectedFilesToolStripMenuItem.Size = new System.Drawing.Size(294, 22);
            this.loadSelectedFilesToolStripMenuItem.Text = "Ausgewählte Dateien laden";
            this.loadSelectedFilesToolStripMenuItem.Click += new System.EventHandler(this.loadSelectedFilesToolStripMenuItem_Click);
            // 
            // downloadAllToolStripMenuItem
            // 
            this.downloadAllToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("downloadAllToolStripMenuItem.Image")));
            this.downloadAllToolStripMenuItem.Name = "downloadAllToolStripMenuItem";
            this.downloadAllToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift)
                        | System.Windows.Forms.Keys.S)));
            this.downloadAllToolStripMenuItem.Size = new System.Drawing.Size(294, 22);
            this.downloadAllToolStripMenuItem.Text = "Alle Dateien laden";
            this.downloadAllToolStripMenuItem.Click += new System.EventHandler(this.downloadAllToolStripMenuItem_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(6, 23);
            // 
            // dienstToolStripMenuItem
            // 
            this.dienstToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.startDienstToolStripMenuItem,
            this.stoppeDienstToolStripMenuItem,
            this.toolStripMenuItem6,
            this.serviceLogToolStripMenuItem,
            this.toolStripMenuItem7,
            this.dienstKonfigurationToolStripMenuItem});
            this.dienstToolStripMenuItem.Name = "dienstToolStripMenuItem";
            this.dienstToolStripMenuItem.Size = new System.Drawing.Size(98, 23);
            this.dienstToolStripMenuItem.Text = "&Autodownload";
            // 
            // startDienstToolStripMenuItem
            // 
            this.startDienstToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("startDienstToolStripMenuItem.Image")));
            this.startDienstToolStripMenuItem.Name = "startDienstToolStripMenuItem";
            this.startDienstToolStripMenuItem.Size = new System.Drawing.Size(199, 22);
            this.startDienstToolStripMenuItem.Text = "Starte Dienst";
            this.startDienstToolStripMenuItem.Click += new System.EventHandler(this.startServiceToolStripMenuItem_Click);
            // 
            // stoppeDienstToolStripMenuItem
            // 
            this.stoppeDienstToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("stoppeDienstToolStripMenuItem.Image")));
            this.stoppeDienstToolStripMenuItem.Name = "stoppeDienstToolStripMenuItem";
            this.stoppeDienstToolStripMenuItem.Size = new System.Drawing.Size(199, 22);
            this.stoppeDienstToolStripMenuItem.Text = "Stoppe Dienst";
            this.stoppeDienstToolStripMenuItem.Click += new System.EventHandler(this.stopServiceToolStripMenuItem_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(196, 6);
            // 
            // serviceLogToolStripMenuItem
            // 
            this.serviceLogToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("serviceLogToolStripMenuItem.Image")));
            this.serviceLogToolStripMenuItem.Name = "serviceLogToolStripMenuItem";
            this.serviceLogToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.L)));
            this.serviceLogToolStripMenuItem.Size = new System.Drawing.Size(199, 22);
            this.serviceLogToolStripMenuItem.Text = "Dienst Logbuch";
            this.serviceLogToolStripMenuItem.Click += new System.EventHandler(this.serviceLogToolStripMenuItem_Click);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(196, 6);
            // 
            // dienstKonfigurationToolStripMenuItem
            // 
            this.dienstKonfigurationToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("dienstKonfigurationToolStripMenuItem.Image")));
            this.dienstKonfigurationToolStripMenuItem.Name = "dienstKonfigurationToolStripMenuItem";
            this.dienstKonfigurationToolStripMenuItem.Size = new System.Drawing.Size(199, 22);
            this.dienstKonfigurationToolStripMenuItem.Text = "Dienst Konfiguration";
            this.dienstKonfigurationToolStripMenuItem.Click += new System.EventHandler(this.serviceConfigToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.versionToolStripMenuItem,
            this.infoToolStripMenuItem});
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(24, 23);
            this.toolStripMenuItem2.Text = "?";
            // 
            // versionToolStripMenuItem
            // 
            this.versionToolStripMenuItem.Name = "versionToolStripMenuItem";
            this.versionToolStripMenuItem.Size = new System.Drawing.Size(113, 22);
            this.versionToolStripMenuItem.Text = "Version";
            this.versionToolStripMenuItem.Click += new System.EventHandler(this.versionToolStripMenuItem_Click);
            // 
            // infoToolStripMenuItem
            // 
            this.infoToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("infoToolStripMenuItem.Image")));
            this.infoToolStripMenuItem.Name = "infoToolStripMenuItem";
            this.infoToolStripMenuItem.Size = new System.Drawing.Size(113, 22);
            this.infoToolStripMenuItem.Text = "Info";
            this.infoToolStripMenuItem.Click += new System.EventHandler(this.infoToolStripMenuItem_Click);
            // 
            // toolStripContainer1
            // 
            // 
            // toolStripContainer1.BottomToolStripPanel
            // 
            this.toolStripContainer1.BottomToolStripPanel.Controls.Add(this.statusStrip1);
            // 
            // toolStripContainer1.ContentPanel
            // 
            this.toolStripContainer1.ContentPanel.Controls.Add(this.splitContainerDateFile);
            this.toolStripContainer1.ContentPanel.Size = new System.Drawing.Size(864, 427);
            this.toolStripContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStripContainer1.Location = new System.Drawing.Point(0, 27);
            this.toolStripContainer1.Name = "toolStripContainer1";
            this.toolStripContainer1.Size = new System.Drawing.Size(864, 474);
            this.toolStripContainer1.TabIndex = 10;
            this.toolStripContainer1.Text = "toolStripContainer1";
            // 
            // toolStripContainer1.TopToolStripPanel
            // 
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.toolStripMain);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabelRunning,
            this.toolStripStatusLabelStopped,
            this.toolStripStatusLabelLogLine});
            this.statusStrip1.Location = new System.Drawing.Point(0, 0);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.statusStrip1.Size = new System.Drawing.Size(864, 22);
            this.statusStrip1.TabIndex = 0;
            // 
            // toolStripStatusLabelRunning
            // 
            this.toolStripStatusLabelRunning.Image = ((System.Drawing.Image)(resources.GetObject("toolStripStatusLabelRunning.Image")));
            this.toolStripStatusLabelRunning.Name = "toolStripStatusLabelRunning";
            this.toolStripStatusLabelRunning.Size = new System.Drawing.Size(83, 17);
            this.toolStripStatusLabelRunning.Text = "Dienst läuft";
            this.toolStripStatusLabelRunning.Visible = false;
            // 
            // toolStripStatusLabelStopped
            // 
            this.toolStripStatusLabelStopped.Image = ((System.Drawing.Image)(resources.GetObject("toolStripStatusLabelStopped.Image")));
            this.toolStripStatusLabelStopped.Name = "toolStripStatusLabelStopped";
            this.toolStripStatusLabelStopped.Size = new System.Drawing.Size(113, 17);
            this.toolStripStatusLabelStopped.Text = "Dienst läuft nicht";
            // 
            // toolStripStatusLabelLogLine
            // 
            this.toolStripStatusLabelLogLine.Name = "toolStripStatusLabelLogLine";
            this.toolStripStatusLabelLogLine.Size = new System.Drawing.Size(0, 17);
            // 
            // splitContainerDateFile
            // 
            this.splitContainerDateFile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerDateFile.Location = new System.Drawing.Point(0, 0);
            this.splitContainerDateFile.Name = "splitContainerDateFile";
            // 
            // splitContainerDateFile.Panel1
            // 
            this.splitContainerDateFile.Panel1.Controls.Add(this.tableLayoutPanel2);
            this.splitContainerDateFile.Panel1MinSize = 190;
            // 
            // splitContainerDateFile.Panel2
            // 
            this.splitContainerDateFile.Panel2.Controls.Add(this.tableLayoutPanel1);
            this.splitContainerDateFile.Size = new System.Drawing.Size(864, 427);
            this.splitContainerDateFile.SplitterDistance = 190;
            this.splitContainerDateFile.TabIndex = 4;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.pictureBoxLogo, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.monthCalendar1, 0, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 93F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(190, 427);
            this.tableLayoutPanel2.TabIndex = 4;
            // 
            // pictureBoxLogo
            // 
            this.pictureBoxLogo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBoxLogo.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxLogo.Image")));
            this.pictureBoxLogo.Location = new System.Drawing.Point(3, 337);
            this.pictureBoxLogo.Name = "pictureBoxLogo";
            this.pictureBoxLogo.Size = new System.Drawing.Size(184, 87);
            this.pictureBoxLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxLogo.TabIndex = 4;
            this.pictureBoxLogo.TabStop = false;
            this.pictureBoxLogo.Click += new System.EventHandler(this.pictureBoxLogo_Click);
            // 
            // monthCalendar1
            // 
            this.monthCalendar1.CalendarDimensions = new System.Drawing.Size(1, 2);
            this.monthCalendar1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.monthCalendar1.Location = new System.Drawing.Point(9, 9);
            this.monthCalendar1.Name = "monthCalendar1";
            this.monthCalendar1.TabIndex = 2;
            this.monthCalendar1.DateSelected += new System.Windows.Forms.DateRangeEventHandler(this.MonthCalendar1DateSelected);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.timeLine2LineControl1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.listViewFile, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 75.83082F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 112F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(670, 427);
            this.tableLayoutPanel1.TabIndex = 6;
            // 
            // timeLine2LineControl1
            // 
            this.timeLine2LineControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.timeLine2LineControl1.Location = new System.Drawing.Point(3, 318);
            this.timeLine2LineControl1.MinimumSize = new System.Drawing.Size(50, 95);
            this.timeLine2LineControl1.Name = "timeLine2LineControl1";
            this.timeLine2LineControl1.Size = new System.Drawing.Size(664, 106);
            this.timeLine2LineControl1.TabIndex = 7;
            this.timeLine2LineControl1.Text = "timeLine2LineControl1";
            this.timeLine2LineControl1.Timelist = ((System.Collections.Generic.List<System.DateTime>)(resources.GetObject("timeLine2LineControl1.Timelist")));
            this.timeLine2LineControl1.DateSelectedEvent += new LupusControls.TimeLine2LineControl.DateSelectedEventHandler(this.timeLine2LineControl1_DateSelectedEvent);
            // 
            // listViewFile
            // 
            this.listViewFile.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.listViewFile.ContextMenuStrip = this.contextMenuStripFile;
            this.listViewFile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listViewFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listViewFile.Location = new System.Drawing.Point(3, 3);
            this.listViewFile.Name = "listViewFile";
            this.listViewFile.Size = new System.Drawing.Size(664, 309);
            this.listViewFile.TabIndex = 3;
            this.listViewFile.TileSize = new System.Drawing.Size(100, 36);
            this.listViewFile.UseCompatibleStateImageBehavior = false;
            this.listViewFile.View = System.Windows.Forms.View.List;
            this.listViewFile.DoubleClick += new System.EventHandler(this.listViewFile_DoubleClick);
            // 
            // contextMenuStripFile
            // 
            this.contextMenuStripFile.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemDownload,
            this.toolStripMenuItemDelete});
            this.contextMenuStripFile.Name = "contextMenuStripFile";
            this.contextMenuStripFile.Size = new System.Drawing.Size(129, 48);
            // 
            // toolStripMenuItemDownload
            // 
            this.toolStripMenuItemDownload.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemDownload.Image")));
            this.toolStripMenuItemDownload.Name = "toolStripMenuItemDownload";
            this.toolStripMenuItemDownload.Size = new System.Drawing.Size(128, 22);
            this.toolStripMenuItemDownload.Text = "Download";
            this.toolStripMenuItemDownload.Click += new System.EventHandler(this.toolStripMenuItemDownload_Click);
            // 
            // toolStripMenuItemDelete
            // 
            this.toolStripMenuItemDelete.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemDelete.Image")));
            this.toolStripMenuItemDelete.Name = "toolStripMenuItemDelete";
            this.toolStripMenuItemDelete.Size = new System.Drawing.Size(128, 22);
            this.toolStripMenuItemDelete.Text = "Löschen";
            this.toolStripMenuItemDelete.Click += new System.EventHandler(this.toolStripMenuItemDelete_Click);
            // 
            // toolStripMain
            // 
            this.toolStripMain.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonDownloadSelected,
            this.toolStripButtonDownloadAll,
            this.toolStripSeparator1,
            this.toolStripButtonDelete,
            this.toolStripSeparator2,
            this.toolStripComboBoxAddress,
            this.toolStripButtonAddCamera,
            this.toolStripSeparator3,
            this.toolStripButtonAskForPath,
            this.toolStripTextBoxDowloadPath,
            this.toolStripButtonChoosePath});
            this.toolStripMain.Location = new System.Drawing.Point(3, 0);
            this.toolStripMain.Name = "toolStripMain";
            this.toolStripMain.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStripMain.Size = new System.Drawing.Size(593, 25);
            this.toolStripMain.TabIndex = 0;
            // 
            // toolStripButtonDownloadSelected
            // 
            this.toolStripButtonDownloadSelected.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonDownloadSelected.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonDownloadSelected.Image")));
            this.toolStripButtonDownloadSelected.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonDownloadSelected.Name = "toolStripButtonDownloadSelected";
            this.toolStripButtonDownloadSelected.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonDownloadSelected.Text = "Download selected";
            this.toolStripButtonDownloadSelected.ToolTipText = "Download ausgewählte Dateien";
            this.toolStripButtonDownloadSelected.Click += new System.EventHandler(this.ToolStripButtonDownloadSelectedClick);
            // 
            // toolStripButtonDownloadAll
            // 
            this.toolStripButtonDownloadAll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonDownloadAll.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonDownloadAll.Image")));
            this.toolStripButtonDownloadAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonDownloadAll.Name = "toolStripButtonDownloadAll";
            this.toolStripButtonDownloadAll.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonDownloadAll.Text = "Download everything";
            this.toolStripButtonDownloadAll.ToolTipText = "Download komplette SD-Karte";
            this.toolStripButtonDownloadAll.Click += new System.EventHandler(this.ToolStripButtonDownloadAllClick);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButtonDelete
            // 
            this.toolStripButtonDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonDelete.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonDelete.Image")));
            this.toolStripButtonDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonDelete.Name = "toolStripButtonDelete";
            this.toolStripButtonDelete.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonDelete.Text = "Delete selected";
            this.toolStripButtonDelete.ToolTipText = "Lösche ausgewählte Dateien";
            this.toolStripButtonDelete.Click += new System.EventHandler(this.ToolStripButtonDeleteClick);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripComboBoxAddress
            // 
            this.toolStripComboBoxAddress.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.toolStripComboBoxAddress.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.toolStripComboBoxAddress.Name = "toolStripComboBoxAddress";
            this.toolStripComboBoxAddress.Size = new System.Drawing.Size(221, 25);
            this.toolStripComboBoxAddress.SelectedIndexChanged += new System.EventHandler(this.ToolStripComboBoxAddressSelectedIndexChanged);
            // 
            // toolStripButtonAddCamera
            // 
            this.toolStripButtonAddCamera.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonAddCamera.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonAddCamera.Image")));
            this.toolStripButtonAddCamera.Name = "toolStripButtonAddCamera";
            this.toolStripButtonAddCamera.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonAddCamera.Text = "Kameras verwalten";
            this.toolStripButtonAddCamera.ToolTipText = "Kameras verwalten";
            this.toolStripButtonAddCamera.Click += new System.EventHandler(this.ToolStripButtonAddCameraClick);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButtonAskForPath
            // 
            this.toolStripButtonAskForPath.CheckOnClick = true;
            this.toolStripButtonAskForPath.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonAskForPath.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonAskForPath.Image")));
            this.toolStripButtonAskForPath.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonAskForPath.Name = "toolStripButtonAskForPath";
            this.toolStripButtonAskForPath.Size = new System.Drawing.Size(123, 22);
            this.toolStripButtonAskForPath.Text = "Downloadverzeichnis";
            this.toolStripButtonAskForPath.ToolTipText = "Standard-Downloadverzeichnis aktivieren";
            this.toolStripButtonAskForPath.CheckedChanged += new System.EventHandler(this.toolStripButtonAskForPath_CheckedChanged);
            // 
            // toolStripTextBoxDowloadPath
            // 
            this.toolStripTextBoxDowloadPath.Name = "toolStripTextBoxDowloadPath";
            this.toolStripTextBoxDowloadPath.Size = new System.Drawing.Size(100, 25);
            this.toolStripTextBoxDowloadPath.ToolTipText = "Verzeichnis";
            this.toolStripTextBoxDowloadPath.TextChanged += new System.EventHandler(this.toolStripTextBoxDowloadPath_TextChanged);
            // 
            // toolStripButtonChoosePath
            // 
            this.toolStripButtonChoosePath.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonChoosePath.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonChoosePath.Image")));
            this.toolStripButtonChoosePath.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonChoosePath.Name = "toolStripButtonChoosePath";
            this.toolStripButtonChoosePath.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonChoosePath.Text = "...";
            this.toolStripButtonChoosePath.ToolTipText = "Verzeichnis wählen";
            this.toolStripButtonChoosePath.Click += new System.EventHandler(this.toolStripButtonChoosePath_Click);
            // 
            // fileSystemWatcherServiceLog
            // 
            this.fileSystemWatcherServiceLog.EnableRaisingEvents = true;
            this.fileSystemWatcherServiceLog.SynchronizingObject = this;
            this.fileSystemWatcherServiceLog.Changed += new System.IO.FileSystemEventHandler(this.fileSystemWatcherServiceLog_Changed);
            // 
            // timerServiceWatcher
            // 
            this.timerServiceWatcher.Enabled = true;
            this.timerServiceWatcher.Interval = 5000;
            this.timerServiceWatcher.Tick += new System.EventHandler(this.timerServiceWatcher_Tick);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(864, 501);
            this.Controls.Add(this.toolStripContainer1);
            this.Controls.Add(this.menuStrip1);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(640, 450);
            this.Name = "MainForm";
            this.Text = APPNAME;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.toolStripContainer1.BottomToolStripPanel.ResumeLayout(false);
            this.toolStripContainer1.BottomToolStripPanel.PerformLayout();
            this.toolStripContainer1.ContentPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.PerformLayout();
            this.toolStripContainer1.ResumeLayout(false);
            this.toolStripContainer1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.splitContainerDateFile.Panel1.ResumeLayout(false);
            this.splitContainerDateFile.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerDateFile)).EndInit();
            this.splitContainerDateFile.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogo)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.contextMenuStripFile.ResumeLayout(false);
            this.toolStripMain.ResumeLayout(false);
            this.toolStripMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fileSystemWatcherServiceLog)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripComboBox toolStripComboBoxAddress;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton toolStripButtonDelete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButtonDownloadAll;
        private System.Windows.Forms.ToolStripButton toolStripButtonDownloadSelected;
        private System.Windows.Forms.ToolStrip toolStripMain;
        private System.Windows.Forms.ToolStripContainer toolStripContainer1;
        private System.Windows.Forms.ToolStripMenuItem infoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem downloadAllToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem loadSelectedFilesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem downloadToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem beendenToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem dateiToolStripMenuItem;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButtonAddCamera;
        private System.Windows.Forms.SplitContainer splitContainerDateFile;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.ListView listViewFile;
        private LupusControls.TimeLine2LineControl timeLine2LineControl1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.PictureBox pictureBoxLogo;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem dienstToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem startDienstToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem stoppeDienstToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem dienstKonfigurationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addCameraToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripFile;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemDownload;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemDelete;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBoxDowloadPath;
        private System.Windows.Forms.ToolStripButton toolStripButtonAskForPath;
        private System.Windows.Forms.ToolStripButton toolStripButtonChoosePath;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelRunning;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelStopped;
        private System.IO.FileSystemWatcher fileSystemWatcherServiceLog;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelLogLine;
        private System.Windows.Forms.Timer timerServiceWatcher;
        private System.Windows.Forms.ToolStripMenuItem serviceLogToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem7;
        private System.Windows.Forms.MonthCalendar monthCalendar1;
        private System.Windows.Forms.ToolStripMenuItem versionToolStripMenuItem;
    }
}
