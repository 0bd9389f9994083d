namespace APReader
{
	partial class FormMDI
	{
		private System.ComponentModel.IContainer components;

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMDI));
			this.radMenu1 = new Telerik.WinControls.UI.RadMenu();
			this.radMenuItem1 = new Telerik.WinControls.UI.RadMenuItem();
			this.radMenuItemNewInstance = new Telerik.WinControls.UI.RadMenuItem();
			this.radMenuItemDeleteInstance = new Telerik.WinControls.UI.RadMenuItem();
			this.radMenuSeparatorItem1 = new Telerik.WinControls.UI.RadMenuSeparatorItem();
			this.radMenuItemExit = new Telerik.WinControls.UI.RadMenuItem();
			this.radMenuItem2 = new Telerik.WinControls.UI.RadMenuItem();
			this.radMenuItem3 = new Telerik.WinControls.UI.RadMenuItem();
			this.radMenuItemReadLog = new Telerik.WinControls.UI.RadMenuItem();
			this.radMenuItemClearLog = new Telerik.WinControls.UI.RadMenuItem();
			this.radMenuItemReportBug = new Telerik.WinControls.UI.RadMenuItem();
			this.radMenuSeparatorItem2 = new Telerik.WinControls.UI.RadMenuSeparatorItem();
			this.radMenuItemContact = new Telerik.WinControls.UI.RadMenuItem();
			this.radMenuItemReleaseNotes = new Telerik.WinControls.UI.RadMenuItem();
			this.radMenuItemCheckForUpdates = new Telerik.WinControls.UI.RadMenuItem();
			this.radMenuSeparatorItem3 = new Telerik.WinControls.UI.RadMenuSeparatorItem();
			this.radMenuItemAbout = new Telerik.WinControls.UI.RadMenuItem();
			this.radDock = new Telerik.WinControls.UI.Docking.RadDock();
			this.documentContainer1 = new Telerik.WinControls.UI.Docking.DocumentContainer();
			this.bgWorkerLoading = new System.ComponentModel.BackgroundWorker();
			this.timerDaily = new System.Windows.Forms.Timer(this.components);
			((System.ComponentModel.ISupportInitialize)(this.radMenu1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radDock)).BeginInit();
			this.radDock.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.documentContainer1)).BeginInit();
			this.SuspendLayout();
			// 
			// radMenu1
			// 
			this.radMenu1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.radMenu1.Items.AddRange(new Telerik.WinControls.RadItem[] {
			this.radMenuItem1,
			this.radMenuItem2});
			this.radMenu1.Location = new System.Drawing.Point(0, 0);
			this.radMenu1.Name = "radMenu1";
			this.radMenu1.Size = new System.Drawing.Size(558, 23);
			this.radMenu1.TabIndex = 3;
			this.radMenu1.Text = "radMenu1";
			// 
			// radMenuItem1
			// 
			this.radMenuItem1.AccessibleDescription = "File";
			this.radMenuItem1.AccessibleName = "File";
			this.radMenuItem1.Items.AddRange(new Telerik.WinControls.RadItem[] {
			this.radMenuItemNewInstance,
			this.radMenuItemDeleteInstance,
			this.radMenuSeparatorItem1,
			this.radMenuItemExit});
			this.radMenuItem1.Name = "radMenuItem1";
			this.radMenuItem1.Text = "File";
			// 
			// radMenuItemNewInstance
			// 
			this.radMenuItemNewInstance.AccessibleDescription = "New Instance";
			this.radMenuItemNewInstance.AccessibleName = "New Instance";
			this.radMenuItemNewInstance.HintText = "Ctrl+N";
			this.radMenuItemNewInstance.Name = "radMenuItemNewInstance";
			this.radMenuItemNewInstance.Text = "New Instance";
			this.radMenuItemNewInstance.Click += new System.EventHandler(this.radMenuItemNewInstance_Click);
			// 
			// radMenuItemDeleteInstance
			// 
			this.radMenuItemDeleteInstance.AccessibleDescription = "Delete Instance";
			this.radMenuItemDeleteInstance.AccessibleName = "Delete Instance";
			this.radMenuItemDeleteInstance.Name = "radMenuItemDeleteInstance";
			this.radMenuItemDeleteInstance.Text = "Delete Instance";
			this.radMenuItemDeleteInstance.Click += new System.EventHandler(this.radMenuItemDeleteInstance_Click);
			// 
			// radMenuSeparatorItem1
			// 
			this.radMenuSeparatorItem1.AccessibleDescription = "radMenuSeparatorItem1";
			this.radMenuSeparatorItem1.AccessibleName = "radMenuSeparatorItem1";
			this.radMenuSeparatorItem1.Name = "radMenuSeparatorItem1";
			this.radMenuSeparatorItem1.Text = "radMenuSeparatorItem1";
			// 
			// radMenuItemExit
			// 
			this.radMenuItemExit.AccessibleDescription = "Exit";
			this.radMenuItemExit.AccessibleName = "Exit";
			this.radMenuItemExit.HintText = "Alt+F4";
			this.radMenuItemExit.Name = "radMenuItemExit";
			this.radMenuItemExit.Text = "Exit";
			this.radMenuItemExit.Click += new System.EventHandler(this.radMenuItemExit_Click);
			// 
			// radMenuItem2
			// 
			this.radMenuItem2.AccessibleDescription = "Help";
			this.radMenuItem2.AccessibleName = "Help";
			this.radMenuItem2.Items.AddRange(new Telerik.WinControls.RadItem[] {
			this.radMenuItem3,
			this.radMenuItemReportBug,
			this.radMenuSeparatorItem2,
			this.radMenuItemContact,
			this.radMenuItemReleaseNotes,
			this.radMenuItemCheckForUpdates,
			this.radMenuSeparatorItem3,
			this.radMenuItemAbout});
			this.radMenuItem2.Name = "radMenuItem2";
			this.radMenuItem2.Text = "Help";
			// 
			// radMenuItem3
			// 
			this.radMenuItem3.AccessibleDescription = "Logs";
			this.radMenuItem3.AccessibleName = "Logs";
			this.radMenuItem3.Items.AddRange(new Telerik.WinControls.RadItem[] {
			this.radMenuItemReadLog,
			this.radMenuItemClearLog});
			this.radMenuItem3.Name = "radMenuItem3";
			this.radMenuItem3.Text = "Logs";
			// 
			// radMenuItemReadLog
			// 
			this.radMenuItemReadLog.AccessibleDescription = "Read Today\'s Log...";
			this.radMenuItemReadLog.AccessibleName = "Read Today\'s Log...";
			this.radMenuItemReadLog.Name = "radMenuItemReadLog";
			this.radMenuItemReadLog.Text = "Read Today\'s Log...";
			this.radMenuItemReadLog.Click += new System.EventHandler(this.radMenuItemReadLog_Click);
			// 
			// radMenuItemClearLog
			// 
			this.radMenuItemClearLog.AccessibleDescription = "Clear Today\'s Log...";
			this.radMenuItemClearLog.AccessibleName = "Clear Today\'s Log...";
			this.radMenuItemClearLog.Name = "radMenuItemClearLog";
			this.radMenuItemClearLog.Text = "Clear Today\'s Log...";
			this.radMenuItemClearLog.Click += new System.EventHandler(this.radMenuItemClearLog_Click);
			// 
			// radMenuItemReportBug
			// 
			this.radMenuItemReportBug.AccessibleDescription = "Report a bug...";
			this.radMenuItemReportBug.AccessibleName = "Report a bug...";
			this.radMenuItemReportBug.Name = "radMenuItemReportBug";
			this.radMenuItemReportBug.Text = "Report a bug...";
			this.radMenuItemReportBug.Click += new System.EventHandler(this.radMenuItemReportBug_Click);
			// 
			// radMenuSeparatorItem2
			// 
			this.radMenuSeparatorItem2.AccessibleDescription = "radMenuSeparatorItem2";
			this.radMenuSeparatorItem2.AccessibleName = "radMenuSeparatorItem2";
			this.radMenuSeparatorItem2.Name = "radMenuSeparatorItem2";
			this.radMenuSeparatorItem2.Text = "radMenuSeparatorItem2";
			// 
			// radMenuItemContact
			// 
			this.radMenuItemContact.AccessibleDescription = "Contact SelveTra...";
			this.radMenuItemContact.AccessibleName = "Contact SelveTra...";
			this.radMenuItemContact.Name = "radMenuItemContact";
			this.radMenuItemContact.Text = "Contact SelveTra...";
			this.radMenuItemContact.Click += new System.EventHandler(this.radMenuItemContact_Click);
			// 
			// radMenuItemReleaseNotes
			// 
			this.radMenuItemReleaseNotes.AccessibleDescription = "Open Release Notes";
			this.radMenuItemReleaseNotes.AccessibleName = "Open Release Notes";
			this.radMenuItemReleaseNotes.Name = "radMenuItemReleaseNotes";
			this.radMenuItemReleaseNotes.Text = "Open Release Notes";
			this.radMenuItemReleaseNotes.Click += new System.EventHandler(this.radMenuItemReleaseNotes_Click);
			// 
			// radMenuItemCheckForUpdates
			// 
			this.radMenuItemCheckForUpdates.AccessibleDescription = "Check For Updates";
			this.radMenuItemCheckForUpdates.AccessibleName = "Check For Updates";
			this.radMenuItemCheckForUpdates.Name = "radMenuItemCheckForUpdates";
			this.radMenuItemCheckForUpdates.Text = "Check For Updates";
			this.radMenuItemCheckForUpdates.Click += new System.EventHandler(this.radMenuItemCheckForUpdates_Click);
			// 
			// radMenuSeparatorItem3
			// 
			this.radMenuSeparatorItem3.AccessibleDescription = "radMenuSeparatorItem3";
			this.radMenuSeparatorItem3.AccessibleName = "radMenuSeparatorItem3";
			this.radMenuSeparatorItem3.Name = "radMenuSeparatorItem3";
			this.radMenuSeparatorItem3.Text = "radMenuSeparatorItem3";
			// 
			// radMenuItemAbout
			// 
			this.radMenuItemAbout.AccessibleDescription = "About RSS Reader...";
			this.radMenuItemAbout.AccessibleName = "About RSS Reader...";
			this.radMenuItemAbout.Name = "radMenuItemAbout";
			this.radMenuItemAbout.Text = "About AP Reader...";
			this.radMenuItemAbout.Click += new System.EventHandler(this.radMenuItemAbout_Click);
			// 
			// radDock
			// 
			this.radDock.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.radDock.AutoDetectMdiChildren = true;
			this.radDock.Controls.Add(this.documentContainer1);
			this.radDock.DocumentManager.DocumentInsertOrder = Telerik.WinControls.UI.Docking.DockWindowInsertOrder.ToBack;
			this.radDock.IsCleanUpTarget = true;
			this.radDock.Location = new System.Drawing.Point(0, 25);
			this.radDock.MainDocumentContainer = this.documentContainer1;
			this.radDock.Name = "radDock";
			this.radDock.RootElement.MinSize = new System.Drawing.Size(0, 0);
			this.radDock.ShowItemToolTips = false;
			this.radDock.Size = new System.Drawing.Size(558, 533);
			this.radDock.TabIndex = 0;
			this.radDock.TabStop = false;
			this.radDock.Text = "radDock";
			// 
			// documentContainer1
			// 
			this.documentContainer1.Name = "documentContainer1";
			this.documentContainer1.RootElement.MinSize = new System.Drawing.Size(0, 0);
			this.documentContainer1.SizeInfo.SizeMode = Telerik.WinControls.UI.Docking.SplitPanelSizeMode.Fill;
			// 
			// bgWorkerLoading
			// 
			this.bgWorkerLoading.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgWorkerLoading_DoWork);
			this.bgWorkerLoading.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgWorkerLoading_RunWorkerCompleted);
			// 
			// timerDaily
			// 
			this.timerDaily.Enabled = true;
			this.timerDaily.Interval = 86400000;
			this.timerDaily.Tick += new System.EventHandler(this.timerDaily_Tick);
			// 
			// FormMDI
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(558, 559);
			this.Controls.Add(this.radDock);
			this.Controls.Add(this.radMenu1);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.IsMdiContainer = true;
			this.MaximizeBox = false;
			this.Name = "FormMDI";
			this.Text = "Mass Relevance Reader";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormMDI_FormClosed);
			this.Load += new System.EventHandler(this.FormMDI_Load);
			((System.ComponentModel.ISupportInitialize)(this.radMenu1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radDock)).EndInit();
			this.radDock.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.documentContainer1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		private Telerik.WinControls.UI.RadMenu radMenu1;
		private Telerik.WinControls.UI.RadMenuItem radMenuItem1;
		private Telerik.WinControls.UI.RadMenuItem radMenuItemNewInstance;
		private Telerik.WinControls.UI.Docking.RadDock radDock;
		private Telerik.WinControls.UI.Docking.DocumentContainer documentContainer1;
		private Telerik.WinControls.UI.RadMenuItem radMenuItem2;
		private Telerik.WinControls.UI.RadMenuItem radMenuItem3;
		private Telerik.WinControls.UI.RadMenuItem radMenuItemReportBug;
		private Telerik.WinControls.UI.RadMenuItem radMenuItemContact;
		private Telerik.WinControls.UI.RadMenuItem radMenuItemAbout;
		private Telerik.WinControls.UI.RadMenuItem radMenuItemReadLog;
		private Telerik.WinControls.UI.RadMenuItem radMenuItemClearLog;
		private Telerik.WinControls.UI.RadMenuSeparatorItem radMenuSeparatorItem1;
		private Telerik.WinControls.UI.RadMenuItem radMenuItemExit;
		private System.ComponentModel.BackgroundWorker bgWorkerLoading;
		private Telerik.WinControls.UI.RadMenuItem radMenuItemDeleteInstance;
		private Telerik.WinControls.UI.RadMenuItem radMenuItemCheckForUpdates;
		private Telerik.WinControls.UI.RadMenuSeparatorItem radMenuSeparatorItem2;
		private Telerik.WinControls.UI.RadMenuItem radMenuItemReleaseNotes;
		private Telerik.WinControls.UI.RadMenuSeparatorItem radMenuSeparatorItem3;
		private System.Windows.Forms.Timer timerDaily;
	}
}
