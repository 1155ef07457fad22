/*
 * Pairs the address's recognized text with the Region on the image it was read from.
 * MainForm.FieldsOf hands the whole field to ReceiptFields.AddAddressField. As with any ComImport
 * interface, the members must keep this vtable order.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

#pragma warning disable

namespace ReceiptCapture
{
    /// <summary>
    /// Address as recognized, with its zip code as a separate text field.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [Guid("10001021-0000-45EB-9870-5C314C11B63F")]
    [ComImport]
    public interface IReceiptAddressField
    {
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IRecognizedText RecognizedText { get; }

        [DispId(3)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IRegion Region { get; }

        [DispId(4)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IReceiptTextField ZipCode { get; }
    }
}
