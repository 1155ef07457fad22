/*
 * Event sink for IReceiptRecognizerEvents. Each of its three callbacks checks its own delegate
 * field and, if it is set, invokes it with the same arguments, passing cancel by ref so any change
 * reaches the caller. When the field is null, the call returns at once and cancel keeps its
 * incoming value. The delegate fields and m_dwCookie are public, so other code assigns them; this
 * class only initializes them.
 */
namespace ReceiptCapture {
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class IReceiptRecognizerEvents_SinkHelper : IReceiptRecognizerEvents {
        
        public IReceiptRecognizerEvents_OnProgressEventHandler m_OnProgressDelegate;
        
        public IReceiptRecognizerEvents_OnWarningEventHandler m_OnWarningDelegate;
        
        public IReceiptRecognizerEvents_OnReceiptProcessedEventHandler m_OnReceiptProcessedDelegate;
        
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
        /// Only code inside this assembly can construct the sink; it starts with cookie 0 and no
        /// handlers attached.
        /// </summary>
        internal IReceiptRecognizerEvents_SinkHelper() {
            m_dwCookie = 0;
            m_OnProgressDelegate = null;
            m_OnWarningDelegate = null;
            m_OnReceiptProcessedDelegate = null;
        }
    }
}
