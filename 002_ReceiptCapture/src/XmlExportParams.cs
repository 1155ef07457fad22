using System.Runtime.InteropServices;

namespace ReceiptCapture
{
    /// <summary>
    /// The XML export params object; it answers to IXmlExportParams.
    /// </summary>
    [Guid("10001012-0000-45EB-9870-5C314C11B63F")]
    [ComImport]
    public interface XmlExportParams : IXmlExportParams
    {
    }
}
