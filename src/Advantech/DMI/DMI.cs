/*
 * Reads the raw SMBIOS table through WMI once, at construction, and walks it to return the 16-byte
 * system UUID. GetItemOffsetByType starts at offset 0 and steps with GetNextItemOffset until it
 * finds a structure of the wanted type. Each step skips a structure's formatted area and then its
 * string set.
 */
using System.Management;

namespace Advantech.DMI {
    class DMI {
        /// <summary>
        /// Offsets inside every structure header: type byte, formatted-area length byte, then a
        /// two-byte handle; the TYPE1 offsets below index into a type 1 formatted area.
        /// </summary>
        private const int TYPE_OFFSET_TYPE = 0;
        private const int TYPE_OFFSET_LENGTH = 1;
        private const int TYPE_OFFSET_HANDLE = 2;

        private const int TYPE1_OFFSET_MANUFACTURER = 4;
        private const int TYPE1_OFFSET_PRODUCTNAME = 5;
        private const int TYPE1_OFFSET_VERSION = 6;
        private const int TYPE1_OFFSET_SERIAL_NUMVER = 7;
        private const int TYPE1_OFFSET_UUID = 8;

        /// <summary>
        /// The whole SMBIOS structure table as WMI returns it; it stays null when the query throws
        /// or yields no SMBiosData.
        /// </summary>
        private byte[] RawData;

        public DMI() {
            GetRaw();
        }

        private void GetRaw() {
            try {
                ManagementObjectSearcher mosSelect = new ManagementObjectSearcher("root\\WMI", "SELECT * FROM MSSmBios_RawSMBiosTables");

                // If several objects carry SMBiosData, the last one read is kept.
                foreach (ManagementObject mo in mosSelect.Get()) {
                    if (mo["SMBiosData"] != null) {
                        RawData = (byte[])mo["SMBiosData"];
                    }
                }

            } catch {
            }
        }

        /// <summary>
        /// Jumps past the formatted area, whose size is byte 1, then scans for the double zero that
        /// ends the string set. Example: length 27 at offset 0 followed by "A\0B\0\0" finds the
        /// zero pair at 30 and 31 and returns 32. Running off the end returns -1.
        /// </summary>
        private int GetNextItemOffset(int current) {
            int next = current + RawData[current + TYPE_OFFSET_LENGTH];

            while (next < RawData.Length) {
                if (RawData[next + 0] != 0 || RawData[next + 1] != 0) {
                    next++;
                } else {
                    next += 2;
                    return next < RawData.Length ? next : -1;
                }
            }

            return -1;
        }

        /// <summary>
        /// Returns the offset of the first structure whose type byte matches, or -1 once the walk
        /// ends without one.
        /// </summary>
        private int GetItemOffsetByType(byte type) {
            int next;

            for (next = 0; next >= 0; next = GetNextItemOffset(next)) {
                if (RawData[next] == type) {
                    break;
                }
            }
            return next;
        }

        /// <summary>
        /// Type 1 is System Information. The 16 UUID bytes are copied in stored order, not
        /// rearranged into the text form. Without a type 1 structure the result is null.
        /// </summary>
        public byte[] GetUUID() {
            int item_offset = GetItemOffsetByType(0x1);
            if (item_offset == -1)
                return null;
            byte[] uuid = new byte[16];

            for (int i = 0; i < uuid.Length; i++)
                uuid[i] = RawData[item_offset + TYPE1_OFFSET_UUID + i];

            return uuid;
        }
    }
}
