using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

#pragma warning disable

namespace ReceiptCapture
{
    /// <summary>
    /// Dual interface. Late-bound callers bind by DispId, so these ids must stay stable.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [Guid("10001010-0000-45EB-9870-5C314C11B63F")]
    [ComImport]
    public interface IReceiptSynthesisParams
    {
        /// <summary>
        /// The methods start at DispId 3; CountriesOfOrigin below takes 1, and 2 is not declared
        /// on this interface, so do not reuse it.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetReceiptEtalon(
            [In]
            [MarshalAs(UnmanagedType.Interface)]
            IReceiptEtalon ReceiptEtalon);

        /// <summary>
        /// Passes a commodity reference sample in. The setter returns nothing, so any rejection can
        /// only surface as a COM exception.
        /// </summary>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetCommodityEtalon(
            [In]
            [MarshalAs(UnmanagedType.Interface)]
            ICommodityEtalon CommodityEtalon);

        /// <summary>
        /// ReceiptCountriesEnum values, cast to int.
        /// </summary>
        [DispId(1)]
        int CountriesOfOrigin
        {
            [DispId(1)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
    }
}
