/*
 * Lets managed code subscribe to the recognizer's COM events. ReceiptRecognizer inherits this
 * interface, and ComEventInterface makes the runtime pass each add_ or remove_ call to
 * DIReceiptRecognizerEvents_EventProvider. That provider attaches sink helpers to the object's
 * connection point and unadvises them again in its Finalize. ComVisible(false) keeps the interface
 * itself out of COM's view.
 */
namespace ReceiptCapture {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The events of DIReceiptRecognizerEvents as add_ and remove_ methods; DIReceiptRecognizerEvents_EventProvider implements them.
    /// </summary>
    [ComEventInterface(typeof(DIReceiptRecognizerEvents), typeof(DIReceiptRecognizerEvents_EventProvider))]
    [ComVisible(false)]
    public interface DIReceiptRecognizerEvents_Event {
        
        void add_OnProgress(DIReceiptRecognizerEvents_OnProgressEventHandler handler);
        
        void remove_OnProgress(DIReceiptRecognizerEvents_OnProgressEventHandler handler);
        
        void add_OnWarning(DIReceiptRecognizerEvents_OnWarningEventHandler handler);
        
        void remove_OnWarning(DIReceiptRecognizerEvents_OnWarningEventHandler handler);
        
        void add_OnReceiptProcessed(DIReceiptRecognizerEvents_OnReceiptProcessedEventHandler handler);
        
        void remove_OnReceiptProcessed(DIReceiptRecognizerEvents_OnReceiptProcessedEventHandler handler);
    }
}
