namespace ReceiptCapture
{
    using System.Runtime.InteropServices;

    internal sealed partial class IReceiptRecognizerEvents_EventProvider
    {
        /// <summary>
        /// Detaches every sink still held and releases the connection point, under the same lock
        /// as add and remove; the next add calls Init again.
        /// </summary>
        public void Finalize()
        {
            lock (this)
            {
                if (m_ConnectionPoint != null)
                {
                    foreach (IReceiptRecognizerEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
                    {
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
        }
    }
}
