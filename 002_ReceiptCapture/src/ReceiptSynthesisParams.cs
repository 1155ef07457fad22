using System.Runtime.InteropServices;

namespace ReceiptCapture
{
    /// <summary>
    /// The synthesis params object; it answers to IReceiptSynthesisParams.
    /// </summary>
    [Guid("10001010-0000-45EB-9870-5C314C11B63F")]
    [ComImport]
    public interface ReceiptSynthesisParams : IReceiptSynthesisParams
    {
    }
}
