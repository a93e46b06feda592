using System.Runtime.InteropServices;

namespace BriroRa
{
	/// <summary>
	/// One ATA SMART attribute entry, 12 bytes as the drive reports it.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	public struct SMART_ATTRIBUTE
	{
		public byte Id;
		public ushort StatusFlags;
		public byte CurrentValue;
		public byte WorstValue;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
		public byte[] RawValue;
		public byte Reserved;
	}

	/// <summary>
	/// One ATA SMART threshold entry, 12 bytes; it shares the slot of its attribute.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	public struct SMART_THRESHOLD
	{
		public byte Id;
		public byte ThresholdValue;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)]
		public byte[] Reserved;
	}

	/// <summary>
	/// One drive as DiskinfoLibrary.dll fills it through CallInit and GetSingleDiskInfo.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Ansi)]
	public struct DiskInfo
	{
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
		public string Model;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
		public string Firmware;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
		public string SerialNumber;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
		public string Interface;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 30)]
		public SMART_ATTRIBUTE[] Smart_Attribute;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 30)]
		public SMART_THRESHOLD[] Smart_Threshold;
		public int PowerOnHours;
		public uint PowerOnCount;
		public int Temperature;
	}
}
