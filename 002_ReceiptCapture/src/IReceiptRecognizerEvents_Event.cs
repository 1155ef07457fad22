/*
 * Offers the add_/remove_ event pairs for IReceiptRecognizerEvents. ComEventInterface makes the
 * runtime route each call to IReceiptRecognizerEvents_EventProvider, which attaches sink helpers
 * to the COM object's connection point and unadvises them all in its Finalize. Its handler types
 * are distinct from the DIReceiptRecognizerEvents_Event ones, so delegates of one interface cannot
 * be passed to the other.
 */
namespace ReceiptCapture {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The events of IReceiptRecognizerEvents as add_ and remove_ methods; IReceiptRecognizerEvents_EventProvider implements them.
    /// </summary>
    [ComEventInterface(typeof(IReceiptRecognizerEvents), typeof(IReceiptRecognizerEvents_EventProvider))]
    [ComVisible(false)]
    public interface IReceiptRecognizerEvents_Event {
        
        void add_OnProgress(IReceiptRecognizerEvents_OnProgressEventHandler handler);
        
        void remove_OnProgress(IReceiptRecognizerEvents_OnProgressEventHandler handler);
        
        void add_OnWarning(IReceiptRecognizerEvents_OnWarningEventHandler handler);
        
        void remove_OnWarning(IReceiptRecognizerEvents_OnWarningEventHandler handler);
        
        void add_OnReceiptProcessed(IReceiptRecognizerEvents_OnReceiptProcessedEventHandler handler);
        
        void remove_OnReceiptProcessed(IReceiptRecognizerEvents_OnReceiptProcessedEventHandler handler);
    }
}
