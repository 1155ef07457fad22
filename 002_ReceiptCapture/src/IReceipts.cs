/*
 * Enumerable COM collection of recognized receipts, which can be reached by foreach, by the
 * default indexer or by Item.
 */
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

#pragma warning disable

namespace ReceiptCapture
{
    [Guid("10001013-0000-45EB-9870-5C314C11B63F")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IReceipts : IEnumerable
    {
        /// <summary>
        /// Hiding IEnumerable.GetEnumerator with new routes foreach to the COM enumerator fetched
        /// at DispId 1.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new IEnumerator GetEnumerator();

        /// <summary>
        /// DispId 0 is the dispatch default member, so late-bound callers can index it without
        /// naming it; in C# it is the indexer, named Element.
        /// </summary>
        [IndexerName("Element")]
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IReceipt this[[In] int Index] { get; }

        [DispId(2)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Engine Application { get; }

        [DispId(3)]
        int Count { get; }

        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IReceipt Item([In] int Index);
    }
}
