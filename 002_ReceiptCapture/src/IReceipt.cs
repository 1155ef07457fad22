/*
 * Exposes a recognized receipt to managed code as a dual COM interface. Each getter crosses as a
 * BSTR string, an interface pointer to a field object, or a plain enum. MainForm.FieldsOf reads
 * every property once into ReceiptFields. Calls bind through the vtable, so members must keep this
 * order, and each DispId must match the engine's for late-bound calls.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

#pragma warning disable

namespace ReceiptCapture
{
    /// <summary>
    /// One receipt found in an image. Money values are in hundredths of the currency unit.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [Guid("10001014-0000-45EB-9870-5C314C11B63F")]
    [ComImport]
    public interface IReceipt
    {
        /// <summary>
        /// FileName crosses as a BSTR and Params as an interface pointer; both are [In], so nothing
        /// is copied back.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ExportToXml(
            [In]
            [MarshalAs(UnmanagedType.BStr)]
            string FileName,
            [In]
            [MarshalAs(UnmanagedType.Interface)]
            XmlExportParams Params);

        [DispId(3)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Currency { get; }

        [DispId(4)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IReceiptVendorField Vendor { get; }

        [DispId(5)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IReceiptDateField Date { get; }

        [DispId(6)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IReceiptTimeField Time { get; }

        [DispId(7)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IReceiptPhoneField Phone { get; }

        [DispId(8)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IReceiptPhoneField Fax { get; }

        [DispId(9)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IReceiptAddressField Address { get; }

        /// <summary>
        /// A bare string with no Region, unlike the field interfaces around it; FieldsOf hands it
        /// to AddPurchaseType as it is.
        /// </summary>
        [DispId(10)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string PurchaseType { get; }

        [DispId(11)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IReceiptMoneyField Total { get; }

        [DispId(12)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IReceiptMoneyField Subtotal { get; }

        [DispId(13)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IReceiptTaxField TotalTax { get; }

        [DispId(14)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IReceiptPaymentTypeField Tender { get; }

        [DispId(15)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IReceiptCardNumberField CardNumber { get; }

        /// <summary>
        /// The only property without MarshalAs, since an enum crosses as a plain int; FieldsOf
        /// passes it with CardNumber to AddBankCardField.
        /// </summary>
        [DispId(16)]
        ReceiptCardTypeEnum CardType { get; }

        [DispId(17)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IReceiptNormalizedField VatNumber { get; }

        /// <summary>
        /// FieldsOf passes this to AddLineItems, and MainForm then lists and outlines each item's
        /// name and total.
        /// </summary>
        [DispId(18)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IReceiptLineItems LineItems { get; }
    }
}
