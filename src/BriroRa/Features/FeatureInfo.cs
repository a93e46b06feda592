using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using Advantech.Disk;
using Advantech.APIs;

namespace BriroRa.Features
{
	public partial class FeatureInfo : FeatureUC
	{
		bool isHideSQFInfo;
		DiskSmart SMART;

		uint m_dwPowerOnTime;
		int MaxProgram;
		private string[,] SmartRawData;

		private Advantech.APIs.VSmartAttr AtaSmartAttrTable = new Advantech.APIs.VSmartAttr();


		internal FeatureInfo(IDisk disk)
			: base(disk)
		{
			InitializeComponent();
			button_SMART.Visible = false;

			pieChart1.ItemStyle.SurfaceAlphaTransparency = 0.75f;
			pieChart1.FocusedItemStyle.SurfaceAlphaTransparency = 0.75f;
			pieChart1.FocusedItemStyle.SurfaceBrightnessFactor = 0.3f;
		}

		private void FeatureInfo_Load(object sender, EventArgs e)
		{
			Reload(false);
		}

		public override void Reload(bool reGetInfo)
		{
			base.Reload(false);

			// stop sync timer
			timer_Info.Stop();

				
			if (reGetInfo)
			{
				UpdateReload();
			}
			else
			{
				ShowInfo();
				ShowSMART();
				ShowVendorSMART();
				Smart_Load();
			}

			// start sync timer
			timer_Info.Interval = 30000;
			// Stopping before the refresh and starting after restarts the full 30 s countdown, so
			// the next tick comes 30 s after this reload.
			timer_Info.Start();
		}

		


		private void UpdateReload()
		{
			int iDiskCount = Disklib.GetDiskNumber();


			// If the library's disk count differs from m_Disk.DiskNumber, the refresh is skipped
			// and the previous values stay on screen.
			if (iDiskCount != m_Disk.DiskNumber)
				return;


			// CallInit fills a caller-sized array, so it is sized from the count read just above.
			DiskInfo[] diskinfo = new DiskInfo[iDiskCount];

			Disklib.CallInit(diskinfo);

			m_Disk.Disk = new DiskHelper(diskinfo, m_Disk.Disk.index);

			ShowInfo();
			ShowSMART();
			ShowVendorSMART();
			Smart_Load();

		}


		/// <summary>
		/// Firmware and serial number come from the DiskInfo data, so a timer tick shows new values
		/// only after UpdateReload re-reads it.
		/// </summary>
		private void ShowInfo()
		{
			//FW
			label_FW.Text = m_Disk.Disk.Firmware.Trim();
			//SN
			label_SN.Text = m_Disk.Disk.SerialNumber.Trim();
		}

		private void ShowSMART()
		{
			// Only power cycle and power-on hour are overwritten here; the other three keep "--"
			// unless ShowVendorSMART, called after this, fills them.
			label_PowerCycle.Text = "--";
			label_PowerOnHour.Text = "--";
			label_MaxProgram.Text = "--";
			label_AverageProgram.Text = "--";
			label_ECCCount.Text = "--";
			

			//add sq disk 's specific item, bad block and crc error
			label_SQBadBlockInfo.Visible = m_Disk.Disk.isSQFlash;
			label_SB.Visible = m_Disk.Disk.isSQFlash;
			label_CRCErrorCount.Visible = m_Disk.Disk.isSQFlash;
			label_CEC.Visible = m_Disk.Disk.isSQFlash;

			label_PowerCycle.Text = m_Disk.Disk.PowerOnCount.ToString();

			label_PowerOnHour.Text = m_Disk.Disk.PowerOnHour.ToString();

			//limit temperature
			int i = DiskHelper.GetSmartData(m_Disk, m_Disk.Disk.index, 0xc2);

			if (i != -1)
			{
				m_Disk.Disk.Temperature = BitConverter.ToUInt16(m_Disk.Disk.SMART_ATTRIBUTE[i].RawValue, 0);
			}

			// Firmware must have at least two characters. S8 or S9 firmware, or no 0xC2 attribute,
			// shows "--".
			if (i != -1 && m_Disk.Disk.Firmware.Substring(0, 2) != "S9" && m_Disk.Disk.Firmware.Substring(0, 2) != "S8")
			{
				// Raw 126 to 215 shows N/A; 216 and up is read as a negative byte, e.g. 250 - 256
				// = -6.
				if (m_Disk.Disk.Temperature >= 126 && m_Disk.Disk.Temperature <= 215)
				{
					label_Temperature.Text = "N/A";
				}
				else if (m_Disk.Disk.Temperature >= 216)
				{
					m_Disk.Disk.Temperature = m_Disk.Disk.Temperature - 256;
					label_Temperature.Text = m_Disk.Disk.Temperature.ToString();
				}
				else
				{
					label_Temperature.Text = m_Disk.Disk.Temperature.ToString();
				}
			}
			else
			{
				label_Temperature.Text = "--";
			}

			//Only for SQ card : 
			i = DiskHelper.GetSmartData(m_Disk, m_Disk.Disk.index, 0xda);
			// If 0xDA or 0xAA is absent, the label keeps its previous text.
			if (i != -1)
			{
				//CRC Error Count
				label_CRCErrorCount.Text = BitConverter.ToUInt32(m_Disk.Disk.SMART_ATTRIBUTE[i].RawValue, 0).ToString();
			}

			i = DiskHelper.GetSmartData(m_Disk, m_Disk.Disk.index, 0xaa);
			if (i != -1)
			{
				//SQ BAD Block info
				label_SQBadBlockInfo.Text = BitConverter.ToUInt16(m_Disk.Disk.SMART_ATTRIBUTE[i].RawValue, 4).ToString();
			}
		}
		//life

		private void Smart_Load()
		{
			// Erase the items of the pie chart
			pieChart1.Items.Clear();
			double dbLifeCycle = 0;

			// Only SQ and Micron disks with a known life get a chart; for others it stays empty
			// after Clear.
			if (m_Disk.Disk.isSQFlash)
			{
				dbLifeCycle = GetSQFlashLifeCycle();
			}

			else if (m_Disk.Disk.isMicron)
			{
				dbLifeCycle = GetCustomizeLifeCycle();
			}
			else return;

			if (double.IsNaN(dbLifeCycle))
				return;

			// Add a new item to it
			pieChart1.Items.Add(new PieChartControls.PieChartItem(dbLifeCycle, Color.CadetBlue, "", dbLifeCycle.ToString("0.0000") + " %", 0.0f));

			// Add a new item to it which represent the rest part of all life use blank color
			pieChart1.Items.Add(new PieChartControls.PieChartItem(100 - dbLifeCycle, Color.Transparent, "", "", 0.0f));
		}

		private double GetCustomizeLifeCycle()
		{

			SMART = new DiskSmart(m_Disk.Disk.index);

			Advantech.Disk.SMART_INFO smartInfo = SMART.GetSmartData(SmartAttributeType.PercentageofSparesRemaining);

			// Spares remaining is used directly as the percent of life left; without it the life is
			// unknown.
			if (smartInfo == null)
				return double.NaN;
			return smartInfo.Value;
		}

		private double GetSQFlashLifeCycle()
		{
			uint calculate_result = 0;
			if (SQFlib.ErrorCode.Success == SQFlib.ReadVendorSMARTAttributes(m_Disk.Disk.index, out AtaSmartAttrTable, Marshal.SizeOf(AtaSmartAttrTable)))
			{
				// Implics the support of ATA SMART command.
				m_dwPowerOnTime = AtaSmartAttrTable.PowerOnTime;
				calculate_result = AtaSmartAttrTable.AverageProgram;
			}
			else
			{
				m_dwPowerOnTime = (uint)m_Disk.Disk.PowerOnHour;

				int i = DiskHelper.GetSmartData(m_Disk, m_Disk.Disk.index, 0xad);
				// Fallback reads four raw bytes from offset 2 of attribute 0xAD, as
				// ShowVendorSMART does. Without it the life is unknown.
				if (i == -1)
					return double.NaN;
				calculate_result = (BitConverter.ToUInt32(m_Disk.Disk.SMART_ATTRIBUTE[i].RawValue, 2));
			}

			// Uses MaxProgram set by ShowVendorSMART, which runs first. E.g. average 300 of 3000
			// gives 100 - 10 = 90 %. Without rated cycles the life is unknown.
			if (MaxProgram == 0)
				return double.NaN;
			return 100 - Convert.ToDouble(calculate_result * 100) / Convert.ToDouble(MaxProgram);
		}

		private void ShowVendorSMART()
		{
			//for secure card
			
			if (m_Disk.Disk.isSQFlash)
			{
				// isHideSQFInfo records whether the 40 px SQ rows are already taken off Height, so
				// Height changes only when the disk type switches. It starts false, so the first
				// non-SQ load shrinks.
				if (isHideSQFInfo)
					Height = Height + 40;
			}
			else
			{
				if (isHideSQFInfo == false)
					Height = Height - 40;
			}

			label_AP.Visible = m_Disk.Disk.isSQFlash;
			label_AverageProgram.Visible = m_Disk.Disk.isSQFlash;
			label_MP.Visible = m_Disk.Disk.isSQFlash;
			label_MaxProgram.Visible = m_Disk.Disk.isSQFlash;
			label_ECCCount.Visible = m_Disk.Disk.isSQFlash;
			label_ECCC.Visible = m_Disk.Disk.isSQFlash;
			if (m_Disk.Disk.isSQFlash || m_Disk.Disk.isMicron)
			{
				pieChart1.Visible = true;
			}
			label_EC.Visible = m_Disk.Disk.isSQFlash;


			//40 over height show in gui
			isHideSQFInfo = !m_Disk.Disk.isSQFlash;

			if (m_Disk.Disk.isSQFlash == false)
				return;


			Advantech.APIs.VSmartAttr sSmartAttrTable = new Advantech.APIs.VSmartAttr();

				if (SQFlib.ErrorCode.Success == SQFlib.ReadVendorSMARTAttributes(m_Disk.Disk.index, out sSmartAttrTable, Marshal.SizeOf(sSmartAttrTable)))
				{
					//Avaerage Erase
					label_AverageProgram.Text = sSmartAttrTable.AverageProgram.ToString();

					//Ecc Count
					label_ECCCount.Text = sSmartAttrTable.EccCount.ToString();

				}
				else
				{
					//Ecc Count
					int i = DiskHelper.GetSmartData(m_Disk, m_Disk.Disk.index, 0x01);
					// An absent attribute leaves "--", as ShowSMART does.
					if (i != -1)
						label_ECCCount.Text = BitConverter.ToUInt32(m_Disk.Disk.SMART_ATTRIBUTE[i].RawValue, 0).ToString();


					//Average Eraser,No support ATA command
					i = DiskHelper.GetSmartData(m_Disk, m_Disk.Disk.index, 0xad);
					if (i != -1)
						label_AverageProgram.Text = BitConverter.ToUInt32(m_Disk.Disk.SMART_ATTRIBUTE[i].RawValue, 2).ToString();
				}


			// The eighth model-name character picks the rated P/E cycles, so ModelName must be at
			// least 8 long. Other letters give 0.
			switch (m_Disk.Disk.ModelName.Substring(7, 1))
			{
				case "M":
					MaxProgram = 3000;
					break;
				case "V":
					MaxProgram = 3000;
					break;
				case "U":
					MaxProgram = 30000;
					break;
				case "S":
					MaxProgram = 100000;
					break;
				default:
					MaxProgram = 0;
					break;
			}

			label_MaxProgram.Text = MaxProgram.ToString();

		}

		private void showSmartRawData()
		{

			// 100 rows are allocated but only the first 30 attributes are read; rows with Id 0
			// stay null.
			SmartRawData = new string[100, 6];

			for (int i = 0; i < 30; i++)
			{
				FillRawData(i);
			}

		}

		private string GetCustomizeName(byte itemNo)
		{
			if (!m_Disk.Disk.isMicron)
				return "N/A";

			return MicronSmartNameTable.FindInDictionary(itemNo);
		}
		private void FillRawData(int member)
		{
			if (m_Disk.Disk.SMART_ATTRIBUTE[member].Id != 0x00)
			{
				StringBuilder sb = new StringBuilder();
				// Bytes go last to first so the hex reads most significant first, e.g.
				// {10,27,0,0,0,0} gives 000000002710.
				for (int j = m_Disk.Disk.SMART_ATTRIBUTE[member].RawValue.Length - 1; j >= 0; j--)
				{
					sb.Append(m_Disk.Disk.SMART_ATTRIBUTE[member].RawValue[j].ToString("X2"));
				}


				SmartRawData[member, 0] = m_Disk.Disk.SMART_ATTRIBUTE[member].Id.ToString("X2");
				SmartRawData[member, 1] = m_Disk.Disk.isSQFlash ? AttributeNameTable.GetAttributeName(AttributeNameTable.SQTable, m_Disk.Disk.SMART_ATTRIBUTE[member].Id) : AttributeName.FindInDictionary(m_Disk.Disk.SMART_ATTRIBUTE[member].Id);
				SmartRawData[member, 2] = sb.ToString();
				SmartRawData[member, 3] = m_Disk.Disk.SMART_ATTRIBUTE[member].CurrentValue.ToString();
				SmartRawData[member, 4] = m_Disk.Disk.SMART_ATTRIBUTE[member].WorstValue.ToString();
				// Thresholds share the attribute's index.
				SmartRawData[member, 5] = m_Disk.Disk.SMART_THRESHOLD[member].ThresholdValue.ToString();

			}
		}


		private void button_SMARTList_Click(object sender, EventArgs e)
		{
			showSmartRawData();

			new FormSMART(SmartRawData).Show();
		}

		private void timer_Info_Tick(object sender, EventArgs e)
		{
			UpdateReload();
		}

	}
}
