/*
 * Declares twelve COM interfaces that the runtime binds to native objects by the IID in each
 * GuidAttribute. No managed logic lives here: every call crosses into native code through a
 * runtime-callable wrapper, and a managed class implementing one of these interfaces is reached by
 * native callers through a COM-callable wrapper. Eight interfaces carry no InterfaceTypeAttribute,
 * so they default to dual: they are called through vtable slots after IUnknown's three and
 * IDispatch's four, and late-bound callers reach them by DispId. Four derive from IUnknown only.
 * Slot positions follow declaration order, so reordering, inserting or removing a member or
 * accessor sends calls to the wrong native function.
 */
namespace ReceiptCapture {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Settings object for image edits, built from Clear/Add pairs that each take an IRegion.
    /// Because it is dual, a late-bound caller invoking DispId 4 and an early-bound caller using
    /// the fifth declared slot reach the same native method. Both paths must stay consistent, so
    /// keep the DispIds and the declaration order in step.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.GuidAttribute("1000102E-0000-45EB-9870-5C314C11B63F")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IImageModification {
        
        /// <summary>
        /// Read-only, so only a getter slot exists. The returned Engine crosses as an interface
        /// pointer, and the wrapper holds a reference to it until it is released or collected.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        ReceiptCapture.Engine Application {
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Getter and setter share DispId 2; IDispatch tells them apart by the property-get or
        /// property-put flag. In the vtable they are two adjacent slots, getter first, matching the
        /// accessor order written here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        double StretchRatio {
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// Takes no arguments. Without PreserveSig, a failing HRESULT from the native side surfaces
        /// as a COMException rather than being returned.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        void ClearClipRegions();
        
        /// <summary>
        /// The region is passed as an interface pointer, so a managed caller must pass an object
        /// the runtime can expose as ReceiptCapture.IRegion. Passing null sends a null pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        void AddClipRegion([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ReceiptCapture.IRegion Region);
        
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        void ClearInvertRegions();
        
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        void AddInvertRegion([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ReceiptCapture.IRegion Region);
        
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        void ClearPaintRegions();
        
        /// <summary>
        /// Color crosses as a plain 32-bit int. Its packing into channels is not shown and is not
        /// converted by the marshaller.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        void AddPaintRegion([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ReceiptCapture.IRegion Region, [System.Runtime.InteropServices.InAttribute()] int Color);
        
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        void ClearReplaceBlackPixelsRegions();
        
        /// <summary>
        /// The default of 0 for StrokesExpansion is a C# optional parameter, so the compiler writes
        /// it into each calling assembly. Changing it here affects callers only when they are
        /// recompiled.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        void AddReplaceBlackPixelsRegion([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ReceiptCapture.IRegion Region, [System.Runtime.InteropServices.InAttribute()] int Color, [System.Runtime.InteropServices.InAttribute()] int StrokesExpansion = 0);
        
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        void ClearReplaceWhitePixelsRegions();
        
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        void AddReplaceWhitePixelsRegion([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ReceiptCapture.IRegion Region, [System.Runtime.InteropServices.InAttribute()] int Color, [System.Runtime.InteropServices.InAttribute()] int StrokesExpansion = 0);
        
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        void ClearRemoveGarbageRegions();
        
        /// <summary>
        /// Omitting GarbageSize makes the compiler pass -1. For example, AddRemoveGarbageRegion(r,
        /// a) compiles to AddRemoveGarbageRegion(r, a, -1), and the native side receives -1 in the
        /// third argument.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        void AddRemoveGarbageRegion([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ReceiptCapture.IRegion Region, [System.Runtime.InteropServices.InAttribute()] int Attributes, [System.Runtime.InteropServices.InAttribute()] int GarbageSize = -1);
        
        /// <summary>
        /// The source is typed as this same interface, so any object implementing
        /// IImageModification through COM can be passed.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        void CopyFrom([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ReceiptCapture.IImageModification From);
        
        /// <summary>
        /// Path is marshalled as a BSTR, so a null string arrives as a null BSTR and an empty
        /// string as a zero-length BSTR. File errors come back as a failing HRESULT and are raised
        /// as exceptions.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        void SaveToFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Path);
        
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        void LoadFromFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Path);
    }
    
    /// <summary>
    /// Here the methods are declared before the TreatAsPhoto property even though their DispIds are
    /// higher. Vtable slots follow the written order, not the DispIds, so CopyFrom is the first
    /// slot after IDispatch's.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.GuidAttribute("10001033-0000-45EB-9870-5C314C11B63F")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IImageOpeningParams {
        
        /// <summary>
        /// The parameter type ImageOpeningParams is marshalled as an interface pointer because of
        /// the MarshalAs attribute, not by value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        void CopyFrom([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ReceiptCapture.ImageOpeningParams From);
        
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        void SaveToFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Path);
        
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        void LoadFromFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Path);
        
        /// <summary>
        /// Uses ThreeStatePropertyValueEnum rather than bool, so it can carry a third value beyond
        /// on and off. The getter slot precedes the setter slot.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        ReceiptCapture.ThreeStatePropertyValueEnum TreatAsPhoto {
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
    }
    
    /// <summary>
    /// IUnknown-only, with no IDispatch, so its sole method takes the first slot after IUnknown's
    /// three. A managed implementation of it is called by native code through that slot.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.GuidAttribute("1000100E-0000-45EB-9870-5C314C11B63F")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IImagePasswordCallback {
        
        /// <summary>
        /// Without PreserveSig, the returned string becomes the final [out, retval] BSTR and the
        /// native signature returns an HRESULT. An exception thrown by a managed implementation is
        /// turned into a failing HRESULT for the caller. IsResultValid is marshalled in both
        /// directions, so the caller's initial value is visible and any assignment is sent back.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetPassword(
                    [System.Runtime.InteropServices.InAttribute()] bool OwnerNeeded, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref bool IsResultValid);
    }
    
    /// <summary>
    /// A dual interface whose methods start at DispId 9, below them its two properties. Keep the declaration order stable
    /// for the same reason as the other imported interfaces.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.GuidAttribute("1000100F-0000-45EB-9870-5C314C11B63F")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IImagePreprocessingParams {
        
        /// <summary>
        /// The parameter ImagePreprocessingParams crosses as an interface pointer because of its
        /// MarshalAs attribute.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        void CopyFrom([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ReceiptCapture.ImagePreprocessingParams From);
        
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        void SaveToFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Path);
        
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        void LoadFromFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Path);
        
        /// <summary>
        /// A bool in a COM interface marshals by default as VARIANT_BOOL, where true is -1 and
        /// false is 0. The wrapper converts it, so managed code sees an ordinary bool.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        bool CorrectOrientation {
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        ReceiptCapture.ThreeStatePropertyValueEnum CorrectSkew {
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
    }
    
    /// <summary>
    /// Collection of ints reachable three ways: the Element indexer, the Item method and the
    /// enumerator. All of them go to native code, and there is no managed cache between them.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.GuidAttribute("10001007-0000-45EB-9870-5C314C11B63F")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IIntsCollection : System.Collections.IEnumerable {
        
        /// <summary>
        /// The new modifier hides IEnumerable.GetEnumerator so that this member gets its own vtable
        /// slot, here the first after IDispatch's. A foreach over a variable typed IIntsCollection
        /// binds to this declaration.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        new System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// IndexerName makes the metadata property name Element, and DispId 0 makes it the default
        /// member for late-bound callers. Unlike ILicenses' indexer, it has a setter, so writes
        /// through coll[i] = v go to native code.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerName("Element")]
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        int this[[System.Runtime.InteropServices.InAttribute()] int Index] {
            [System.Runtime.InteropServices.DispIdAttribute(0)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(0)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        ReceiptCapture.Engine Application {
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        int Count {
            [System.Runtime.InteropServices.DispIdAttribute(3)]
            get;
        }
        
        /// <summary>
        /// Returns the same kind of value as the indexer getter but under DispId 4 as an ordinary
        /// method. It occupies its own slot after Count.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        int Item([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Value comes before Index, which is the reverse of what many collection APIs use.
        /// Swapping the arguments compiles silently because both are int.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        void InsertAt([System.Runtime.InteropServices.InAttribute()] int Value, [System.Runtime.InteropServices.InAttribute()] int Index);
        
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        void Add([System.Runtime.InteropServices.InAttribute()] int Value);
        
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        void DeleteAt([System.Runtime.InteropServices.InAttribute()] int Index);
        
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        void DeleteAll();
        
        /// <summary>
        /// Takes another IIntsCollection as an interface pointer, so it can be any COM object
        /// implementing this IID.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        void CopyFrom([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ReceiptCapture.IIntsCollection From);
    }
    
    /// <summary>
    /// Every member here is read-only: the properties have getters only, and ExpirationDate returns
    /// through out parameters. No state can be written back through this interface.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.GuidAttribute("10001008-0000-45EB-9870-5C314C11B63F")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface ILicense {
        
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        ReceiptCapture.Engine Application {
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        VolumeRefreshingPeriodEnum VolumeRefreshingPeriod {
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        int Volume {
            [System.Runtime.InteropServices.DispIdAttribute(3)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        int VolumeRemaining {
            [System.Runtime.InteropServices.DispIdAttribute(4)]
            get;
        }
        
        /// <summary>
        /// Without PreserveSig, the bool becomes the [out, retval] argument after the three out
        /// ints. The native signature therefore has four pointer parameters and an HRESULT return.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        bool ExpirationDate(
                        [System.Runtime.InteropServices.OutAttribute()] out int Year, 
                        [System.Runtime.InteropServices.OutAttribute()] out int Month, 
                        [System.Runtime.InteropServices.OutAttribute()] out int Day);
        
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        string SerialNumber {
            [System.Runtime.InteropServices.DispIdAttribute(6)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Read-only int. Like MinimumCoresCountPerInstance below, it is fetched from native code
        /// on each access, so cache it if read in a loop.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        int AllowedCoresCount {
            [System.Runtime.InteropServices.DispIdAttribute(7)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        int MinimumCoresCountPerInstance {
            [System.Runtime.InteropServices.DispIdAttribute(8)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        string CustomerProjectId {
            [System.Runtime.InteropServices.DispIdAttribute(9)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
    }
    
    /// <summary>
    /// Read-only collection of ILicense objects. Its layout matches IIntsCollection's up to Count
    /// and Item, then adds Find.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.GuidAttribute("10001009-0000-45EB-9870-5C314C11B63F")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface ILicenses : System.Collections.IEnumerable {
        
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        new System.Collections.IEnumerator GetEnumerator();
        
        [System.Runtime.CompilerServices.IndexerName("Element")]
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        ReceiptCapture.ILicense this[[System.Runtime.InteropServices.InAttribute()] int Index] {
            [System.Runtime.InteropServices.DispIdAttribute(0)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        ReceiptCapture.Engine Application {
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        int Count {
            [System.Runtime.InteropServices.DispIdAttribute(3)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ReceiptCapture.ILicense Item([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// SerialNumber crosses as a BSTR. The result is an interface pointer, so a null native
        /// pointer surfaces as a null reference.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ReceiptCapture.ILicense Find([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string SerialNumber);
    }
    
    /// <summary>
    /// IUnknown-only callback with a single slot after IUnknown's three. A managed implementation
    /// must not add members ahead of OnDisconnect.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.GuidAttribute("1000100A-0000-45EB-9870-5C314C11B63F")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ILicensingConnectionRecoveryCallback {
        
        /// <summary>
        /// The bool return becomes an [out, retval] VARIANT_BOOL*, and the native signature returns
        /// an HRESULT. An exception thrown here reaches the native caller as a failing HRESULT
        /// instead of a value.
        /// </summary>
        bool OnDisconnect();
    }
    
    /// <summary>
    /// Read-write settings. Each property's getter and setter share one DispId but occupy two
    /// adjacent vtable slots in declaration order.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.GuidAttribute("10001003-0000-45EB-9870-5C314C11B63F")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IMultiProcessingParams {
        
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        ReceiptCapture.Engine Application {
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        MultiProcessingModeEnum MultiProcessingMode {
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        int RecognitionProcessesCount {
            [System.Runtime.InteropServices.DispIdAttribute(3)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(3)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// A 64-bit signed long, so a value with bit 63 set, such as 1L &lt;&lt; 63, reads back as
        /// -9223372036854775808. Build such values with unchecked arithmetic or casts from ulong.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        long SharedCPUCoresMask {
            [System.Runtime.InteropServices.DispIdAttribute(4)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(4)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        bool UseOnlyPhysicalCPUCores {
            [System.Runtime.InteropServices.DispIdAttribute(5)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(5)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
    }
    
    /// <summary>
    /// Attribute order does not matter; the GuidAttribute still fixes the IID. Being
    /// IUnknown-based, it has one slot after IUnknown's three.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.GuidAttribute("1000100B-0000-45EB-9870-5C314C11B63F")]
    public interface IParallelProcessingCallback {
        
        /// <summary>
        /// Warning is an incoming BSTR. Mode is passed by reference in both directions, so an
        /// implementation sees the value the native caller supplied, and whatever it assigns is
        /// what the caller reads afterwards.
        /// </summary>
        void OnWaitIntervalExceeded(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Warning, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref TimeoutHandlingModeEnum Mode);
    }
    
    /// <summary>
    /// Read-only view of text plus per-symbol values, each looked up by an int Index through
    /// separate native calls. SaveToTextFile and SaveToXmlFile come last in the vtable.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.GuidAttribute("10001031-0000-45EB-9870-5C314C11B63F")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IPlainText {
        
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        ReceiptCapture.Engine Application {
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        string Text {
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        int SymbolsCount {
            [System.Runtime.InteropServices.DispIdAttribute(3)]
            get;
        }
        
        /// <summary>
        /// IndexerName renames the C# indexer to Left in metadata, so this[i] in C# calls the
        /// DispId 4 getter. The other per-symbol values need the explicit get_ methods below.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerName("Left")]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        int this[[System.Runtime.InteropServices.InAttribute()] int Index] {
            [System.Runtime.InteropServices.DispIdAttribute(4)]
            get;
        }
        
        /// <summary>
        /// SpecialName with a get_ prefix declares one indexed property getter per method, a shape
        /// C# cannot express as a named indexer. C# callers invoke them as methods, for example
        /// text.get_Top(i), and each keeps its own DispId and slot in the order written.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        int get_Top([System.Runtime.InteropServices.InAttribute()] int Index);
        
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        int get_Right([System.Runtime.InteropServices.InAttribute()] int Index);
        
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        int get_Bottom([System.Runtime.InteropServices.InAttribute()] int Index);
        
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        int get_CharConfidence([System.Runtime.InteropServices.InAttribute()] int Index);
        
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        bool get_IsSuspicious([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Path crosses as a BSTR, and the two enums are passed by value as their underlying
        /// integer values. The marshaller does not check them against the enum members.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        void SaveToTextFile(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Path, 
                    [System.Runtime.InteropServices.InAttribute()] TextEncodingTypeEnum EncodingType, 
                    [System.Runtime.InteropServices.InAttribute()] CodePageEnum CodePage);
        
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        void SaveToXmlFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Path);
    }
    
    /// <summary>
    /// IUnknown-only, with Read in the first slot after IUnknown's and Close in the next.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.GuidAttribute("10001004-0000-45EB-9870-5C314C11B63F")]
    public interface IReadStream {
        
        /// <summary>
        /// Data travels as a SAFEARRAY of VT_UI1 and is converted to or from a managed byte[] at
        /// the boundary. Whichever side receives it through the out parameter owns the result. The
        /// int return is the [out, retval] value, separate from Data.Length.
        /// </summary>
        int Read(
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType=System.Runtime.InteropServices.VarEnum.VT_UI1)] out byte[] Data, 
                    [System.Runtime.InteropServices.InAttribute()] int Count);
        
        /// <summary>
        /// Takes no arguments. A failing HRESULT surfaces as an exception on the managed side.
        /// </summary>
        void Close();
    }
}
