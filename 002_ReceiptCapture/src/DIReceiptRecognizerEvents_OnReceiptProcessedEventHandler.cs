/*
 * Delegate with OnReceiptProcessed's signature, receiving the receipt index and stage;
 * ComVisible(false) keeps it out of COM.
 */
namespace ReceiptCapture {
    using System;
    using System.Runtime.InteropServices;
    
    
    [ComVisible(false)]
    public delegate void DIReceiptRecognizerEvents_OnReceiptProcessedEventHandler([In()] [MarshalAs(UnmanagedType.Interface)] ReceiptRecognizer Sender, [In()] int Index, [In()] ReceiptProcessingStageEnum Stage);
}
