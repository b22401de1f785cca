/*
 * Holds two 32-bit coordinates, x then y, in sequential interop layout.
 */
namespace Lorrezo.Windows.Forms.Capture.Structs {

	using System;
	using System.Runtime.InteropServices;

	[StructLayout(LayoutKind.Sequential)]
	public struct PointStruct {

		public Int32 x;
		public Int32 y;

	}

}
