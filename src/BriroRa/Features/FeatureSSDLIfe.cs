/*
 * Shows a drive's wear-based life prediction and runs a timed endurance test that measures host
 * writes and erase-count growth from a baseline. Reload enables the control only for an SQFlash
 * drive whose SSDLifeLeft and TotalHostWriteNAND SMART attributes are both found, then fills both
 * panels through ReLoadSMARTValue. Start records the baselines while time is 0 and starts a
 * one-second System.Timers.Timer. Each tick advances time, reads host writes every 2 seconds and
 * recomputes both panels every 30. Stop shows a summary and, on Yes, zeroes the shared fields, so
 * the next reload takes fresh baselines.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Advantech.Disk;
using Advantech.APIs;
using System.Diagnostics;
using System.Threading;
using System.Text.RegularExpressions;
using System.Runtime.InteropServices;
using System.Timers;

namespace BriroRa.Features
{
    public partial class FeatureSSDLIfe : FeatureUC
    {
        private Advantech.Disk.DiskSmart SMART;
        private Advantech.Disk.DiskSmart SMARTA;
        private DateTime EndTime;
        /// <summary>
        /// Rated program/erase cycles from GetMaxProgram; an unknown model letter gives 0, which
        /// makes TBW and the lifetime estimate 0.
        /// </summary>
        private double MaxProgram = 0;
        /// <summary>
        /// Host writes since the test baseline, in the drive's raw units; HostWrite_ori holds the
        /// raw total captured when Start is clicked while time is 0.
        /// </summary>
        private double HostWrite = 0;
        private double HostWrite_ori = 0;
        /// <summary>
        /// Erase-count delta since AverageEraseCount_ori, which is retaken whenever an estimate
        /// runs while time is 0.
        /// </summary>
        private double AverageEraseCount = 0;
        private double AverageEraseCount_ori = 0;
        private double WriteAmplification = 0;
        private double DeviceCapacity = 0;
        private double TBW = 0;
        private double SSDLifeEstimation = 0;
        /// <summary>
        /// Elapsed test seconds, one per timer tick; 0 makes the estimate methods retake baselines
        /// and the host-write label show "0".
        /// </summary>
        private int time = 0;
        private int timercount = 0;        

        /// <summary>
        /// First two firmware characters; "S9" selects the other host-write unit in every
        /// conversion.
        /// </summary>
        private string FirmwarePrefix;
        private bool supportSSDLife;

        public Thread Time;
        /// <summary>
        /// Each host-write read assigns a new thread here.
        /// </summary>
        public Thread update;
      

        private System.Timers.Timer Timers_Timer;

        internal FeatureSSDLIfe(Advantech.Disk.IDisk disk)
            :base(disk)
        {
            InitializeComponent();
        }  
   
        private void FeatureSSDLife_Load(object sender, EventArgs e)
        {
            Reload(false);
        }

        /// <summary>
        /// The control is disabled first, so every early exit leaves it disabled. A changed disk
        /// count returns before any SMART data is read.
        /// </summary>
        public override void Reload(bool reGetInfo)
        {
            base.Reload(false);

            Enabled = false;

            supportSSDLife = true;       

            int num = Disklib.GetDiskNumber();
            if(num != m_Disk.DiskNumber)
            {
                return;
            }

            DiskInfo[] dkInfo = new DiskInfo[num];
            Disklib.CallInit(dkInfo);
     
            // GetSmartData returns -1 when the attribute is absent, and either missing attribute
            // clears supportSSDLife.
            int AttributeSlot = DiskHelper.GetSmartData(dkInfo, m_Disk.Disk.index, (byte)SMART_Attribute.SSDLifeLeft);
            if(AttributeSlot == -1)
            {
                supportSSDLife = false;
            }

            AttributeSlot = DiskHelper.GetSmartData(dkInfo, m_Disk.Disk.index, (byte)SMART_Attribute.TotalHostWriteNAND);
            if(AttributeSlot == -1)
            {
                supportSSDLife = false;
            }

            if(m_Disk.Disk.isSQFlash && supportSSDLife)
            {
                Enabled = true;

                ReLoadSMARTValue(); 

                // Substring(0, 2) needs a firmware string of at least two characters.
                FirmwarePrefix = m_Disk.Disk.Firmware.Substring(0, 2);
  
            }
        }   

        /// <summary>
        /// The prediction runs first because it sets MaxProgram, which the endurance estimate then
        /// uses for TBW and lifetime. Each step calls UpdateReload itself.
        /// </summary>
        private void ReLoadSMARTValue()
        {
            ExternelShowGenernalPrediction();

            ExternelEnduranceEstimation();
        }

        /// <summary>
        /// Reads vendor SMART data through SQFlib and power-on hours from the first four raw bytes
        /// of the library's POH attribute; on a read failure the label shows "--".
        /// </summary>
        private void ShowGenernalPrediction()
        {  
            double AverageProgram = 0;
            double PowerOnHours = 0;
       

            VSmartAttr VendorSmartAtrribute = new VSmartAttr();
            SQFlib.ErrorCode ret = SQFlib.ReadVendorSMARTAttributes(m_Disk.Disk.index, out VendorSmartAtrribute, Marshal.SizeOf(VendorSmartAtrribute));

            if (ret != SQFlib.ErrorCode.Success) //Failure
            {
                label_SSD_estimated.Text = "--";
                return;
            }

            SMART = new Advantech.Disk.DiskSmart(m_Disk.Disk.index);
            Advantech.Disk.SMART_INFO Smartinfor = SMART.GetSmartData(Advantech.Disk.SmartAttributeType.PowerOnHoursPOH);
     
            //GetPowerOnHours
            if (Smartinfor != null)
            {
               PowerOnHours = BitConverter.ToUInt32(Smartinfor.Raw, 0);
                           
            }

            AverageProgram = VendorSmartAtrribute.AverageProgram;

            //GetMaxProgram Count
            MaxProgram = GetMaxProgram(m_Disk.Disk.ModelName.Substring(7, 1));
      
            // Both inputs must be nonzero, else the divisions below would give no estimate and
            // "Calculating..." is shown instead.
            if (PowerOnHours != 0 && AverageProgram != 0)
            {
                // MaxProgram 3000, AverageProgram 30 and 2400 hours give 100 * 100 * 0.8 = 8000
                // days from now; Convert.ToInt64 rounds the day count to the nearest whole number.
                EndTime = DateTime.Now.AddDays( Convert.ToInt64( ( MaxProgram / AverageProgram ) * ( PowerOnHours / 24 ) * 0.8));
                label_SSD_estimated.Text = EndTime.ToString();
            }
            else
            {
                label_SSD_estimated.Text = "Calculating...";
            }
        }

        /// <summary>
        /// Same formula as ShowGenernalPrediction, but fed from the refreshed DiskHelper snapshot,
        /// not from a vendor SMART read.
        /// </summary>
        private void ExternelShowGenernalPrediction()
        {
            double AverageProgram = 0;
            double PowerOnHours = 0;

            UpdateReload();

            int AttributeSlot = DiskHelper.GetSmartData(m_Disk, m_Disk.Disk.index, (byte)SMART_Attribute.SSDLifeLeft);
            // Bytes 2 to 5 of the SSDLifeLeft raw value are taken as the average program count;
            // the endurance code reads the same bytes as its erase count.
            AverageProgram = BitConverter.ToUInt32(m_Disk.Disk.SMART_ATTRIBUTE[AttributeSlot].RawValue, 2);

            PowerOnHours = m_Disk.Disk.PowerOnHour;

            //GetMaxProgram Count
            MaxProgram = GetMaxProgram(m_Disk.Disk.ModelName.Substring(7, 1));

            if (PowerOnHours != 0 && AverageProgram != 0)
            {
                EndTime = DateTime.Now.AddDays(Convert.ToInt64((MaxProgram / AverageProgram) * (PowerOnHours / 24) * 0.8));
                label_SSD_estimated.Text = EndTime.ToString();
            }
            else
            {
                label_SSD_estimated.Text = "Calculating...";
            }
        }


        /// <summary>
        /// Variant of ExternelEnduranceEstimation that reads the erase count from the library's
        /// EreaseCount attribute instead of the snapshot.
        /// </summary>
        private void EnduranceEstimation()
        {
            if(m_Disk.Disk.isSQFlash)
            {            
                SMARTA = new Advantech.Disk.DiskSmart(m_Disk.Disk.index);         
                Advantech.Disk.SMART_INFO SmartinforErase = SMARTA.GetSmartData(Advantech.Disk.SmartAttributeType.EreaseCount);
                AverageEraseCount = BitConverter.ToInt32(SmartinforErase.Raw, 2);

                if(time == 0)
                {
                    AverageEraseCount_ori = AverageEraseCount;
                }
        
                AverageEraseCount -= AverageEraseCount_ori;

                label_AverageEraseCycles.Text = AverageEraseCount.ToString();                

                string[] value = Regex.Split(m_Disk.Disk.ModelName, "-", RegexOptions.IgnoreCase);
                DeviceCapacity = Convert2MB( value[2] );                

                if(AverageEraseCount == 0)
                {
                    label_WriteAmplification.Font = new Font(label_WriteAmplification.Font.FontFamily, 8);
                    label_TBW.Font = new Font(label_TBW.Font.FontFamily, 8);
                    label_SSDLifetimeEstimationYY.Font = new Font(label_SSDLifetimeEstimationYY.Font.FontFamily, 8);
                    label_SSDLifetimeEstimationDD.Font = new Font(label_SSDLifetimeEstimationDD.Font.FontFamily, 8);

                    label_WriteAmplification.Text = "Calculating...";
                    label_TBW.Text = "Calculating...";
                    label_SSDLifetimeEstimationYY.Text = "Calculating...";
                    label_SSDLifetimeEstimationDD.Text = "Calculating...";
                    return;
                }                    
                else
                {
                    label_WriteAmplification.Font = new Font(label_WriteAmplification.Font.FontFamily, 9);
                    label_TBW.Font = new Font(label_TBW.Font.FontFamily, 9);
                    label_SSDLifetimeEstimationYY.Font = new Font(label_SSDLifetimeEstimationYY.Font.FontFamily, 9);
                    label_SSDLifetimeEstimationDD.Font = new Font(label_SSDLifetimeEstimationDD.Font.FontFamily, 9);                 
                }  

                WriteAmplification = AverageEraseCount * DeviceCapacity / HostWrite;                

                if (FirmwarePrefix != "S9")
                {
                    //HostWrite Unit is 512, SF-2242 unit is 2KB
                    WriteAmplification = WriteAmplification * 1024 * 2;
                }

                label_WriteAmplification.Text = Math.Round(WriteAmplification, 3).ToString();

                TBW = DeviceCapacity * MaxProgram / WriteAmplification / 1024 / 1024;

                label_TBW.Text = Math.Round(TBW, 2).ToString();

                SSDLifeEstimation = Convert.ToInt64(MaxProgram / AverageEraseCount) * time;

                // Here years and days are converted from the double as they stand, so fractions
                // show, such as 4.109589... years.
                label_SSDLifetimeEstimationYY.Text = Convert.ToString(SSDLifeEstimation / 60 / 60 / 24 / 365);
                label_SSDLifetimeEstimationDD.Text = Convert.ToString(SSDLifeEstimation / 60 / 60 / 24 % 365);
            }
        }

        private void ExternelEnduranceEstimation()
        {
            UpdateReload();

            int AttributeSlot = DiskHelper.GetSmartData(m_Disk, m_Disk.Disk.index, (byte)SMART_Attribute.SSDLifeLeft);
            // Bytes 2 to 5 of the SSDLifeLeft raw value, read as UInt32, serve as the current
            // erase count.
            AverageEraseCount = BitConverter.ToUInt32(m_Disk.Disk.SMART_ATTRIBUTE[AttributeSlot].RawValue, 2);

            // When no test runs the baseline equals the reading, so the delta is 0 and the labels
            // show "Calculating...".
            if (time == 0)
            {
                AverageEraseCount_ori = AverageEraseCount;
            }

            AverageEraseCount -= AverageEraseCount_ori;

            label_AverageEraseCycles.Text = AverageEraseCount.ToString();

            string[] value = Regex.Split(m_Disk.Disk.ModelName, "-", RegexOptions.IgnoreCase);
            // The third piece of the model name split on '-' must hold the capacity; a piece
            // starting "64G" gives 65536 MB.
            DeviceCapacity = Convert2MB(value[2]);

            // Returning here avoids a zero WriteAmplification and a zero divisor below, where
            // Convert.ToInt64 would throw on the infinite cycle ratio.
            if (AverageEraseCount == 0)
            {
                label_WriteAmplification.Font = new Font(label_WriteAmplification.Font.FontFamily, 8);
                label_TBW.Font = new Font(label_TBW.Font.FontFamily, 8);
                label_SSDLifetimeEstimationYY.Font = new Font(label_SSDLifetimeEstimationYY.Font.FontFamily, 8);
                label_SSDLifetimeEstimationDD.Font = new Font(label_SSDLifetimeEstimationDD.Font.FontFamily, 8);

                label_WriteAmplification.Text = "Calculating...";
                label_TBW.Text = "Calculating...";
                label_SSDLifetimeEstimationYY.Text = "Calculating...";
                label_SSDLifetimeEstimationDD.Text = "Calculating...";
                return;
            }
            else
            {
                label_WriteAmplification.Font = new Font(label_WriteAmplification.Font.FontFamily, 9);
                label_TBW.Font = new Font(label_TBW.Font.FontFamily, 9);
                label_SSDLifetimeEstimationYY.Font = new Font(label_SSDLifetimeEstimationYY.Font.FontFamily, 9);
                label_SSDLifetimeEstimationDD.Font = new Font(label_SSDLifetimeEstimationDD.Font.FontFamily, 9);
            }

            // Erase delta times capacity in MB over host writes. Non-S9 example: 2 * 65536 /
            // 67108864 sectors (32 GB) = 0.001953125, times 2048 gives 4.
            WriteAmplification = AverageEraseCount * DeviceCapacity / HostWrite;

            if (FirmwarePrefix != "S9")
            {
                //HostWrite Unit is 512, SF-2242 unit is 2KB
                WriteAmplification = WriteAmplification * 1024 * 2;
            }

            label_WriteAmplification.Text = Math.Round(WriteAmplification, 3).ToString();

            // With capacity 65536 MB, MaxProgram 3000 and WriteAmplification 4: 65536 * 3000 / 4 /
            // 1048576 = 46.875 TB.
            TBW = DeviceCapacity * MaxProgram / WriteAmplification / 1024 / 1024;

            label_TBW.Text = Math.Round(TBW, 2).ToString(); 

            // The cycle ratio is rounded before multiplying by the elapsed seconds: 3000 / 7 =
            // 428.57 becomes 429, and 3000 / 2 = 1500 times 86400 s gives 129,600,000 s.
            SSDLifeEstimation = Convert.ToInt64(MaxProgram / AverageEraseCount) * time;
           
            // 129,600,000 s is 4.11 years, shown as 4: only whole years count. The day field is the
            // total day count modulo 365, 1500 % 365 = 40. The remainder works on the double, so
            // any fraction survives until Math.Round.
            label_SSDLifetimeEstimationYY.Text = Math.Floor(SSDLifeEstimation / 60 / 60 / 24 / 365).ToString();
            label_SSDLifetimeEstimationDD.Text = Math.Round(SSDLifeEstimation / 60 / 60 / 24 % 365).ToString();
        }

        /// <summary>
        /// Reads the library's TotalHostWrite attribute and parses it like
        /// ExternelHostWrite_Function. The passed Smart argument is replaced at once.
        /// </summary>
        private double HostWrite_Function(DiskSmart Smart)
        {
            double count = 0;
       
            Smart = new Advantech.Disk.DiskSmart(m_Disk.Disk.index);
            Advantech.Disk.SMART_INFO SmartinforHost = Smart.GetSmartData(Advantech.Disk.SmartAttributeType.TotalHostWrite);

            if (SmartinforHost != null)
            {
                StringBuilder strBuilder = new StringBuilder();
                int i = 0;
                for (i = SmartinforHost.Raw.Length - 1; i >= 0; i--)
                {
                    strBuilder.Append(SmartinforHost.Raw[i].ToString("X2"));
                }
                

                int LeadingZeros = 0;
                for (i = 0; i < strBuilder.Length - 1; i++)
                {                  
                    if (strBuilder[i].ToString().Equals("0") == false)
                    {
                        break;
                    }
                    LeadingZeros++;
                }

                string str = strBuilder.ToString();
                str = str.Substring(LeadingZeros);

                // Convert.ToUInt64 parses the trimmed hex; the result is kept as a double so
                // subtracting the baseline may go negative.
                count = Convert.ToUInt64(str, 16);
                count = count - HostWrite_ori;

                // A total below the baseline is rebuilt from the label by undoing its display
                // conversion: "1.5" GB on non-S9 gives 1.5 * 2,097,152 = 3,145,728 sectors, and on
                // S9 1.5 * 1024 = 1536.
                if(count < 0)
                {
                    if (FirmwarePrefix == "S9")
                    {
                        count = Convert.ToDouble(label_HostWrite.Text) * 1024;
                       
                    }
                    else
                    {
                        count = Convert.ToDouble(label_HostWrite.Text) * 1024 * 1024 * 2;
                       
                    }
                }       
                
            }
            else
            {
                count = 0; 
            }          

            // Before a test starts the label shows "0", whatever count holds.
            if (time == 0)
            {
                label_HostWrite.Text = "0";                
            }
            else
            {
                if(FirmwarePrefix == "S9")
                {                    
                    label_HostWrite.Text = Math.Round((count / 1024), 2).ToString();                
                }
                else
                {                    
                    // 67,108,864 units * 512 bytes / 1024^3 = 32 GB; on S9, 2048 units / 1024 = 2.
                    label_HostWrite.Text = Math.Round(((count * 512) / 1024 / 1024 / 1024), 2).ToString();                    
                }
            }
           

            return count;
        }

        /// <summary>
        /// Replaces m_Disk.Disk with a fresh snapshot at the same index; if the disk count changed,
        /// the old snapshot stays in place.
        /// </summary>
        private void UpdateReload()
        {
            int num = Disklib.GetDiskNumber();
            if (num != m_Disk.DiskNumber)
            {
                return;
            }
            
            DiskInfo[] dkInfo = new DiskInfo[num];
            Disklib.CallInit(dkInfo);

            m_Disk.Disk = new DiskHelper(dkInfo, m_Disk.Disk.index);
        }

        /// <summary>
        /// Host writes since the baseline from TotalHostWriteNAND in the refreshed snapshot; 0 when
        /// the attribute is absent.
        /// </summary>
        private double ExternelHostWrite_Function()
        {
            double count = 0;
            
            update = new Thread(new ThreadStart(UpdateReload));

            // A freshly built thread is always Unstarted, so the refresh runs each time.
            if (update.ThreadState == System.Threading.ThreadState.Unstarted)
            {
                update.Start();
                // The snapshot below is read once the refresh has replaced it.
                update.Join();
            }

            int AttributeSlot = DiskHelper.GetSmartData(m_Disk, m_Disk.Disk.index, (byte)SMART_Attribute.TotalHostWriteNAND);
            if (AttributeSlot != -1)
            {
                // The raw bytes are reversed into a big-endian hex string and leading zero digits
                // but the last are dropped before parsing. Raw {0x10, 0x27, 0, 0, 0, 0} becomes
                // "000000002710", then "2710", which is 10000; all zero bytes give "0".
                StringBuilder strBuilder = new StringBuilder();
                int i = 0;
                for (i = m_Disk.Disk.SMART_ATTRIBUTE[AttributeSlot].RawValue.Length - 1; i >= 0; i--)
                {
                    strBuilder.Append(m_Disk.Disk.SMART_ATTRIBUTE[AttributeSlot].RawValue[i].ToString("X2"));
                }


                int LeadingZeros = 0;
                for (i = 0; i < strBuilder.Length - 1; i++)
                {
                    if (strBuilder[i].ToString().Equals("0") == false)
                    {
                        break;
                    }
                    LeadingZeros++;
                }

                string str = strBuilder.ToString();
                str = str.Substring(LeadingZeros);

                count = Convert.ToUInt64(str, 16);
                // HostWrite_ori is 0 until Start records it, so the first reading is the raw
                // total.
                count = count - HostWrite_ori;

                if (count < 0)
                {
                    if (FirmwarePrefix == "S9")
                    {
                        count = Convert.ToDouble(label_HostWrite.Text) * 1024;

                    }
                    else
                    {
                        count = Convert.ToDouble(label_HostWrite.Text) * 1024 * 1024 * 2;

                    }
                }

            }
            else
            {
                count = 0;
            }

            if (time == 0)
            {
                label_HostWrite.Text = "0";
            }
            else
            {
                if (FirmwarePrefix == "S9")
                {
                    label_HostWrite.Text = Math.Round((count / 1024), 2).ToString();
                }
                else
                {
                    // Same display conversion as HostWrite_Function: 512-byte units shown as GB,
                    // or S9 units divided by 1024.
                    label_HostWrite.Text = Math.Round(((count * 512) / 1024 / 1024 / 1024), 2).ToString();
                }
            }


            return count;
        }
     

        /// <summary>
        /// Disables the main tool strip when m_Disk is a FormMain, then records the baselines and
        /// starts the one-second timer.
        /// </summary>
        private void button_Enduarance_Click(object sender, EventArgs e)
        {
                if(m_Disk is FormMain mainForm)
                {
                    mainForm.SetToolStripEnable(false);
                }
                else
                {
                    MessageBox.Show("SetToolStripEnable Fail!");
                }
     
                // On the first start HostWrite_ori is still 0, so this is the drive's raw total,
                // which becomes the baseline below.
                HostWrite = ExternelHostWrite_Function();

                int AttributeSlot = DiskHelper.GetSmartData(m_Disk, m_Disk.Disk.index, (byte)SMART_Attribute.SSDLifeLeft);
                AverageEraseCount = BitConverter.ToUInt32(m_Disk.Disk.SMART_ATTRIBUTE[AttributeSlot].RawValue, 2);
              
                // A later start, while time is nonzero, keeps the earlier baselines.
                if(time == 0)           
                {
                    HostWrite_ori = HostWrite;
                    AverageEraseCount_ori = AverageEraseCount;
                }        

                AverageEraseCount -= AverageEraseCount_ori;

                label_AverageEraseCycles.Text = AverageEraseCount.ToString();


                // Swapping the buttons keeps Start from creating a second timer while one is
                // running.
                button_Stop.Enabled = true;
                button_Enduarance.Enabled = false;

                //Start
                Timers_Timer = new System.Timers.Timer();
                // One tick per second, so time counts elapsed test seconds. Ticks run on the UI
                // thread, one at a time.
                Timers_Timer.Interval = 1000;
                Timers_Timer.SynchronizingObject = this;
                Timers_Timer.Enabled = true;
                Timers_Timer.Elapsed += new ElapsedEventHandler(ThreadtimerCnt);
        }

        /// <summary>
        /// Adds the DD/HH/MM/SS boxes to time as seconds: 1, 2, 3, 4 adds 86400 + 7200 + 180 + 4 =
        /// 93784. A box that fails to parse shows a message and adds nothing.
        /// </summary>
        private int Check_TextBox(int time)
        {
            int input = 0;

            bool result = int.TryParse(textBox_D.Text, out input);
            if (result == true)
            {
                time = time + (input * 24 * 60 * 60);
            }
            else
            {
                MessageBox.Show("DD : Not number");
            }


            result = int.TryParse(textBox_H.Text, out input);
            if (result == true)
            {
                time = time + (input * 60 * 60);
            }
            else
            {
                MessageBox.Show("HH : Not number");
            }


            result = int.TryParse(textBox_M.Text, out input);
            if (result == true)
            {
                time = time + (input * 60);
            }
            else
            {
                MessageBox.Show("MM : Not number");
            }


            result = int.TryParse(textBox_S.Text, out input);
            if (result == true)
            {
                time = time + input;
            }
            else
            {
                MessageBox.Show("SS : Not number");
            }

            return time;
        }

        /// <summary>
        /// Time 93784 shows D 1, H 26 % 24 = 2, M 1563 % 60 = 3, S 4, and overwrites any typing in
        /// the boxes.
        /// </summary>
        private void ThreadtimerCnt(object sender, ElapsedEventArgs e)
        {                      
            time++;
                       
            textBox_D.Text = Convert.ToString(time / 24 / 60 / 60);
            textBox_H.Text = Convert.ToString((time / 60 / 60) % 24);
            textBox_M.Text = Convert.ToString((time / 60) % 60);
            textBox_S.Text = Convert.ToString(time % 60);

            // At multiples of 30 both steps run, host writes first, so the estimate uses the
            // HostWrite read on the same tick.
            if ((time % 2 == 0))
            {
                HostWrite = ExternelHostWrite_Function();
            }

            if ((time % 30 == 0))
            {
                ReLoadSMARTValue();
            }
         

        }

        /// <summary>
        /// Clears the placeholder so a value can be typed; the next tick overwrites it.
        /// </summary>
        private void textBox_D_MouseClick(object sender, MouseEventArgs e)
        {
            textBox_D.Text = "";
        }
     

        /// <summary>
        /// Refreshes only the general prediction; the endurance panel waits for the 30-second tick.
        /// </summary>
        private void button_refresh_Click(object sender, EventArgs e)
        {          
                ExternelShowGenernalPrediction();          
        }

        private void textBox_H_MouseClick(object sender, MouseEventArgs e)
        {
            textBox_H.Text = "";
        }

        private void textBox_M_MouseClick(object sender, MouseEventArgs e)
        {
            textBox_M.Text = "";
        }

        private void textBox_S_MouseClick(object sender, MouseEventArgs e)
        {
            textBox_S.Text = "";
        }

        /// <summary>
        /// Shows a summary; No leaves the timer and counters running.
        /// </summary>
        private void button_Stop_Click(object sender, EventArgs e)
        {            
                DialogResult result = MessageBox.Show("HostWrite                              :  " + Convert.ToDouble(label_HostWrite.Text) + "    <GB> " + Environment.NewLine +
                                                      "Average Erase Cycle            :  " + Convert.ToDouble(label_AverageEraseCycles.Text) + Environment.NewLine +
                                                      "Write Amplification / TBW :  " + label_WriteAmplification.Text + " / " + label_TBW.Text + "    <TB> " + Environment.NewLine +
                                                      "SSD Lifetime Estimation     :  " + label_SSDLifetimeEstimationYY.Text + "    <Years> " + label_SSDLifetimeEstimationDD.Text + "     <Days> " + Environment.NewLine +
                                                      "Test time                               :  " + textBox_D.Text + "    <D> " + textBox_H.Text + "    <H> " + textBox_M.Text + "    <M> " + textBox_S.Text + "    <S> " + Environment.NewLine +
                                                      "* Yes: Test result will be reset!,    No: Continue testing! " + Environment.NewLine, "Test Result", MessageBoxButtons.YesNo);

                // Yes stops the timer and zeroes the test fields before reloading, so the reload
                // runs with time 0 and retakes the erase baseline.
                if (result == DialogResult.Yes)
                {
                    timer1.Stop();
                    Timers_Timer.Enabled = false;
                    
                    time = 0;
                    // MaxProgram is set again by the prediction step inside ReLoadSMARTValue.
                    MaxProgram = 0;
                    HostWrite = 0;
                    HostWrite_ori = 0;
                    AverageEraseCount = 0;
                    AverageEraseCount_ori = 0;
                    WriteAmplification = 0;
                    DeviceCapacity = 0;
                    TBW = 0;
                    SSDLifeEstimation = 0;
                    timercount = 0;

                    ReLoadSMARTValue();

                    {           
                        if(m_Disk is FormMain mainForm)
                        {
                            mainForm.SetToolStripEnable(true);
                        }
                        else
                        {
                            MessageBox.Show("SetToolStripEnable Fail!");
                        }
                    }

                    textBox_D.Text = "DD";
                    textBox_H.Text = "HH";
                    textBox_M.Text = "MM";
                    textBox_S.Text = "SS";

                    label_AverageEraseCycles.Text = "0";
                    label_HostWrite.Text = "0";

                    button_Enduarance.Enabled = true;
                    button_Stop.Enabled = false;
                }                           
        }

        /// <summary>
        /// M : 3000
        /// V : 3000
        /// U : 30000
        /// S : 100000
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        private int GetMaxProgram(string input)
        {
            // The input is the eighth character of the model name. "V" stores 3000 in MaxProgram
            // and returns it through the final cast; every other letter returns directly, and
            // unknown letters return 0.
            switch(input)
            {
                case "M":
                    return 3000;

                case "V":
                    MaxProgram = 3000;
                    break;

                case "U":
                    return 30000;

                case "S":
                    return 100000;

                default:
                    return 0;
            }

            return (int)MaxProgram;
        }       

        /// <summary>
        /// Convert Capacity GB -> MB
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        private int Convert2MB(string input)
        {   
            // Splits on 'G' or 'g' and parses the part before it: "64GB" gives 64 * 1024 = 65536.
            // Unparsable text leaves num 0, so 0 is returned.
            int num;
            string[] value = Regex.Split(input, "G", RegexOptions.IgnoreCase);
            int.TryParse(value[0], out num);

            return (num * 1024);
        }
    }
}
