using System.Runtime.InteropServices;

namespace ReceiptCapture
{
    /// <summary>
    /// The image opening params object; it answers to IImageOpeningParams.
    /// </summary>
    [Guid("10001033-0000-45EB-9870-5C314C11B63F")]
    [ComImport]
    public interface ImageOpeningParams : IImageOpeningParams
    {
    }
}
