/*
 * Runs the main drive window. At load and on Rescan it asks Disklib for the drive count and fills
 * Global.diskinfo through Disklib.CallInit. Each entry is wrapped in a DiskHelper and listed in
 * the drive combo box, and then the feature panels are rebuilt. The Disk property reads whichever
 * DiskHelper is selected, so the single-drive access-code calls and feature reloads act on the
 * current selection. Send and change results pass through CheckAccessCodeAvailable, which may move
 * the selection and ask the user before enabling.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Management;
using System.Security.Principal;
using System.Windows.Forms;
using Advantech.Disk;

using PieChartControls;

namespace BriroRa
{
	public partial class FormMain:Form, IDisk
	{
		
		/// <summary>
		/// Static holder for the DiskInfo array that Disklib.CallInit fills; Reload replaces the
		/// array on each scan, and each DiskHelper is built from it with its own position.
		/// </summary>
		public class Global
		{
			public static DiskInfo[] diskinfo;
			public static int index;
		}
		
		/// <summary>
		/// Yields null when nothing is selected, and callers such as ShowSNInfo dereference it
		/// directly, so they need a selection to exist.
		/// </summary>
		public DiskHelper Disk { 
			get { return toolStripComboBox_disks.SelectedItem as DiskHelper; } 
			// Copies the readings from value field by field onto the selected DiskHelper instead
			// of changing which item is selected.
			set { 
				
				Disk.Temperature = value.Temperature; 
				Disk.PowerOnCount = value.PowerOnCount; 
				Disk.PowerOnHour = value.PowerOnHour; 
				Disk.SMART_ATTRIBUTE = value.SMART_ATTRIBUTE; 
				Disk.SMART_THRESHOLD = value.SMART_THRESHOLD; 
			} 
		}

		/// <summary>
		/// Count returned by Disklib.GetDiskNumber during the last Reload; it stays 0 until Load
		/// has run.
		/// </summary>
		public int DiskNumber
		{
			get { return Disknumber; }
		}

		/// <summary>
		/// Every drive from the last scan, kept even while hidden from the combo box so the hide
		/// toggle can add it back.
		/// </summary>
		List<DiskHelper> disklist = new List<DiskHelper>();
		List<DiskHelper> tmpdisklist = new List<DiskHelper>();
		/// <summary>
		/// Reset to false by each Reload, which then copies it into the Enabled state of the
		/// hide-drives menu item.
		/// </summary>
		bool hasFenlaNex = false;
		int Disknumber = 0;
		string CurrentAccessCode = "";
		/// <summary>
		/// Feature panels in display order; FeaturesInitialize stacks them top to bottom in this
		/// order.
		/// </summary>
		List<Features.FeatureUC> Features = new List<Features.FeatureUC>();

		/// <summary>
		/// Panel.DoubleBuffered is protected, so it is set on panel_main through reflection to
		/// reduce flicker while feature controls are redrawn.
		/// </summary>
		public FormMain()
		{
			InitializeComponent();
			changeAccessCodeToolStripMenuItem.Visible = false;
			accessCodeToolStripMenuItem1.Visible = false;
			viewToolStripMenuItem.Visible = false;
			toolStripButton_Enable.Visible = false;
			toolStripButton_McAfee.Visible = false;

			typeof(Panel).InvokeMember("DoubleBuffered",
	        System.Reflection.BindingFlags.SetProperty |
	        System.Reflection.BindingFlags.Instance | 
	        System.Reflection.BindingFlags.NonPublic, null, 
	        panel_main, new object[] { true });
		}



		#region LifeCycle

		

		void Main_Load(object sender, EventArgs e)
		{
			Reload();
		}

		/// <summary>
		/// Discards the previous feature controls and creates new ones, each given this form, then
		/// reloads them with reGetInfo false before laying them out.
		/// </summary>
		void FeaturesLoad()
		{
        	Features.Clear();
        	Features.Add(new BriroRa.Features.FeatureInfo(this));
        	Features.Add(new BriroRa.Features.FeatureSSDLIfe(this));

        	FeaturesReload(false);
		}

		/// <summary>
		/// Places each shown feature 5 pixels below the previous one at x = 3, with width
		/// panel_main.Width - 11, anchored left and right so it stretches with the window. Example:
		/// two shown features of heights 120 and 80 get tops 5 and 130. A disabled feature is
		/// skipped only while Hide Unsupport Features is checked.
		/// </summary>
		void FeaturesInitialize()
		{
			// 指定控件的显示位置
			int nTop = 0;
			panel_main.Controls.Clear();
			
			foreach (BriroRa.Features.FeatureUC featureControl in Features)
			{
				if (featureControl.Enabled || ! hideUnsupportFeaturesToolStripMenuItem.Checked) {
					featureControl.Width = panel_main.Width - 11;
					nTop+= 5;
					featureControl.Location = new System.Drawing.Point(3, nTop);
					nTop+= featureControl.Height;
					featureControl.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
					panel_main.Controls.Add(featureControl);
				}
			}
			
		}

		/// <summary>
		/// Every feature is reloaded before the layout is rebuilt, so FeaturesInitialize reads each
		/// feature's Enabled and Height after its reload.
		/// </summary>
		void FeaturesReload(bool reGetInfo)
		{
			foreach (BriroRa.Features.FeatureUC featureControl in Features)
			{
				featureControl.Reload(reGetInfo);
			}
			
			
			FeaturesInitialize();
		}


		void Reload()
		{
			// Both lists are cleared before Disklib is queried, so no DiskHelper from the previous
			// scan stays selectable.
			disklist.Clear();
			toolStripComboBox_disks.Items.Clear();
			hasFenlaNex = false;
	        Disknumber = Disklib.GetDiskNumber();
	        
	        // The array is sized to the reported count before CallInit fills it; a count of zero
	        // leaves the combo box empty and Disk null.
	        Global.diskinfo = new DiskInfo[Disknumber];
	        Disklib.CallInit(Global.diskinfo);
	        

			for (int i = 0; i < Disknumber; i++)
			{
				DiskHelper tmpdisk = new DiskHelper(Global.diskinfo, i);
				disklist.Add(tmpdisk);
				toolStripComboBox_disks.Items.Add(tmpdisk);
			}
			
			hideNonFenlaNexDrivesToolStripMenuItem.Enabled = hasFenlaNex;
			
			// Clearing the items resets SelectedIndex to -1, so the first drive is selected here;
			// that raises SelectedIndexChanged, which reloads the existing features before
			// FeaturesLoad replaces them.
			if (toolStripComboBox_disks.Items.Count > 0 && toolStripComboBox_disks.SelectedIndex == -1)
				toolStripComboBox_disks.SelectedIndex = 0;
			
			FeaturesLoad();
		}

		#endregion

		#region Update Data


		void ShowSelectedInfo()
		{
			toolStripStatusLabel_info.Text = "Ready";
		}

		/// <summary>
		/// Change Access Code is enabled for any status other than Empty, but Invalid turns it back
		/// off; the Enable button is shown only for WaitActive. A drive that is not SQFlash gets
		/// empty status text.
		/// </summary>
		void ShowSNInfo()
		{
			changeAccessCodeToolStripMenuItem.Enabled = false;
			toolStripButton_Enable.Visible = false;

			if (! Disk.isSQFlash)
			{
				toolStripStatusLabel_SNStatues.Text = "";
				return;
			}

			if (Disk.Status != DiskHelper.SNStatus.Empty)
				changeAccessCodeToolStripMenuItem.Enabled = true;

			switch (Disk.Status)
			{
				case DiskHelper.SNStatus.Invalid:

					toolStripStatusLabel_SNStatues.Text = "(Please enter a valid Access Code!)";
					changeAccessCodeToolStripMenuItem.Enabled = false;
					break;
				case DiskHelper.SNStatus.Empty:
					toolStripStatusLabel_SNStatues.Text = "(Please enter Access Code to enable advanced feature!)";
					break;
				case DiskHelper.SNStatus.WaitActive:
					toolStripStatusLabel_SNStatues.Text = "(Please press [Enable] to enable advanced feature!)";
					toolStripButton_Enable.Visible = true;
					break;
				case DiskHelper.SNStatus.OK:
					if (Disk.AccessCode != "") {
						toolStripStatusLabel_SNStatues.Text = "(Activated: " + Disk.AccessCode + ")";
					}else{
						toolStripStatusLabel_SNStatues.Text = "(Features Activated)";
					}
					changeAccessCodeToolStripMenuItem.Enabled = true;
					break;
				case DiskHelper.SNStatus.None:
					toolStripStatusLabel_SNStatues.Text = "(Has not been enabled!)";
					toolStripButton_Enable.Visible = false;
					break;
				default:
					toolStripStatusLabel_SNStatues.Text = "(Error)";
					break;
			}

		}

		void SendAccessCode(string sn) {
			DiskHelper.SNStatus err = Disk.SendAccessCode(sn);
			CheckAccessCodeAvailable(err, Disk.ModelName, Disk.index);
		}

		/// <summary>
		/// Sends the same code to every scanned drive, including drives hidden from the combo box,
		/// and reports each result with that drive's name and index.
		/// </summary>
		void SendAccessCodeForAllFenlaNex(string sn) {
			foreach (var diskitem in disklist) {
				DiskHelper.SNStatus err = diskitem.SendAccessCode(sn);
				CheckAccessCodeAvailable(err, diskitem.ModelName, diskitem.index);
			}
		}

		/// <summary>
		/// Invalid and WaitActive first try to select the named drive and then show a dialog. OK,
		/// None and Empty show nothing, and any other value sets the status text to (Error).
		/// </summary>
		void CheckAccessCodeAvailable(DiskHelper.SNStatus err, string modelname, int number) {
			switch (err)
			{
				case DiskHelper.SNStatus.Invalid:
					SwitchSelectedItem(modelname, number);
					MessageBox.Show("Please enter a valid Access Code for " + modelname,
					                modelname + " Activate Failed!",
					               	MessageBoxButtons.OK, MessageBoxIcon.Warning);

					break;
				case DiskHelper.SNStatus.WaitActive:
					SwitchSelectedItem(modelname, number);
					DialogResult result = MessageBox.Show("Do you like to enable advanced features for " + modelname + " now?", "Enable It Now", 
					                                      MessageBoxButtons.YesNo, MessageBoxIcon.Question);
					if(result == DialogResult.Yes){
						// 再次激活
						err = Disk.SetAccessCode(Disk.AccessCodeForEnabling);

						switch (err)
						{
							case DiskHelper.SNStatus.Invalid:
								SwitchSelectedItem(modelname, number);
								MessageBox.Show("Please enter a valid Access Code for " + modelname,
								                modelname + " Enable Failed!",
								               	MessageBoxButtons.OK, MessageBoxIcon.Warning);
								break;
							case DiskHelper.SNStatus.Empty:
								SwitchSelectedItem(modelname, number);
								MessageBox.Show("Not found a valid Access Code for " + modelname,
								                modelname + " Enable Failed!",
								               	MessageBoxButtons.OK, MessageBoxIcon.Warning);
								break;
							case DiskHelper.SNStatus.OK:
								err = Disk.SendAccessCode(Disk.AccessCodeForEnabling);
								break;
							case DiskHelper.SNStatus.None:
								break;
						}

						ShowSelectedInfo();
					}

					break;
				case DiskHelper.SNStatus.None:
					break;
				case DiskHelper.SNStatus.Empty:
					break;
				case DiskHelper.SNStatus.OK:
					break;
				default:
					toolStripStatusLabel_SNStatues.Text = "(Error)";
					break;
			}
		}

		/// <summary>
		/// The result is reported first, and only an OK change is followed by sending the new code
		/// to the drive.
		/// </summary>
		void ChangeAccessCode(string orgsn, string newsn)
		{
			DiskHelper.SNStatus err = Disk.ChangeAccessCode(orgsn, newsn);
			CheckAccessCodeAvailable(err, Disk.ModelName, Disk.index);

			if (err == DiskHelper.SNStatus.OK)
			{
				err = Disk.SendAccessCode(newsn);
			}
		}

		/// <summary>
		/// Same change-then-send sequence as ChangeAccessCode, applied to each drive in the full
		/// scan list.
		/// </summary>
		void ChangeAccessCodeForAllFenlaNex(string orgsn, string newsn){
			foreach (var diskitem in disklist) {
				DiskHelper.SNStatus err = diskitem.ChangeAccessCode(orgsn, newsn);
				CheckAccessCodeAvailable(err, diskitem.ModelName, diskitem.index);

				if (err == DiskHelper.SNStatus.OK)
				{
					err = diskitem.SendAccessCode(newsn);
				}
			}
		}

		#endregion

		#region Events

		/// <summary>
		/// The model name and index are captured before any call, so the dialogs and
		/// SwitchSelectedItem refer to the drive selected at click time; the code sent is whatever
		/// CurrentAccessCode holds.
		/// </summary>
		void toolStripButton_Enable_Click(object sender, EventArgs e)
		{
			string modelname = Disk.ModelName;
			int number = Disk.index;
			DiskHelper.SNStatus err = Disk.SetAccessCode(CurrentAccessCode);

			switch (err)
			{
				case DiskHelper.SNStatus.Invalid:
					SwitchSelectedItem(modelname, number);
					MessageBox.Show("Please enter a valid Access Code for " + modelname,
					                modelname + " Enable Failed!",
					               	MessageBoxButtons.OK, MessageBoxIcon.Warning);
					break;
				case DiskHelper.SNStatus.Empty:
					SwitchSelectedItem(modelname, number);
					MessageBox.Show("Not found a valid Access Code for " + modelname,
					                modelname + " Enable Failed!",
					               	MessageBoxButtons.OK, MessageBoxIcon.Warning);
					break;
				case DiskHelper.SNStatus.OK:
					err = Disk.SendAccessCode(CurrentAccessCode);
					break;
                default:
                    break;
			}


		}

		/// <summary>
		/// Any selection change, including one made by Reload or by hiding drives, reloads every
		/// feature with reGetInfo true.
		/// </summary>
		void toolStripComboBox_disks_SelectedIndexChanged(object sender, EventArgs e)
		{
			FeaturesReload(true);
			
			ShowSelectedInfo();
		}



		#endregion

		#region MenuStrip Event

		void aboutToolStripMenuItem_Click(object sender, EventArgs e)
		{
			new FormAbout().ShowDialog();
		}

		void hideUnsupportFeaturesToolStripMenuItem_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Walks the full disklist. While the item is checked, drives that are not SQFlash are
		/// removed; otherwise any missing drive is appended at the end, so restored drives can come
		/// back in a different order than after a scan.
		/// </summary>
		void hideNonFenlaNexDrivesToolStripMenuItem_Click(object sender, EventArgs e)
		{
			foreach (DiskHelper item in disklist)
			{
				if (hideNonFenlaNexDrivesToolStripMenuItem.Checked && ! item.isSQFlash) {
					if (toolStripComboBox_disks.Items.IndexOf(item) >= 0) {
						toolStripComboBox_disks.Items.Remove(item);
					}
				}else{
					if (toolStripComboBox_disks.Items.IndexOf(item) < 0) {
						toolStripComboBox_disks.Items.Add(item);
					}
				}

			}

			// Removing the selected drive leaves no selection, so the first remaining entry is
			// selected.
			if (toolStripComboBox_disks.Items.Count > 0 && toolStripComboBox_disks.SelectedIndex == -1)
				toolStripComboBox_disks.SelectedIndex = 0;
		}

		void InitializeMcAfeeTool()
		{
			// The existence check uses a path relative to the process working directory.
			if (! File.Exists("mcafee\\McAfeeUtility.exe")) {
				toolStripButton_McAfee.Visible = false;
			}
		}

		void refreshToolStripMenuItem_Click(object sender, EventArgs e)
		{
			FeaturesReload(true);
			ShowSelectedInfo();
		}

		void rescanToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Reload();
		}
		#endregion
		
		#region Pubish
		/// <summary>
		/// Launches the utility from the mcafee folder beside the executable, using that folder as
		/// the working directory; Process.Start throws if the file is absent.
		/// </summary>
		void toolStripButton_McAfee_Click(object sender, EventArgs e)
		{
			
			string parPath = Path.GetDirectoryName(Application.ExecutablePath);
			string dirPath = Path.Combine(parPath, "mcafee");


			ProcessStartInfo psi = new ProcessStartInfo();
			psi.FileName = Path.Combine(dirPath, "McAfeeUtility.exe");
			psi.WorkingDirectory = dirPath;
			Process.Start(psi);
		}
		#endregion
		
		/// <summary>
		/// Selects a drive only when both its text and its list position match. After non-FenlaNex
		/// drives are hidden, positions no longer line up with the drive index, and the selection
		/// is left unchanged.
		/// </summary>
		void SwitchSelectedItem(string modelname, int number) {
			for (int i = 0; i < toolStripComboBox_disks.Items.Count; i++)
			{
				if (toolStripComboBox_disks.Items[i].ToString() == modelname && number == i) {
					toolStripComboBox_disks.SelectedIndex = i;
					break;
				}
			}
		}

		/// <summary>
		/// Only the drive combo box is toggled; menu items and toolbar buttons keep their state.
		/// </summary>
		public void SetToolStripEnable(bool enable) {
			toolStripComboBox_disks.Enabled = enable;
		}
		
		void timerMain_Tick(object sender, EventArgs e)
		{

		}
		
		/// <summary>
		/// Listens for WMI volume arrival (2) and removal (3) events and shows the event name in a
		/// message box; the watcher raises EventArrived on its own thread, not the UI thread.
		/// </summary>
		public void detectDrives(){
			ManagementEventWatcher w = new ManagementEventWatcher(); 
		    WqlEventQuery q;
		    q = new WqlEventQuery("SELECT * FROM Win32_VolumeChangeEvent WHERE EventType = 2 or EventType = 3");
		    w.EventArrived +=new System.Management.EventArrivedEventHandler((s, e) => { 
	            	string driveName = e.NewEvent.Properties["DriveName"].Value.ToString();
	            	EventType eventType = (EventType)Convert.ToInt16(e.NewEvent.Properties["EventType"].Value);
	            	
	            	string eventName = Enum.GetName(typeof(EventType), eventType);
	            	MessageBox.Show(eventName);
	        
			}); 
		    w.Query = q; 
		     w.Start(); 
		}

		/// <summary>
		/// Values match the EventType codes filtered in the WQL query, so the cast in the handler
		/// yields a named member.
		/// </summary>
		public enum EventType{
			Inserted = 2,
			Removed = 3
		}

		

		/// <summary>
		/// Closing the main window ends the message loop through Application.Exit.
		/// </summary>
		void FormMain_FormClosing(object sender, FormClosingEventArgs e)
		{
			Application.Exit();
		}
		/// <summary>
		/// Environment.Exit then ends the whole process, including any background threads still
		/// running.
		/// </summary>
		void FormMain_FormClosed(object sender, FormClosedEventArgs e)
		{
			Environment.Exit(Environment.ExitCode);
		}
	}
}
