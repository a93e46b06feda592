/*
 * Maps one-byte SMART attribute IDs to display names through three separate tables: the public
 * SQTable, the generic ATA table in AttributeName and a Micron table. Every lookup ends in
 * AttributeNameTable.GetAttributeName, so an ID absent from the chosen table reads "Unknown
 * Attribute". No table falls back to another. The same ID can carry different names per table:
 * 0xAD is "Average Erase Count", "Wear Leveling Count" or "Average Block-Erase Count", so the
 * caller must pick the table that fits the drive.
 */
using System.Collections.Generic;

namespace Advantech.Disk
{
    /// <summary>
    /// Looks up SMART attribute names by ID; an ID missing from a table gets a plain fallback.
    /// </summary>
    public static class AttributeNameTable
    {
        /// <summary>
        /// Public and with no FindInDictionary of its own, so callers pass it straight to
        /// GetAttributeName.
        /// </summary>
        public static readonly Dictionary<byte, string> SQTable = new Dictionary<byte, string>
        {
            { 0x01, "Raw Read Error Rate" },
            { 0x05, "Reallocated Sectors Count" },
            { 0x09, "Power-On Hours" },
            { 0x0C, "Power Cycle Count" },
            { 0xA8, "SATA PHY Error Count" },
            { 0xAA, "Later Bad Block" },
            { 0xAD, "Average Erase Count" },
            { 0xC0, "Unexpected Power Loss Count" },
            { 0xC2, "Temperature" },
            { 0xDA, "CRC Error Count" },
            { 0xE7, "SSD Life Left" },
            { 0xF1, "Total Host Write" },
        };

        /// <summary>
        /// Shared lookup behind all three tables. The table must not be null, since the TryGetValue
        /// call on it would then throw NullReferenceException.
        /// </summary>
        public static string GetAttributeName(Dictionary<byte, string> table, byte id)
        {
            string name;
            // Example: ID 0x02 gives "Unknown Attribute" from SQTable but "Throughput Performance"
            // from AttributeName's table.
            return table.TryGetValue(id, out name) ? name : "Unknown Attribute";
        }
    }

    /// <summary>
    /// The standard ATA SMART attribute names.
    /// </summary>
    public static class AttributeName
    {
        /// <summary>
        /// Private, so it is reachable only through FindInDictionary below.
        /// </summary>
        private static readonly Dictionary<byte, string> Table = new Dictionary<byte, string>
        {
            { 0x01, "Read Error Rate" },
            { 0x02, "Throughput Performance" },
            { 0x03, "Spin-Up Time" },
            { 0x04, "Start/Stop Count" },
            { 0x05, "Reallocated Sectors Count" },
            { 0x07, "Seek Error Rate" },
            { 0x08, "Seek Time Performance" },
            { 0x09, "Power-On Hours" },
            { 0x0A, "Spin Retry Count" },
            { 0x0C, "Power Cycle Count" },
            { 0xAB, "Program Fail Count" },
            { 0xAC, "Erase Fail Count" },
            { 0xAD, "Wear Leveling Count" },
            { 0xAE, "Unexpected Power Loss Count" },
            { 0xB1, "Wear Range Delta" },
            { 0xB4, "Unused Reserved Block Count" },
            { 0xB7, "SATA Downshift Error Count" },
            { 0xB8, "End-to-End Error" },
            { 0xBB, "Reported Uncorrectable Errors" },
            { 0xBC, "Command Timeout" },
            { 0xBD, "High Fly Writes" },
            { 0xBE, "Airflow Temperature" },
            { 0xBF, "G-Sense Error Rate" },
            { 0xC0, "Power-off Retract Count" },
            { 0xC1, "Load Cycle Count" },
            { 0xC2, "Temperature" },
            { 0xC3, "Hardware ECC Recovered" },
            { 0xC4, "Reallocation Event Count" },
            { 0xC5, "Current Pending Sector Count" },
            { 0xC6, "Uncorrectable Sector Count" },
            { 0xC7, "UltraDMA CRC Error Count" },
            { 0xE7, "SSD Life Left" },
            { 0xE9, "Media Wearout Indicator" },
            { 0xF1, "Total LBAs Written" },
            { 0xF2, "Total LBAs Read" },
        };

        /// <summary>
        /// Searches only this generic table, never SQTable or the Micron names.
        /// </summary>
        public static string FindInDictionary(byte id)
        {
            return AttributeNameTable.GetAttributeName(Table, id);
        }
    }

    /// <summary>
    /// Names that Micron drives give their own attributes.
    /// </summary>
    public static class MicronSmartNameTable
    {
        /// <summary>
        /// Holds only six IDs, so common ones such as 0x09 or 0xC2 read "Unknown Attribute" here
        /// even though the generic table names them.
        /// </summary>
        private static readonly Dictionary<byte, string> Table = new Dictionary<byte, string>
        {
            { 0xAA, "Reserved Block Count" },
            { 0xAD, "Average Block-Erase Count" },
            { 0xB4, "Unused Reserve NAND Blocks" },
            { 0xCA, "Percentage Lifetime Used" },
            { 0xF7, "Host Program Page Count" },
            { 0xF8, "FTL Program Page Count" },
        };

        public static string FindInDictionary(byte id)
        {
            return AttributeNameTable.GetAttributeName(Table, id);
        }
    }
}
