using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

#pragma warning disable

namespace ReceiptCapture
{
    /// <summary>
    /// Read-only dual COM view of one free-text field: its recognized text with a confidence, a
    /// three-valued suspicion flag and the region it occupies.
    /// </summary>
    [Guid("10001034-0000-45EB-9870-5C314C11B63F")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IReceiptTextField
    {
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Engine Application { get; }

        [DispId(2)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IRecognizedText RecognizedText { get; }

        [DispId(3)]
        float Confidence { get; }

        [DispId(4)]
        ThreeValuedLogicEnum IsSuspicious { get; }

        /// <summary>
        /// Region returns an IRegion interface, and its rectangles are read through that
        /// interface's indexed edge accessors.
        /// </summary>
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IRegion Region { get; }
    }
}
