using System.Runtime.InteropServices;

namespace ReceiptCapture
{
    /// <summary>
    /// The preprocessing params object; it answers to IImagePreprocessingParams.
    /// </summary>
    [Guid("1000100F-0000-45EB-9870-5C314C11B63F")]
    [ComImport]
    public interface ImagePreprocessingParams : IImagePreprocessingParams
    {
    }
}
