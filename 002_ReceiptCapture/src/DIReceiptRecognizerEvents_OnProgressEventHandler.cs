/*
 * Delegate with OnProgress's exact signature, so a managed method can receive progress callbacks;
 * ComVisible(false) hides it from COM.
 */
namespace ReceiptCapture {
    using System.Runtime.InteropServices;
    
    
    [ComVisible(false)]
    public delegate void DIReceiptRecognizerEvents_OnProgressEventHandler([In()] [MarshalAs(UnmanagedType.Interface)] ReceiptRecognizer Sender, [In()] int Percentage, [In()] [Out()] ref bool Cancel);
}
