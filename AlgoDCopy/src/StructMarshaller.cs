/*
 * Copies a structure to or from a byte array through a temporary unmanaged buffer of the size the
 * caller gives, and frees that buffer on return.
 */
using System;
using System.Runtime.InteropServices;

internal sealed class StructMarshaller {
	public StructMarshaller() {
	}

	internal byte[] MarshalToBytes(object structure, int size) {
		IntPtr buffer = Marshal.AllocHGlobal(size);
		Marshal.StructureToPtr(structure, buffer, fDeleteOld: false);
		byte[] bytes = new byte[size];
		Marshal.Copy(buffer, bytes, 0, size);
		Marshal.FreeHGlobal(buffer);
		return bytes;
	}

	internal object MarshalFromBytes(byte[] source, int startIndex, object target, int size) {
		IntPtr buffer = Marshal.AllocHGlobal(size);
		try {
			Marshal.Copy(source, startIndex, buffer, size);
			// PtrToStructure builds a new object of the target's type. The passed instance only
			// supplies that type, so callers must use the return value.
			target = Marshal.PtrToStructure(buffer, target.GetType());
		}
		finally {
			Marshal.FreeHGlobal(buffer);
		}
		return target;
	}
}
