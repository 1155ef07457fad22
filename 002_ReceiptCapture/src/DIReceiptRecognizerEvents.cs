/*
 * Declares the COM dispatch event interface through which the recognizer reports progress as a
 * percentage, warnings tied to a receipt index, and the processing stage reached for each receipt.
 * Calls are matched by their DispId numbers, so those values must not change. The ref Cancel
 * parameters are in/out, so a handler's assignment travels back to the caller.
 */
namespace ReceiptCapture {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("10001030-0000-45EB-9870-5C314C11B63F")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface DIReceiptRecognizerEvents {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        void OnProgress([In()] [MarshalAs(UnmanagedType.Interface)] ReceiptRecognizer Sender, [In()] int Percentage, [In()] [Out()] ref bool Cancel);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        void OnWarning([In()] [MarshalAs(UnmanagedType.Interface)] ReceiptRecognizer Sender, [In()] int ReceiptIndex, [In()] [MarshalAs(UnmanagedType.BStr)] string Warning, [In()] [Out()] ref bool Cancel);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        void OnReceiptProcessed([In()] [MarshalAs(UnmanagedType.Interface)] ReceiptRecognizer Sender, [In()] int Index, [In()] ReceiptProcessingStageEnum Stage);
    }
}
