/*
 * Receives the vendor SMART counters from ReadVendorSMARTAttributes as nine sequential UInt32
 * fields, 36 bytes in all.
 */
using System;

namespace Advantech.APIs
{
	public struct VSmartAttr
	{
	    public UInt32 MaxProgram;
	    public UInt32 AverageProgram; 
	    public UInt32 EnduranceCheck; 
	    public UInt32 PowerOnTime; 
	    public UInt32 EccCount; 
	    public UInt32 MaxReservedBlock; 
	    public UInt32 CurrentReservedBlock; 
	    public UInt32 GoodBlockRate;
	    public UInt32 EraseCount;
	}
}
