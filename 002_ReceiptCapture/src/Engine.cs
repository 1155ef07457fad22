using System.Runtime.InteropServices;

namespace ReceiptCapture
{
    /// <summary>
    /// The engine object; it answers to IEngine.
    /// </summary>
    [Guid("10001002-0000-45EB-9870-5C314C11B63F")]
    [ComImport]
    public interface Engine : IEngine
    {
    }
}
