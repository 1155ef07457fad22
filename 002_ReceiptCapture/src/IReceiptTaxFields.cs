/*
 * Collection wrapper over tax fields, which managed code can enumerate through the COM enumerator
 * at DispId 1.
 */
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

#pragma warning disable

namespace ReceiptCapture
{
    [Guid("1000101E-0000-45EB-9870-5C314C11B63F")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IReceiptTaxFields : IEnumerable
    {
        /// <summary>
        /// The new modifier replaces IEnumerable.GetEnumerator, so foreach uses this COM-backed
        /// enumerator.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new IEnumerator GetEnumerator();

        /// <summary>
        /// DispId 0 makes this the default member for late-bound callers; IndexerName exposes the
        /// C# indexer as Element.
        /// </summary>
        [IndexerName("Element")]
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IReceiptTaxField this[[In] int Index] { get; }

        [DispId(2)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Engine Application { get; }

        [DispId(3)]
        int Count { get; }

        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IReceiptTaxField Item([In] int Index);
    }
}
