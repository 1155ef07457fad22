/*
 * Read-only dual COM view of recognized text: the string itself as a BSTR, plus parameters for
 * each character.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

#pragma warning disable

namespace ReceiptCapture
{
    [Guid("10001016-0000-45EB-9870-5C314C11B63F")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IRecognizedText
    {
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Engine Application { get; }

        [DispId(2)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Text { get; }

        /// <summary>
        /// Position picks the character in Text whose parameters are returned as an ICharParams
        /// interface.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ICharParams GetCharParams([In] int Position);
    }
}
