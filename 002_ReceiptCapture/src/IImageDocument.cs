/*
 * Declares a COM image document. Read-only properties report what has been applied to the image,
 * such as inversion, rotation, mirroring and skew, and four IImage views expose it as
 * black-and-white, gray, color and preview images. The processing methods all return void, so
 * their effect is seen only by reading those properties or views again afterwards. The SourceImage
 * properties report the resolution and file format of the source image, apart from the current
 * views, and CoordinatesConverter returns an ICoordinatesConverter.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace ReceiptCapture
{
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [Guid("1000102C-0000-45EB-9870-5C314C11B63F")]
    public interface IImageDocument
    {
        [DispId(1)]
        Engine Application
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(1)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(2)]
        ImageColorTypeEnum ImageColorType
        {
            [DispId(2)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(3)]
        bool ImageWasInverted
        {
            [DispId(3)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(4)]
        RotationTypeEnum ImageRotation
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(4)]
            get;
        }

        [DispId(5)]
        bool ImageWasMirrored
        {
            [DispId(5)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(6)]
        bool IsSkewCorrected
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(6)]
            get;
        }

        /// <summary>
        /// SkewAngle is a double, unlike the int-valued size and resolution properties of this
        /// interface and IImage.
        /// </summary>
        [DispId(7)]
        double SkewAngle
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(7)]
            get;
        }

        [DispId(8)]
        int Id
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(8)]
            get;
        }

        [DispId(9)]
        IImage BlackWhiteImage
        {
            [DispId(9)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(10)]
        IImage GrayImage
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(10)]
            get;
        }

        [DispId(11)]
        IImage ColorImage
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(11)]
            get;
        }

        [DispId(12)]
        IImage PreviewImage
        {
            [DispId(12)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(13)]
        bool HasTextualContent
        {
            [DispId(13)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(14)]
        bool IsPhoto
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(14)]
            get;
        }

        /// <summary>
        /// ChangeResolution takes one resolution value, while IImage exposes XResolution and
        /// YResolution separately.
        /// </summary>
        [DispId(15)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ChangeResolution([In] int NewResolution);

        /// <summary>
        /// Transform takes rotation, mirroring and inversion together in one call, and
        /// ImageRotation, ImageWasMirrored and ImageWasInverted read the same three settings back.
        /// </summary>
        [DispId(16)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Transform([In] RotationTypeEnum Rotation, [In] bool Mirror, [In] bool Invert);

        /// <summary>
        /// The IImageModification argument is an object that IEngine.CreateImageModification
        /// creates; the same type also serves as the optional argument of IImage.WriteToFile.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(17)]
        void Modify([MarshalAs(UnmanagedType.Interface), In] IImageModification Modification);

        /// <summary>
        /// CorrectSkewFlags is a raw int, so nothing in the signature restricts which values are
        /// passed; IsSkewCorrected and SkewAngle report the state afterwards.
        /// </summary>
        [DispId(18)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CorrectSkew([In] int CorrectSkewFlags);

        /// <summary>
        /// Region may be left out, and GarbageSize defaults to -1, which C# inserts at the call
        /// site when the argument is omitted.
        /// </summary>
        [DispId(19)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveGarbage([Optional, MarshalAs(UnmanagedType.Interface), In] IRegion Region, [In] int GarbageSize = -1);

        /// <summary>
        /// HasWhiteBackground has no default and no Optional attribute, so every call must pass it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(20)]
        void EqualizeBrightness(bool HasWhiteBackground);

        [DispId(21)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CropImage();

        [DispId(22)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void EnhanceLocalContrast();

        [DispId(23)]
        int SourceImageXResolution
        {
            [DispId(23)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(24)]
        int SourceImageYResolution
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(24)]
            get;
        }

        [DispId(25)]
        ImageFileFormatEnum SourceImageFileFormat
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(25)]
            get;
        }

        [DispId(26)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CorrectShadowsAndHighlights();

        [DispId(27)]
        ICoordinatesConverter CoordinatesConverter
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(27)]
            get;
        }
    }
}
