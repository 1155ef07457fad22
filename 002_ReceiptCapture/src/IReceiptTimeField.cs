/*
 * Read-only dual COM view of a recognized time of day, split into Hour, Minute and Second
 * integers, along with the text, confidence, suspicion flag and region behind it.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

#pragma warning disable

namespace ReceiptCapture
{
    [TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [Guid("10001027-0000-45EB-9870-5C314C11B63F")]
    [ComImport]
    public interface IReceiptTimeField
    {
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Engine Application { get; }

        /// <summary>
        /// Each component is a separate call, numbered Second, Minute, Hour by DispId, and the
        /// caller must combine them itself.
        /// </summary>
        [DispId(2)]
        int Second { get; }

        [DispId(3)]
        int Minute { get; }

        [DispId(4)]
        int Hour { get; }

        [DispId(5)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IRecognizedText RecognizedText { get; }

        [DispId(6)]
        float Confidence { get; }

        [DispId(7)]
        ThreeValuedLogicEnum IsSuspicious { get; }

        [DispId(8)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IRegion Region { get; }
    }
}
