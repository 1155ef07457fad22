/*
 * Two read-write flags exposed as DispId 1 and 2 properties, whose setters take their value [In]
 * only. XmlExportParams inherits this interface under the same Guid, and an instance of it is what
 * IReceipt.ExportToXml takes.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

#pragma warning disable

namespace ReceiptCapture
{
    /// <summary>
    /// What IReceipt.ExportToXml writes beside the main fields.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [Guid("10001012-0000-45EB-9870-5C314C11B63F")]
    [ComImport]
    public interface IXmlExportParams
    {
        [DispId(1)]
        bool WriteLineItems { get; [param: In] set; }

        [DispId(2)]
        bool WriteExtendedFields { get; [param: In] set; }
    }
}
