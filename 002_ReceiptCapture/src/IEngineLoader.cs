/*
 * Declares the COM dual interface that produces the Engine object, either from a customer project
 * id alone or, in the extended form, with data and temp folders, a CPU-sharing flag and two
 * reserved strings. Every string parameter carries Optional and DefaultParameterValue("0"), so a
 * caller that leaves any of them out sends "0".
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace ReceiptCapture
{
    [Guid("10001000-0000-45EB-9870-5C314C11B63F")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IEngineLoader
    {
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        Engine GetEngineObject([MarshalAs(UnmanagedType.BStr), Optional, DefaultParameterValue("0"), In] string CustomerProjectId);

        /// <summary>
        /// IsSharedCPUCoresMode defaults to true here, the same default as in
        /// IEngine.SetCurrentLicense; the other five arguments fall back to "0" when omitted.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        Engine GetEngineObjectEx([MarshalAs(UnmanagedType.BStr), In, Optional, DefaultParameterValue("0")] string CustomerProjectId, [Optional, In, MarshalAs(UnmanagedType.BStr), DefaultParameterValue("0")] string DataFolder, [Optional, MarshalAs(UnmanagedType.BStr), DefaultParameterValue("0"), In] string TempFolder, [Optional, DefaultParameterValue(true), In] bool IsSharedCPUCoresMode, [MarshalAs(UnmanagedType.BStr), Optional, DefaultParameterValue("0"), In] string Reserved1, [In, MarshalAs(UnmanagedType.BStr), Optional, DefaultParameterValue("0")] string Reserved2);

        /// <summary>
        /// ExplicitlyUnload takes no arguments and returns nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        void ExplicitlyUnload();
    }
}
