/*
 * Starts the WinForms application on FormMain and defines DiskHelper, a per-drive snapshot built
 * from a DiskInfo. DiskHelper copies the model, firmware, serial number, interface, power-on and
 * temperature figures and the first 30 SMART attribute and threshold entries. SQF- models are
 * flagged and probed at once with an empty access code; Micron models are only flagged.
 * SendAccessCode, SetAccessCode and ChangeAccessCode call SQFlib with the stored index and turn
 * its ErrorCode into SNStatus. The shared fields m_Status, m_AccessCode and
 * m_AccessCodeForEnabling carry state between these calls.
 */
using System;
using System.Windows.Forms;
using Advantech.Disk;

namespace BriroRa
{
    static class Program
    {
        /// <summary>
        /// WinForms needs a single-threaded COM apartment on the UI thread for dialogs and the
        /// clipboard.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // This must run before the first window is created, which is why it precedes
            // Application.Run.
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FormMain());
        }
    }

    public class DiskHelper
    {
        /// <summary>
        /// Invalid means the code was rejected, Empty means no code is set, WaitActive means a code
        /// is pending, OK means the code was accepted, and None covers every other result,
        /// including no SQFlash drive.
        /// </summary>
        public enum SNStatus {
            None,
            Invalid,
            Empty,
            WaitActive,
            OK
        }

        private string m_ModelName, m_Firmware, m_SerialNumber;
        private int m_index;
        private SMART_ATTRIBUTE[] m_SMART_ATTRIBUTE;
        private SMART_THRESHOLD[] m_SMART_THRESHOLD;
        private int m_PowerOnHour;
        private uint m_PowerOnCount;
        private int m_Temperature;
        private bool m_isMicron;
        private string m_Interface;
        private bool m_isSQFlash = false;
        /// <summary>
        /// Starts as None, the enum's zero value, until an access-code call sets it.
        /// </summary>
        private SNStatus m_Status;

        //Property
        public string ModelName { get { return m_ModelName; } }
        public int index { get { return m_index; } }
        public string Firmware { get { return m_Firmware; } }
        public string SerialNumber { get { return m_SerialNumber; } }
        public SMART_ATTRIBUTE[] SMART_ATTRIBUTE
        {
            get { return m_SMART_ATTRIBUTE; }
            set { m_SMART_ATTRIBUTE = value; } 
        }
        public SMART_THRESHOLD[] SMART_THRESHOLD {
            get { return m_SMART_THRESHOLD; }
            set { m_SMART_THRESHOLD = value; }
        }
        public int PowerOnHour
        {
            get { return m_PowerOnHour; }
            set { m_PowerOnHour = value; }
        }
        public uint PowerOnCount
        {
            get { return m_PowerOnCount; }
            set { m_PowerOnCount = value; }
        }
        public int Temperature
        {
            get { return m_Temperature; }
            set { m_Temperature = value; }
        }
        public bool isMicron { get { return m_isMicron; } }
        public string Interface { get { return m_Interface; } }
        public bool isSQFlash { get { return m_isSQFlash; } }
        public SNStatus Status { get { return m_Status; } }
        /// <summary>
        /// Changed only when Send, Set or Change returns Success, so it holds the last code the
        /// drive accepted.
        /// </summary>
        private string m_AccessCode = "";
        public string AccessCode { get { return m_AccessCode; } set { m_AccessCode = value; } }
        /// <summary>
        /// The last code passed to SendAccessCode, including the empty string sent by
        /// ReloadAccessCodeStatus.
        /// </summary>
        private string m_AccessCodeForEnabling = "";
        public string AccessCodeForEnabling { get { return m_AccessCodeForEnabling; } set { m_AccessCodeForEnabling = value; } }
        

        /// <summary>
        /// index selects the element of diskinfo and is also the device index passed to every
        /// SQFlib call. Entries 0 to 29 are copied into new arrays, so Smart_Attribute and
        /// Smart_Threshold need at least 30 entries.
        /// </summary>
        public DiskHelper(DiskInfo[] diskinfo, int index)
        { 
            m_index = index;            
            m_ModelName = diskinfo[index].Model;
            m_Firmware = diskinfo[index].Firmware;
            m_SerialNumber = diskinfo[index].SerialNumber;
            m_SMART_ATTRIBUTE = new SMART_ATTRIBUTE[30];
            for (int loop = 0; loop < 30; loop++)
                m_SMART_ATTRIBUTE[loop] = diskinfo[index].Smart_Attribute[loop];
            m_SMART_THRESHOLD = new SMART_THRESHOLD[30];
            for (int loop = 0; loop < 30; loop++)
                m_SMART_THRESHOLD[loop] = diskinfo[index].Smart_Threshold[loop];
            m_PowerOnHour = diskinfo[index].PowerOnHours;
            m_PowerOnCount = diskinfo[index].PowerOnCount;
            m_Temperature = diskinfo[index].Temperature;
            m_Interface = diskinfo[index].Interface;

            // Probing here lets Status reflect the drive's access-code state right after
            // construction.
            if (m_ModelName.StartsWith("SQF-"))
            {
                m_isSQFlash = true;
                ReloadAccessCodeStatus();    
            }
            else if (m_ModelName.StartsWith("Micron"))
            {
                m_isMicron = true;
            }
        }
        /// <summary>
        /// Same copy from a single DiskInfo; index is only stored for the SQFlib calls.
        /// </summary>
        public DiskHelper(DiskInfo diskinfo, int index)
        {
            m_index = index;
            m_ModelName = diskinfo.Model;
            m_Firmware = diskinfo.Firmware;
            m_SerialNumber = diskinfo.SerialNumber;
            m_SMART_ATTRIBUTE = new SMART_ATTRIBUTE[30];
            for (int loop = 0; loop < 30; loop++)
                m_SMART_ATTRIBUTE[loop] = diskinfo.Smart_Attribute[loop];
            m_SMART_THRESHOLD = new SMART_THRESHOLD[30];
            for (int loop = 0; loop < 30; loop++)
                m_SMART_THRESHOLD[loop] = diskinfo.Smart_Threshold[loop];
            m_PowerOnHour = diskinfo.PowerOnHours;
            m_PowerOnCount = diskinfo.PowerOnCount;
            m_Temperature = diskinfo.Temperature;
            m_Interface = diskinfo.Interface;

            if (m_ModelName.StartsWith("SQF-"))
            {
                m_isSQFlash = true;
                ReloadAccessCodeStatus();
            }
            else if (m_ModelName.StartsWith("Micron"))
            {
                m_isMicron = true;
            }
        }

        public override string ToString()
        {
            return m_ModelName + " [" + m_Interface + "]";
        }

        /// <summary>
        /// Returns the slot (0 to 29) of the first attribute whose Id equals Type, not its value,
        /// or -1 if none matches. For example, Id 9 held in slot 2 returns 2.
        /// </summary>
        public static int GetSmartData(DiskInfo[] tmpdisk,int index, byte Type)
        {            
            int result = -1;
            for (int loop = 0; loop < 30; loop++)
                if (tmpdisk[index].Smart_Attribute[loop].Id == Type)
                {
                    result = loop;
                    break;
                }
            return result;
        }

        /// <summary>
        /// Same search over tmpdisk.Disk.SMART_ATTRIBUTE.
        /// </summary>
        public static int GetSmartData(IDisk tmpdisk, int index, byte Type)
        {
            int result = -1;
            for (int loop = 0; loop < 30; loop++)
                if (tmpdisk.Disk.SMART_ATTRIBUTE[loop].Id == Type)
                {
                    result = loop;
                    break;
                }
            return result;
        }


        /// <summary>
        /// Because the empty string also clears m_AccessCodeForEnabling, an AccessCodeNotExist
        /// reply here gives Empty rather than WaitActive.
        /// </summary>
        private void ReloadAccessCodeStatus()
        {
            SendAccessCode(string.Empty);
        }

        /// <summary>
        /// 驗證AccessCode，若為SQFlash且無設定過Code時，SNStatus為Empty
        /// 驗證失敗時，SNStatus=AccessCodeNotMatch(Invalid)
        /// </summary>
        public SNStatus SendAccessCode(string sn)
        {
            // Stored before the call so the AccessCodeNotExist branch can see whether this attempt
            // carried a code.
            m_AccessCodeForEnabling = sn;
            Advantech.APIs.SQFlib.ErrorCode ret = Advantech.APIs.SQFlib.SendAccessCode(m_index, sn);
            // Any other result counts as an SQFlash reply and sets m_isSQFlash, even when the
            // model name lacks the SQF- prefix.
            if ((ret != Advantech.APIs.SQFlib.ErrorCode.NotFoundDisk) &&
                (ret != Advantech.APIs.SQFlib.ErrorCode.InvalidSQFlash))
            {
                m_isSQFlash = true;
                switch (ret)
                {
                    case Advantech.APIs.SQFlib.ErrorCode.InvalidAccessCode:
                    case Advantech.APIs.SQFlib.ErrorCode.AccessCodeNotMatch:
                        m_Status = SNStatus.Invalid;
                        break;
                    case Advantech.APIs.SQFlib.ErrorCode.AccessCodeNotExist:
                        // Example: with m_AccessCode empty, sending "1234" gives WaitActive, while
                        // sending "" gives Empty.
                        if (m_AccessCodeForEnabling != string.Empty && m_AccessCode == string.Empty) m_Status = SNStatus.WaitActive;
                        else m_Status = SNStatus.Empty;
                        break;
                    case Advantech.APIs.SQFlib.ErrorCode.Success:
                        m_Status = SNStatus.OK;
                        m_AccessCode = sn;
                        break;
                    default:
                        m_Status = SNStatus.None;
                        break;
                }
            }
            else
            {
                m_Status = SNStatus.None;
            }
            return m_Status;
        }

        /// <summary>
        /// AccessCodeExist becomes WaitActive; this call leaves m_isSQFlash and
        /// m_AccessCodeForEnabling untouched.
        /// </summary>
        public SNStatus SetAccessCode(string sn)
        {
            Advantech.APIs.SQFlib.ErrorCode ret = Advantech.APIs.SQFlib.SetAccessCode(m_index, sn);
            switch (ret)
            {
                case Advantech.APIs.SQFlib.ErrorCode.InvalidAccessCode:
                    m_Status = SNStatus.Invalid;
                    break;
                case Advantech.APIs.SQFlib.ErrorCode.AccessCodeExist:
                    m_Status = SNStatus.WaitActive;
                    break;
                case Advantech.APIs.SQFlib.ErrorCode.Success:
                    m_Status = SNStatus.OK;
                    m_AccessCode = sn;
                    break;
                default:
                    m_Status = SNStatus.None;
                    break;
            }
            return m_Status;
        }

        public SNStatus ChangeAccessCode(string orgsn, string newsn)
        {
            Advantech.APIs.SQFlib.ErrorCode ret = Advantech.APIs.SQFlib.ChangeAccessCode(m_index, orgsn, newsn);
            switch (ret)
            {
                case Advantech.APIs.SQFlib.ErrorCode.InvalidAccessCode:
                case Advantech.APIs.SQFlib.ErrorCode.AccessCodeNotMatch:
                    // A rejected code leaves Empty as it is and changes any other status to
                    // Invalid.
                    if (m_Status != SNStatus.Empty) m_Status = SNStatus.Invalid;
                    break;
                case Advantech.APIs.SQFlib.ErrorCode.AccessCodeNotExist:
                    // Here WaitActive follows when a code was accepted earlier; with m_AccessCode
                    // "1234" the result is WaitActive, and with it empty the result is Empty.
                    if (m_AccessCode != string.Empty) m_Status = SNStatus.WaitActive;
                    else m_Status = SNStatus.Empty;
                    break;
                case Advantech.APIs.SQFlib.ErrorCode.Success:
                    m_Status = SNStatus.OK;
                    m_AccessCode = newsn;
                    break;
                default:
                    m_Status = SNStatus.None;
                    break;
            }
            return m_Status;
        }
    }
}
