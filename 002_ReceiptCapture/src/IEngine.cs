/*
 * Declares a COM dual interface that the runtime binds, through ComImport and the Guid, to an
 * object living outside managed code. Every member is InternalCall with no C# body, so each call
 * is forwarded to that object. The Create and Open methods return further COM interfaces, so
 * callers reach the rest of the object graph from one engine instance. Strings cross as BSTRs and
 * interface arguments as interface pointers. Early-bound callers go through the vtable, whose
 * slots follow declaration order, while late-bound callers use the DispIds; both must match what
 * the COM object publishes.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace ReceiptCapture
{
    /// <summary>
    /// This Guid is the interface ID the runtime asks the COM object for when a reference is cast
    /// to IEngine; if it is changed, the cast fails with InvalidCastException.
    /// </summary>
    [Guid("10001002-0000-45EB-9870-5C314C11B63F")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IEngine
    {
        /// <summary>
        /// IsSharedCPUCoresMode defaults to true, and C# writes that value in at the call site, so
        /// omitting the argument still sends true to the engine.
        /// </summary>
        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetCurrentLicense([MarshalAs(UnmanagedType.Interface), In] ILicense TargetLicense, [In] bool IsSharedCPUCoresMode = true);

        /// <summary>
        /// Reserved defaults to the string "0" when the caller leaves it out; both arguments go
        /// across as BSTRs.
        /// </summary>
        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ILicenses GetAvailableLicenses([MarshalAs(UnmanagedType.BStr), In] string CustomerProjectId, [MarshalAs(UnmanagedType.BStr), In] string Reserved = "0");

        /// <summary>
        /// The callback is passed as an interface pointer, so a managed implementation reaches the
        /// engine through a COM-callable wrapper and is invoked from the COM side.
        /// </summary>
        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetLicensingConnectionRecoveryCallback([MarshalAs(UnmanagedType.Interface), In] ILicensingConnectionRecoveryCallback Callback);

        [DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool RestartLicensing();

        /// <summary>
        /// WriteMethodCalls defaults to true, so a call with only a file name passes true.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(13)]
        void StartLogging([MarshalAs(UnmanagedType.BStr), In] string LogFileName, [In] bool WriteMethodCalls = true);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(14)]
        void StopLogging();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(15)]
        void SetParallelProcessingCallback([MarshalAs(UnmanagedType.Interface), In] IParallelProcessingCallback Callback);

        /// <summary>
        /// The engine creates collections and parameter objects through these factories, because
        /// COM interfaces like these have no managed constructor to call with new.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(16)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IIntsCollection CreateIntsCollection();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(17)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IStringsCollection CreateStringsCollection();

        [DispId(18)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        ReceiptRecognizer CreateReceiptRecognizer();

        [DispId(19)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ImagePreprocessingParams CreateImagePreprocessingParams();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(20)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ReceiptSynthesisParams CreateReceiptSynthesisParams();

        /// <summary>
        /// Country is a raw int, as is CountriesOfOrigin in OpenCommodityTrainer below, so no enum
        /// checks the value before it reaches the engine.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(21)]
        IReceiptEtalon OpenReceiptEtalon([MarshalAs(UnmanagedType.BStr), In] string EtalonPath, [In] int Country);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(22)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ICommodityTrainer OpenCommodityTrainer([MarshalAs(UnmanagedType.BStr), In] string PathToData, [In] int CountriesOfOrigin);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(23)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ICommodityEtalon OpenCommodityEtalon([MarshalAs(UnmanagedType.BStr), In] string EtalonPath);

        [DispId(24)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        IRegion CreateRegion();

        [DispId(25)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        IImageModification CreateImageModification();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(26)]
        void LoadProfile([MarshalAs(UnmanagedType.BStr), In] string FileName);

        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(27)]
        XmlExportParams CreateXmlExportParams();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(28)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ImageOpeningParams CreateImageOpeningParams();

        /// <summary>
        /// Handle of the caller's window, for the engine's own dialogs.
        /// </summary>
        [DispId(1)]
        long ParentWindow
        {
            // ParentWindow is a 64-bit long, wide enough to hold a handle in a 64-bit process
            // without truncation.
            [DispId(1)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        [DispId(2)]
        string ApplicationTitle
        {
            // ApplicationTitle is marshaled as a BSTR in both directions, so it reads and writes
            // as an ordinary string.
            [DispId(2)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(2)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }
    }
}
