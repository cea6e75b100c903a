/*
 * Declares the COM interface for a single rich-text tab, whose only member, Clear, is forwarded to
 * the native object.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace Domino {
	[TypeLibType(4160)]
	[Guid("29131577-2EED-1069-BF5D-00DD011186B7")]
	[ComImport]
	public interface IRichTextTab {
		[DispId(1610743810)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Clear();
	}
}
