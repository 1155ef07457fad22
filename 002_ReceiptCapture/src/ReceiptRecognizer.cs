using System.Runtime.InteropServices;

namespace ReceiptCapture
{
    /// <summary>
    /// The recognizer object: IReceiptRecognizer with its events.
    /// </summary>
    [Guid("1000100D-0000-45EB-9870-5C314C11B63F")]
    [ComImport]
    public interface ReceiptRecognizer : IReceiptRecognizer, DIReceiptRecognizerEvents_Event
    {
    }
}
