/*
 * Types the ICommodityEtalon COM interface by its Guid so such objects can be passed between
 * engine calls; it declares no members of its own.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

#pragma warning disable

namespace ReceiptCapture
{
    [TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [Guid("1000101A-0000-45EB-9870-5C314C11B63F")]
    [ComImport]
    public interface ICommodityEtalon
    {
    }
}
