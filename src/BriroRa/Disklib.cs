/*
 * Declares entry points into the native DiskinfoLibrary, so managed code can get the disk count
 * and fill DiskInfo structures.
 */
using System;
using System.Runtime.InteropServices;

namespace BriroRa
{
	class Disklib
	{	
		[DllImport("DiskinfoLibrary.dll")]
		public static extern IntPtr CreateClass();

		/// <summary>
		/// The caller allocates the array, and [In,Out] marshals the native writes back into it.
		/// </summary>
		[DllImport("DiskinfoLibrary.dll")]
		public static extern void CallInit([In,Out]DiskInfo[] diskinfo); 

		[DllImport("DiskinfoLibrary.dll")]
		public static extern void GetSingleDiskInfo(int index,ref DiskInfo diskinfo); 


		[DllImport("DiskinfoLibrary.dll")]
		public static extern int Ret(); 

		[DllImport("DiskinfoLibrary.dll")]
		
		public static extern int Test_DumpAddress(ref DiskInfo[] diskinfo); 
		
		/// <summary>
		/// Only this import states Cdecl; the others use the DllImport default convention.
		/// </summary>
		[DllImport("DiskinfoLibrary.dll",CallingConvention=CallingConvention.Cdecl)]       
		public static extern int Test_Array(int[] input);

		[DllImport("DiskinfoLibrary.dll")]
		public static extern int GetDiskNumber();

		
	}
}
