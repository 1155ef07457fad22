/*
 * Receives the recognizer's COM event calls and forwards each one to the delegate stored in the
 * matching public field. Cancel is passed by reference, so a handler's change returns to the COM
 * caller. A callback whose delegate field is null does nothing and leaves Cancel as it arrived.
 * m_dwCookie is a public int that starts at 0 and is never changed by this class.
 */
namespace ReceiptCapture {
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class DIReceiptRecognizerEvents_SinkHelper : DIReceiptRecognizerEvents {
        
        public DIReceiptRecognizerEvents_OnProgressEventHandler m_OnProgressDelegate;
        
        public DIReceiptRecognizerEvents_OnWarningEventHandler m_OnWarningDelegate;
        
        public DIReceiptRecognizerEvents_OnReceiptProcessedEventHandler m_OnReceiptProcessedDelegate;
        
        public int m_dwCookie;

        public void OnProgress(ReceiptRecognizer sender, int percentage, ref bool cancel) {
            if ((m_OnProgressDelegate != null)) {
                m_OnProgressDelegate(sender, percentage, ref cancel);
                return;
            }
        }

        public void OnWarning(ReceiptRecognizer sender, int receiptIndex, string warning, ref bool cancel) {
            if ((m_OnWarningDelegate != null)) {
                m_OnWarningDelegate(sender, receiptIndex, warning, ref cancel);
                return;
            }
        }

        public void OnReceiptProcessed(ReceiptRecognizer sender, int index, ReceiptProcessingStageEnum stage) {
            if ((m_OnReceiptProcessedDelegate != null)) {
                m_OnReceiptProcessedDelegate(sender, index, stage);
                return;
            }
        }

        /// <summary>
        /// Internal, so only this assembly creates sinks; every delegate starts null, which leaves
        /// the sink inert until one is assigned.
        /// </summary>
        internal DIReceiptRecognizerEvents_SinkHelper() {
            m_dwCookie = 0;
            m_OnProgressDelegate = null;
            m_OnWarningDelegate = null;
            m_OnReceiptProcessedDelegate = null;
        }
    }
}
