/*
 * Read-only dual COM view of a recognized vendor. It gives NormalizedValue as a BSTR next to the
 * raw RecognizedText, plus confidence, suspicion flag and region.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

#pragma warning disable

namespace ReceiptCapture
{
    [TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [Guid("10001022-0000-45EB-9870-5C314C11B63F")]
    [ComImport]
    public interface IReceiptVendorField
    {
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Engine Application { get; }

        /// <summary>
        /// NormalizedValue is a plain string here, while the raw form needs a further call through
        /// RecognizedText.Text.
        /// </summary>
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string NormalizedValue { get; }

        [DispId(3)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IRecognizedText RecognizedText { get; }

        [DispId(4)]
        float Confidence { get; }

        [DispId(5)]
        ThreeValuedLogicEnum IsSuspicious { get; }

        [DispId(6)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IRegion Region { get; }
    }
}
