/*
 * Read-only dual COM view of one recognized tax entry. It exposes the entry's numeric value, name
 * and rate, together with the recognized text, confidence, three-valued suspicion flag and region
 * it came from.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

#pragma warning disable

namespace ReceiptCapture
{
    [TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [Guid("1000101F-0000-45EB-9870-5C314C11B63F")]
    [ComImport]
    public interface IReceiptTaxField
    {
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Engine Application { get; }

        /// <summary>
        /// Value and AsFloat are separate reads of different types, an int and a float, and each is
        /// its own call into the COM object.
        /// </summary>
        [DispId(2)]
        int Value { get; }

        [DispId(3)]
        ThreeValuedLogicEnum IsSuspicious { get; }

        [DispId(4)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IRecognizedText RecognizedText { get; }

        [DispId(5)]
        float AsFloat { get; }

        [DispId(6)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Name { get; }

        [DispId(7)]
        int Rate { get; }

        [DispId(8)]
        float Confidence { get; }

        [DispId(9)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IRegion Region { get; }
    }
}
