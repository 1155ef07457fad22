/*
 * Delegate with OnWarning's signature; Warning arrives marshaled from a BSTR, and assigning Cancel
 * passes a value back through the ref parameter.
 */
namespace ReceiptCapture {
    using System.Runtime.InteropServices;
    
    
    [ComVisible(false)]
    public delegate void DIReceiptRecognizerEvents_OnWarningEventHandler([In()] [MarshalAs(UnmanagedType.Interface)] ReceiptRecognizer Sender, [In()] int ReceiptIndex, [In()] [MarshalAs(UnmanagedType.BStr)] string Warning, [In()] [Out()] ref bool Cancel);
}
