namespace BriroRa
{
	partial class FormMain
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
			this.statusStrip_main = new System.Windows.Forms.StatusStrip();
			this.toolStripStatusLabel_info = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolStripStatusLabel_SNStatues = new System.Windows.Forms.ToolStripStatusLabel();
			this.menuStrip_main = new System.Windows.Forms.MenuStrip();
			this.fenlaNexToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.refreshToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.rescanToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.accessCodeToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.changeAccessCodeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.viewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.hideUnsupportFeaturesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.hideNonFenlaNexDrivesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.aboutToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStrip_main = new System.Windows.Forms.ToolStrip();
			this.toolStripLabel_sdisk = new System.Windows.Forms.ToolStripLabel();
			this.toolStripComboBox_disks = new System.Windows.Forms.ToolStripComboBox();
			this.toolStripButton_Enable = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripButton_McAfee = new System.Windows.Forms.ToolStripButton();
			this.panel_main = new System.Windows.Forms.Panel();
			this.timerMain = new System.Windows.Forms.Timer(this.components);
			this.statusStrip_main.SuspendLayout();
			this.menuStrip_main.SuspendLayout();
			this.toolStrip_main.SuspendLayout();
			this.SuspendLayout();
			// 
			// statusStrip_main
			// 
			this.statusStrip_main.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripStatusLabel_info,
			this.toolStripStatusLabel_SNStatues});
			this.statusStrip_main.Location = new System.Drawing.Point(0, 459);
			this.statusStrip_main.Name = "statusStrip_main";
			this.statusStrip_main.Size = new System.Drawing.Size(586, 22);
			this.statusStrip_main.TabIndex = 3;
			this.statusStrip_main.Text = "statusStrip1";
			// 
			// toolStripStatusLabel_info
			// 
			this.toolStripStatusLabel_info.Name = "toolStripStatusLabel_info";
			this.toolStripStatusLabel_info.Size = new System.Drawing.Size(17, 17);
			this.toolStripStatusLabel_info.Text = "--";
			// 
			// toolStripStatusLabel_SNStatues
			// 
			this.toolStripStatusLabel_SNStatues.Name = "toolStripStatusLabel_SNStatues";
			this.toolStripStatusLabel_SNStatues.Size = new System.Drawing.Size(17, 17);
			this.toolStripStatusLabel_SNStatues.Text = "--";
			this.toolStripStatusLabel_SNStatues.Visible = false;
			// 
			// menuStrip_main
			// 
			this.menuStrip_main.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.fenlaNexToolStripMenuItem,
			this.viewToolStripMenuItem,
			this.aboutToolStripMenuItem});
			this.menuStrip_main.Location = new System.Drawing.Point(0, 0);
			this.menuStrip_main.Name = "menuStrip_main";
			this.menuStrip_main.Size = new System.Drawing.Size(586, 24);
			this.menuStrip_main.TabIndex = 0;
			this.menuStrip_main.Text = "menuStrip1";
			// 
			// fenlaNexToolStripMenuItem
			// 
			this.fenlaNexToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.refreshToolStripMenuItem,
			this.rescanToolStripMenuItem,
			this.toolStripSeparator2,
			this.accessCodeToolStripMenuItem1,
			this.changeAccessCodeToolStripMenuItem});
			this.fenlaNexToolStripMenuItem.Name = "fenlaNexToolStripMenuItem";
			this.fenlaNexToolStripMenuItem.Size = new System.Drawing.Size(66, 20);
			this.fenlaNexToolStripMenuItem.Text = "&Function";
			// 
			// refreshToolStripMenuItem
			// 
			this.refreshToolStripMenuItem.Name = "refreshToolStripMenuItem";
			this.refreshToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F5;
			this.refreshToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
			this.refreshToolStripMenuItem.Text = "Re&fresh";
			this.refreshToolStripMenuItem.Click += new System.EventHandler(this.refreshToolStripMenuItem_Click);
			// 
			// rescanToolStripMenuItem
			// 
			this.rescanToolStripMenuItem.Name = "rescanToolStripMenuItem";
			this.rescanToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F6;
			this.rescanToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
			this.rescanToolStripMenuItem.Text = "&Rescan";
			this.rescanToolStripMenuItem.Click += new System.EventHandler(this.rescanToolStripMenuItem_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(182, 6);
			// 
			// accessCodeToolStripMenuItem1
			// 
			this.accessCodeToolStripMenuItem1.Name = "accessCodeToolStripMenuItem1";
			this.accessCodeToolStripMenuItem1.Size = new System.Drawing.Size(185, 22);
			this.accessCodeToolStripMenuItem1.Text = "&Access Code";
			// 
			// changeAccessCodeToolStripMenuItem
			// 
			this.changeAccessCodeToolStripMenuItem.Name = "changeAccessCodeToolStripMenuItem";
			this.changeAccessCodeToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
			this.changeAccessCodeToolStripMenuItem.Text = "&Change Access Code";
			// 
			// viewToolStripMenuItem
			// 
			this.viewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.hideUnsupportFeaturesToolStripMenuItem,
			this.hideNonFenlaNexDrivesToolStripMenuItem});
			this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
			this.viewToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
			this.viewToolStripMenuItem.Text = "&View";
			// 
			// hideUnsupportFeaturesToolStripMenuItem
			// 
			this.hideUnsupportFeaturesToolStripMenuItem.Checked = true;
			this.hideUnsupportFeaturesToolStripMenuItem.CheckOnClick = true;
			this.hideUnsupportFeaturesToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
			this.hideUnsupportFeaturesToolStripMenuItem.Name = "hideUnsupportFeaturesToolStripMenuItem";
			this.hideUnsupportFeaturesToolStripMenuItem.Size = new System.Drawing.Size(207, 22);
			this.hideUnsupportFeaturesToolStripMenuItem.Text = "Hide Unsupport Features";
			this.hideUnsupportFeaturesToolStripMenuItem.Click += new System.EventHandler(this.hideUnsupportFeaturesToolStripMenuItem_Click);
			// 
			// hideNonFenlaNexDrivesToolStripMenuItem
			// 
			this.hideNonFenlaNexDrivesToolStripMenuItem.CheckOnClick = true;
			this.hideNonFenlaNexDrivesToolStripMenuItem.Name = "hideNonFenlaNexDrivesToolStripMenuItem";
			this.hideNonFenlaNexDrivesToolStripMenuItem.Size = new System.Drawing.Size(207, 22);
			this.hideNonFenlaNexDrivesToolStripMenuItem.Text = "Hide Non-FenlaNex Drives";
			this.hideNonFenlaNexDrivesToolStripMenuItem.Click += new System.EventHandler(this.hideNonFenlaNexDrivesToolStripMenuItem_Click);
			// 
			// aboutToolStripMenuItem
			// 
			this.aboutToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.aboutToolStripMenuItem1});
			this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
			this.aboutToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
			this.aboutToolStripMenuItem.Text = "&Help";
			this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
			// 
			// aboutToolStripMenuItem1
			// 
			this.aboutToolStripMenuItem1.Name = "aboutToolStripMenuItem1";
			this.aboutToolStripMenuItem1.Size = new System.Drawing.Size(107, 22);
			this.aboutToolStripMenuItem1.Text = "&About";
			// 
			// toolStrip_main
			// 
			this.toolStrip_main.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripLabel_sdisk,
			this.toolStripComboBox_disks,
			this.toolStripButton_Enable,
			this.toolStripSeparator1,
			this.toolStripButton_McAfee});
			this.toolStrip_main.Location = new System.Drawing.Point(0, 24);
			this.toolStrip_main.Name = "toolStrip_main";
			this.toolStrip_main.Size = new System.Drawing.Size(586, 27);
			this.toolStrip_main.TabIndex = 1;
			this.toolStrip_main.Text = "toolStrip1";
			// 
			// toolStripLabel_sdisk
			// 
			this.toolStripLabel_sdisk.Image = global::BriroRa.Properties.Resources.drives;
			this.toolStripLabel_sdisk.Name = "toolStripLabel_sdisk";
			this.toolStripLabel_sdisk.Size = new System.Drawing.Size(16, 24);
			// 
			// toolStripComboBox_disks
			// 
			this.toolStripComboBox_disks.Name = "toolStripComboBox_disks";
			this.toolStripComboBox_disks.Size = new System.Drawing.Size(250, 27);
			this.toolStripComboBox_disks.SelectedIndexChanged += new System.EventHandler(this.toolStripComboBox_disks_SelectedIndexChanged);
			// 
			// toolStripButton_Enable
			// 
			this.toolStripButton_Enable.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolStripButton_Enable.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_Enable.Image")));
			this.toolStripButton_Enable.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton_Enable.Name = "toolStripButton_Enable";
			this.toolStripButton_Enable.Size = new System.Drawing.Size(46, 24);
			this.toolStripButton_Enable.Text = "Enable";
			this.toolStripButton_Enable.Click += new System.EventHandler(this.toolStripButton_Enable_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 27);
			// 
			// toolStripButton_McAfee
			// 
			this.toolStripButton_McAfee.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton_McAfee.Image = global::BriroRa.Properties.Resources.mcafee;
			this.toolStripButton_McAfee.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.toolStripButton_McAfee.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton_McAfee.Name = "toolStripButton_McAfee";
			this.toolStripButton_McAfee.Size = new System.Drawing.Size(24, 24);
			this.toolStripButton_McAfee.Text = "McAfee for FenlaNex";
			this.toolStripButton_McAfee.Click += new System.EventHandler(this.toolStripButton_McAfee_Click);
			// 
			// panel_main
			// 
			this.panel_main.AutoScroll = true;
			this.panel_main.AutoScrollMargin = new System.Drawing.Size(3, 3);
			this.panel_main.AutoScrollMinSize = new System.Drawing.Size(3, 3);
			this.panel_main.AutoSize = true;
			this.panel_main.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.panel_main.BackColor = System.Drawing.Color.White;
			this.panel_main.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel_main.Location = new System.Drawing.Point(0, 51);
			this.panel_main.Name = "panel_main";
			this.panel_main.Size = new System.Drawing.Size(586, 408);
			this.panel_main.TabIndex = 1;
			// 
			// timerMain
			// 
			this.timerMain.Tick += new System.EventHandler(this.timerMain_Tick);
			// 
			// FormMain
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(586, 481);
			this.Controls.Add(this.panel_main);
			this.Controls.Add(this.toolStrip_main);
			this.Controls.Add(this.statusStrip_main);
			this.Controls.Add(this.menuStrip_main);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MainMenuStrip = this.menuStrip_main;
			this.MinimumSize = new System.Drawing.Size(320, 256);
			this.Name = "FormMain";
			this.Text = "FenlaNex Manager";
			this.Load += new System.EventHandler(this.Main_Load);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormMain_FormClosed);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMain_FormClosing);
			this.statusStrip_main.ResumeLayout(false);
			this.statusStrip_main.PerformLayout();
			this.menuStrip_main.ResumeLayout(false);
			this.menuStrip_main.PerformLayout();
			this.toolStrip_main.ResumeLayout(false);
			this.toolStrip_main.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.StatusStrip statusStrip_main;
		private System.Windows.Forms.MenuStrip menuStrip_main;
		private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem1;
		private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel_info;
		private System.Windows.Forms.ToolStripMenuItem fenlaNexToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem accessCodeToolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem changeAccessCodeToolStripMenuItem;
		private System.Windows.Forms.ToolStrip toolStrip_main;
		private System.Windows.Forms.ToolStripComboBox toolStripComboBox_disks;
		private System.Windows.Forms.ToolStripButton toolStripButton_Enable;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripLabel toolStripLabel_sdisk;
		private System.Windows.Forms.ToolStripMenuItem viewToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem hideUnsupportFeaturesToolStripMenuItem;
		private System.Windows.Forms.Panel panel_main;
		private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel_SNStatues;
		private System.Windows.Forms.ToolStripMenuItem refreshToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripMenuItem rescanToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem hideNonFenlaNexDrivesToolStripMenuItem;
		private System.Windows.Forms.ToolStripButton toolStripButton_McAfee;
		private System.Windows.Forms.Timer timerMain;
	}
}
