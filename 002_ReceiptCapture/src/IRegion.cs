/*
 * Dual COM interface for a region made of rectangles. Edges are read by index, rectangles can be
 * added or the region cleared, and the region can be tested against other regions, rectangles and
 * points. It can also be copied from another region or saved to and loaded from a file.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

#pragma warning disable

namespace ReceiptCapture
{
    [TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [Guid("10001018-0000-45EB-9870-5C314C11B63F")]
    [ComImport]
    public interface IRegion
    {
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Engine Application { get; }

        [DispId(2)]
        int Count { get; }

        /// <summary>
        /// C# cannot declare named indexed properties other than the default one, so Left becomes
        /// this indexer while Top, Right and Bottom appear as get_ methods; pass the same Index to
        /// all four to read one rectangle.
        /// </summary>
        [DispId(3)]
        [IndexerName("Left")]
        int this[[In] int Index] { get; }

        /// <summary>
        /// SpecialName marks get_Top as a property accessor in metadata, but C# callers still
        /// invoke it as a method.
        /// </summary>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        int get_Top([In] int Index);

        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        int get_Right([In] int Index);

        [DispId(6)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int get_Bottom([In] int Index);

        [DispId(7)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IFRRectangle BoundingRectangle { get; }

        [DispId(8)]
        bool IsEmpty { get; }

        /// <summary>
        /// The arguments come in the same Left, Top, Right, Bottom order that the edge accessors
        /// use.
        /// </summary>
        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddRect(
            [In]
            int Left,
            [In]
            int Top,
            [In]
            int Right,
            [In]
            int Bottom);

        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MakeEmpty();

        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsEqual(
            [In]
            [MarshalAs(UnmanagedType.Interface)]
            IRegion Region);

        [DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsRegionInRegion(
            [In]
            [MarshalAs(UnmanagedType.Interface)]
            IRegion Region);

        [DispId(13)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsRectInRegion(
            [In]
            int Left,
            [In]
            int Top,
            [In]
            int Right,
            [In]
            int Bottom);

        [DispId(14)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsPointInRegion(
            [In]
            int X,
            [In]
            int Y);

        /// <summary>
        /// The region form takes another IRegion object, while HasIntersectionWithRect below takes
        /// four edges in Left, Top, Right, Bottom order.
        /// </summary>
        [DispId(15)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool HasIntersectionWithRegion(
            [In]
            [MarshalAs(UnmanagedType.Interface)]
            IRegion Region);

        [DispId(16)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool HasIntersectionWithRect(
            [In]
            int Left,
            [In]
            int Top,
            [In]
            int Right,
            [In]
            int Bottom);

        /// <summary>
        /// CopyFrom writes into the region the call is made on, taking its content from From.
        /// </summary>
        [DispId(17)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CopyFrom(
            [In]
            [MarshalAs(UnmanagedType.Interface)]
            IRegion From);

        /// <summary>
        /// Path is marshalled to native code as a BSTR, just as in LoadFromFile.
        /// </summary>
        [DispId(18)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SaveToFile(
            [In]
            [MarshalAs(UnmanagedType.BStr)]
            string Path);

        [DispId(19)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void LoadFromFile(
            [In]
            [MarshalAs(UnmanagedType.BStr)]
            string Path);
    }
}
