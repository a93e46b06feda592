/*
 * Declares the managed entry points into the native SQFlash.dll library. They cover access codes,
 * identity and SMART reads, security IDs, quick erase, and vault and lock passwords. Every import
 * uses stdcall, takes a drive index first and returns the native status as ErrorCode. String
 * arguments marshal as ANSI, which is also the DllImport default where CharSet is omitted.
 * StringBuilder arguments are output buffers the native code writes into, so their capacity must
 * be set before the call. The Byte[] reads declare 512-byte buffers, and each status read writes
 * one byte into its out enum.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;

namespace Advantech.APIs
{
    /// <summary>
    /// Holds only constants, nested enums and static extern declarations, so it carries no instance
    /// state; with no access modifier it is internal to the assembly.
    /// </summary>
    class SQFlib
    {
        /// <summary>
        /// Plain uint constants; both values fit in Int32, the type GetSecurityIDCap reports maxlen
        /// in and the GetSecurityID calls take len in.
        /// </summary>
        public const uint SID_CAP_ITEM_ID_MAX_LENGTH = 0;
        public const uint SID_CAP_ITEM_ID2_MAX_LENGTH = 4096;
        /// <summary>
        /// QuickErase takes its option as a UInt32: 0 sets no flag, while 0x80000000 is only the
        /// top bit and overlaps no lower bit.
        /// </summary>
        public const uint QUICK_ERASE_OPTION_NONE = 0;
        public const uint QUICK_ERASE_OPTION_CHECK_SUPPORT = 0x80000000;

        /// <summary>
        /// Backed by int to match the native return: zero is success, negative values are failures,
        /// and 10 to 12 report access-code state rather than a fault. A native value not named here
        /// still converts to an unnamed ErrorCode, so switch statements over the result need a
        /// default branch, as DiskHelper's have.
        /// </summary>
        public enum ErrorCode
        {
            Success = 0,
            Error = -1,
            AccessFailed = -2,
            CMDFailed = -3,
            SizeTooSmall = -5,
            InvalidParameter = -6,
            NotFoundResource = -7,

            /// <summary>
            /// DiskHelper reads NotFoundDisk and InvalidSQFlash as "no SQFlash drive answered" and
            /// treats every other code as a response from an SQFlash drive.
            /// </summary>
            NotFoundDisk = -10,
            InvalidSQFlash = -11,
            InvalidAPKey = -12,
            InvalidAccessCode = -13,
            InvalidPassword = -14,
            InvalidAction = -15,
            UnsupportedFeature = -20,

            //for access code
            AccessCodeExist = 10,
            /// <summary>
            /// These access-code results are positive, so a test for result &lt; 0 does not count
            /// them as errors.
            /// </summary>
            AccessCodeNotExist = 11,
            AccessCodeNotMatch = 12,
        }

        // Send Access Code
        [DllImport("SQFlash.dll", EntryPoint = "SQFlash_SendAccessCode", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        public static extern ErrorCode SendAccessCode(Int32 index, string serialnumber);

        // Set Access Code
        [DllImport("SQFlash.dll", EntryPoint = "SQFlash_SetAccessCode", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        public static extern ErrorCode SetAccessCode(Int32 index, string serialnumber);

        // Change Access Code
        [DllImport("SQFlash.dll", EntryPoint = "SQFlash_ChangeAccessCode", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        public static extern ErrorCode ChangeAccessCode(Int32 index, string OrgSN, string NewSN);

        //GetModelName
        [DllImport("SQFlash.dll", EntryPoint = "SQFlash_GetModelName", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        public static extern ErrorCode GetModelName(Int32 index, StringBuilder ModelNameStr);

        //GetSerialNumber
        [DllImport("SQFlash.dll", EntryPoint = "SQFlash_GetSerialNumber", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        public static extern ErrorCode GetSerialNumber(Int32 index, StringBuilder SerialNumber);

        //GetFirmwareRevision
        [DllImport("SQFlash.dll", EntryPoint = "SQFlash_GetFirmwareRevision", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        public static extern ErrorCode GetFirmwareRevision(Int32 index, StringBuilder FirmwareRevision);

        //GetIdentifyDevice
        [DllImport("SQFlash.dll", EntryPoint = "SQFlash_GetIdentifyDevice", CallingConvention = CallingConvention.StdCall)]
        public static extern ErrorCode GetIdentifyDevice(Int32 index, [MarshalAs(UnmanagedType.LPArray, SizeConst = 512)] Byte[] Data);

        //ReadSMARTAttribute
        [DllImport("SQFlash.dll", EntryPoint = "SQFlash_ReadSMARTAttribute", CallingConvention = CallingConvention.StdCall)]
        public static extern ErrorCode ReadSMARTAttribute(Int32 index, [MarshalAs(UnmanagedType.LPArray, SizeConst = 512)] Byte[] Data);

        //ReadSMARTAttributeThresholds
        [DllImport("SQFlash.dll", EntryPoint = "SQFlash_ReadSMARTAttributeThresholds", CallingConvention = CallingConvention.StdCall)]
        public static extern ErrorCode ReadSMARTAttributeThresholds(Int32 index, [MarshalAs(UnmanagedType.LPArray, SizeConst = 512)] Byte[] Data);

        //ReadVendorSMARTAttributes
        [DllImport("SQFlash.dll", EntryPoint = "SQFlash_ReadVendorSMARTAttributes", CallingConvention = CallingConvention.StdCall)]
        public static extern ErrorCode ReadVendorSMARTAttributes(Int32 index, out VSmartAttr Attr, Int32 AttrSize);

        // Get Security ID capability
        [DllImport("SQFlash.dll", EntryPoint = "SQFlash_GetSecurityIDCap", CallingConvention = CallingConvention.StdCall)]
        public static extern ErrorCode GetSecurityIDCap(Int32 index, UInt32 Item, out Int32 maxlen);

		// Set Security ID
        [DllImport("SQFlash.dll", EntryPoint = "SQFlash_SetSecurityID", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        public static extern ErrorCode SetSecurityID(Int32 index, string SecurityID);

        // Get Security ID
        [DllImport("SQFlash.dll", EntryPoint = "SQFlash_GetSecurityID", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        public static extern ErrorCode GetSecurityID(Int32 index, StringBuilder SecurityID, int len);

		// Set Security ID2
        [DllImport("SQFlash.dll", EntryPoint = "SQFlash_SetSecurityID2", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        public static extern ErrorCode SetSecurityID2(Int32 index, string SecurityID);

        // Get Security ID2
        [DllImport("SQFlash.dll", EntryPoint = "SQFlash_GetSecurityID2", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        public static extern ErrorCode GetSecurityID2(Int32 index, StringBuilder SecurityID, int len);

        // Quick Erase
        [DllImport("SQFlash.dll", EntryPoint = "SQFlash_QuickErase", CallingConvention = CallingConvention.StdCall)]
        public static extern ErrorCode QuickErase(Int32 index, UInt32 option);

        // Vault V2 Enable
        [DllImport("SQFlash.dll", EntryPoint = "SQFlash_SetVaultEnable", CallingConvention = CallingConvention.StdCall)]
        public static extern ErrorCode SetVaultEnable(Int32 index, string password);

        // Vault V2 Disable
        [DllImport("SQFlash.dll", EntryPoint = "SQFlash_SetVaultDisable", CallingConvention = CallingConvention.StdCall)]
        public static extern ErrorCode SetVaultDisable(Int32 index, string password);

        // Vault V2 Unlock
        [DllImport("SQFlash.dll", EntryPoint = "SQFlash_SetVaultUnlock", CallingConvention = CallingConvention.StdCall)]
        public static extern ErrorCode SetVaultUnlock(Int32 index, string password);

        // Vault V2 Get Status
        [DllImport("SQFlash.dll", EntryPoint = "SQFlash_GetVaultStatus", CallingConvention = CallingConvention.StdCall)]
        public static extern ErrorCode GetVaultStatus(Int32 index, out VaultStatus status);

        // Lock V2 Enable
        [DllImport("SQFlash.dll", EntryPoint = "SQFlash_LockV2Enable", CallingConvention = CallingConvention.StdCall)]
        public static extern ErrorCode LockV2Enable(Int32 index, string password);

        // Lock V2 Disable
        [DllImport("SQFlash.dll", EntryPoint = "SQFlash_LockV2Disable", CallingConvention = CallingConvention.StdCall)]
        public static extern ErrorCode LockV2Disable(Int32 index, string password);

        // Lock V2 Get Status
        [DllImport("SQFlash.dll", EntryPoint = "SQFlash_LockV2GetStatus", CallingConvention = CallingConvention.StdCall)]
        public static extern ErrorCode LockV2GetStatus(Int32 index, out LockStatus status);

        /// <summary>
        /// One byte, matching what GetVaultStatus writes through its out parameter; the implicit
        /// values are Enable 0, Disable 1, Unlocked 2 and Conflict 3, so reordering the members
        /// changes how the native byte is read.
        /// </summary>
        public enum VaultStatus : byte
        {
            Enable,
            Disable,
            Unlocked,
            Conflict
        }

        /// <summary>
        /// Also one byte, for LockV2GetStatus, with Enable 0 and Disable 1; unlike VaultStatus it
        /// has no unlocked or conflict state.
        /// </summary>
        public enum LockStatus : byte
        {
            Enable,
            Disable
        }
    }
}
