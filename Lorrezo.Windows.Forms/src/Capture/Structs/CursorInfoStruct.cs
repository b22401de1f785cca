/*
 * Holds cursor state in declaration order for native marshalling; flags is compared against the
 * two single-bit constants below.
 */
namespace Lorrezo.Windows.Forms.Capture.Structs {

	using System;
	using System.Runtime.InteropServices;

	[StructLayout(LayoutKind.Sequential)]
	public struct CursorInfoStruct {

		public Int32 size;
		public Int32 flags;
		public IntPtr handleCursor;
		public PointStruct cursorPosition;

		public const Int32 CursorShowing = 0x00000001;
		public const Int32 CursorSuppressed = 0x00000002;

	}

}
