/*
 * Declares a COM rectangle whose Left, Top, Width and Height can be read and written, while Right
 * and Bottom have only getters, so the far edges are read back from the object rather than
 * assigned. SetRectangle takes a size and SetRectangleFromLTRB takes the opposite corner. CopyFrom
 * takes another IFRRectangle as its source, and Application returns the Engine.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace ReceiptCapture
{
    [Guid("10001019-0000-45EB-9870-5C314C11B63F")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IFRRectangle
    {
        [DispId(1)]
        Engine Application
        {
            [DispId(1)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(2)]
        int Left
        {
            [DispId(2)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(2)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        [DispId(3)]
        int Top
        {
            [DispId(3)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(3)]
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(4)]
        int Width
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(4)]
            get;
            [DispId(4)]
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(5)]
        int Height
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(5)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [DispId(5)]
            set;
        }

        /// <summary>
        /// Right has no setter; to move the right edge, change Width or call SetRectangleFromLTRB.
        /// </summary>
        [DispId(6)]
        int Right
        {
            [DispId(6)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(7)]
        int Bottom
        {
            [DispId(7)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CopyFrom([MarshalAs(UnmanagedType.Interface), In] IFRRectangle From);

        /// <summary>
        /// Each property assignment is a separate call into the COM object, so SetRectangle and
        /// SetRectangleFromLTRB update all four values in one call instead of four.
        /// </summary>
        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetRectangle([In] int Left, [In] int Top, [In] int Width, [In] int Height);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        void SetRectangleFromLTRB([In] int Left, [In] int Top, [In] int Right, [In] int Bottom);
    }
}
