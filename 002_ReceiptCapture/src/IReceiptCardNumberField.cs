/*
 * Holds the card number only as a normalized string and a Region, without the RecognizedText that
 * the address field carries; MainForm.FieldsOf hands it, together with IReceipt.CardType, to
 * AddBankCardField.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

#pragma warning disable

namespace ReceiptCapture
{
    /// <summary>
    /// Bank card number as printed on the receipt, usually masked.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [Guid("10001026-0000-45EB-9870-5C314C11B63F")]
    [ComImport]
    public interface IReceiptCardNumberField
    {
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string NormalizedValue { get; }

        [DispId(3)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IRegion Region { get; }
    }
}
