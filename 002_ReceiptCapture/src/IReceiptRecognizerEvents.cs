/*
 * Declares the callback interface that a COM recognizer calls while it works. It is an
 * IUnknown-based vtable interface, not a dispatch one. OnProgress and OnWarning pass Cancel by
 * reference, marshalled both in and out, so whatever value the handler stores is sent back to the
 * caller. OnReceiptProcessed returns nothing.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

#pragma warning disable

namespace ReceiptCapture
{
    /// <summary>
    /// Because the interface is ComImport, this Guid is the identifier COM queries for, and
    /// changing it breaks the link to the native type.
    /// </summary>
    [Guid("1000102F-0000-45EB-9870-5C314C11B63F")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IReceiptRecognizerEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnProgress(
            [In]
            [MarshalAs(UnmanagedType.Interface)]
            ReceiptRecognizer Sender,
            [In]
            int Percentage,
            [In]
            [Out]
            ref bool Cancel);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnWarning(
            [In]
            [MarshalAs(UnmanagedType.Interface)]
            ReceiptRecognizer Sender,
            [In]
            int ReceiptIndex,
            [In]
            [MarshalAs(UnmanagedType.BStr)]
            string Warning,
            [In]
            [Out]
            ref bool Cancel);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnReceiptProcessed(
            [In]
            [MarshalAs(UnmanagedType.Interface)]
            ReceiptRecognizer Sender,
            [In]
            int Index,
            [In]
            ReceiptProcessingStageEnum Stage);
    }
}
