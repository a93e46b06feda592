using BriroRa;

namespace Advantech.Disk
{
    /// <summary>
    /// ATA SMART attribute IDs read by their meaning.
    /// </summary>
    public enum SmartAttributeType : byte
    {
        PowerOnHoursPOH = 0x09,
        /// <summary>
        /// Average block erase count; the count is raw bytes 2-5.
        /// </summary>
        EreaseCount = 0xAD,
        TotalHostWrite = 0xF1,
        /// <summary>
        /// Micron: unused reserve blocks; the normalised value is the percent remaining.
        /// </summary>
        PercentageofSparesRemaining = 0xB4
    }

    public enum SMART_Attribute : byte
    {
        SSDLifeLeft = 0xE7,
        TotalHostWriteNAND = 0xF1
    }

    public class SMART_INFO
    {
        /// <summary>
        /// The attribute's current normalised value.
        /// </summary>
        public byte Value;
        public byte[] Raw;
    }

    /// <summary>
    /// Reads one drive's SMART attributes through DiskinfoLibrary when constructed.
    /// </summary>
    public class DiskSmart
    {
        private DiskInfo m_DiskInfo;

        public DiskSmart(int index)
        {
            Disklib.GetSingleDiskInfo(index, ref m_DiskInfo);
        }

        /// <summary>
        /// Returns null when the drive lacks the attribute.
        /// </summary>
        public SMART_INFO GetSmartData(SmartAttributeType type)
        {
            int slot = DiskHelper.GetSmartData(new[] { m_DiskInfo }, 0, (byte)type);
            if (slot == -1)
                return null;
            SMART_ATTRIBUTE attribute = m_DiskInfo.Smart_Attribute[slot];
            return new SMART_INFO { Value = attribute.CurrentValue, Raw = attribute.RawValue };
        }
    }
}
