/*
 * Declares the COM enumerator that IEnumerable.GetEnumerator returns, with Current, MoveNext and
 * Reset. Current is marshaled as a VARIANT (UnmanagedType.Struct), so each element arrives as
 * object and has to be cast to the expected interface.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace ReceiptCapture
{
    [Guid("10001005-0000-45EB-9870-5C314C11B63F")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IEnumerator
    {
        [DispId(1)]
        object Current
        {
            [DispId(1)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
        }

        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool MoveNext();

        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Reset();
    }
}
