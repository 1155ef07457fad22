/*
 * Declares a read-only COM image that reports its width, height, horizontal and vertical
 * resolution and color type, with one operation, WriteToFile. IImageDocument hands out instances
 * of it through its black-and-white, gray, color and preview views. Application returns the
 * Engine.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace ReceiptCapture
{
    [Guid("1000102D-0000-45EB-9870-5C314C11B63F")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IImage
    {
        [DispId(1)]
        Engine Application
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(1)]
            get;
        }

        [DispId(2)]
        int Width
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(2)]
            get;
        }

        [DispId(3)]
        int Height
        {
            [DispId(3)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(4)]
        int XResolution
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(4)]
            get;
        }

        [DispId(5)]
        int YResolution
        {
            [DispId(5)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(6)]
        ImageColorTypeEnum ImageColorType
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(6)]
            get;
        }

        /// <summary>
        /// The format comes from ImageFileFormatEnum. Modification is marked Optional and can be
        /// left out; when it is given, it is an IImageModification object, which
        /// IEngine.CreateImageModification creates.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        void WriteToFile([MarshalAs(UnmanagedType.BStr), In] string FileName, [In] ImageFileFormatEnum Format, [MarshalAs(UnmanagedType.Interface), Optional, In] IImageModification Modification);
    }
}
