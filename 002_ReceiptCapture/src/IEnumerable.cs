/*
 * Declares a COM enumeration interface that returns this namespace's IEnumerator, not the
 * System.Collections one; because its GetEnumerator matches the pattern, C# foreach can still
 * iterate it.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace ReceiptCapture
{
    [Guid("10001006-0000-45EB-9870-5C314C11B63F")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IEnumerable
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IEnumerator GetEnumerator();
    }
}
