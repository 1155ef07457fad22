/*
 * Declares managed COM interop views of a receipt-recognition engine's dual interfaces: field
 * objects for dates, money, payment type, phone numbers and normalized text, a line item and its
 * indexed collection, a store of reference receipts, and the recognizer. Each interface is
 * ComImport with a fixed GUID, so no managed class implements them. Calls go through the runtime
 * callable wrapper to the engine's objects, early-bound through vtable slots in declaration order
 * or late-bound through IDispatch by DispId. Properties here have getters only. Objects link by
 * returning one another, such as a line item returning a date field, and the field interfaces
 * repeat one pattern of Application, value, confidence, suspicion and Region getters.
 */
namespace ReceiptCapture {
    
    
    /// <summary>
    /// Holds a date read from a receipt as three separate int getters rather than one DateTime, so
    /// a caller that builds a DateTime must check the combination itself. The GUID is the IID the
    /// runtime passes to QueryInterface when an engine object is cast to this interface. The
    /// TypeLibType flags mark it dual, so members are reachable both by vtable and by IDispatch,
    /// and nonextensible, so no members beyond those declared are expected at run time.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("10001020-0000-45EB-9870-5C314C11B63F")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute((System.Int16)((System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible) 
                | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable))]
    public interface IReceiptDateField {
        
        /// <summary>
        /// Function Application
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        ReceiptCapture.Engine Application {
            // Returns the Engine as a COM interface pointer wrapped in a runtime callable wrapper.
            // DispId 1 serves late-bound IDispatch callers, while early-bound C# calls use the
            // vtable slot given by this member's position. Reordering members therefore breaks
            // early-bound calls even if every DispId is kept. The DispId is repeated on the
            // accessor, and the two values match.
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Function Day
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        int Day {
            // A plain int passed by value with no conversion, and the interface declares no range
            // for it. Day 31 read together with Month 2 makes the DateTime constructor throw
            // ArgumentOutOfRangeException, so validate the three values before combining them.
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Function Month
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        int Month {
            // DispIds are scoped to each interface, so Month's 3 does not collide with DispId 3 on
            // IsSuspicious in the money field or on NormalizedValue in the phone field.
            [System.Runtime.InteropServices.DispIdAttribute(3)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Function Year
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        int Year {
            // Each of Day, Month and Year is a separate call across the COM boundary, so reading a
            // full date costs three calls. Read each getter once into a local rather than
            // repeatedly.
            [System.Runtime.InteropServices.DispIdAttribute(4)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Function RecognizedText
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        ReceiptCapture.IRecognizedText RecognizedText {
            // Returns the engine's text object for this field. This is a different interface from
            // the parsed Day, Month and Year ints, so the raw text and the parsed numbers come
            // from separate calls.
            [System.Runtime.InteropServices.DispIdAttribute(5)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Function Confidence
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        float Confidence {
            // A single-precision float with no scale declared here. Compare it only with other
            // Confidence values from this engine rather than assuming a fixed range.
            [System.Runtime.InteropServices.DispIdAttribute(6)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Function IsSuspicious
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        ReceiptCapture.ThreeValuedLogicEnum IsSuspicious {
            // Returns a three-valued enum, not a bool. A single equality test treats the two other
            // values alike, so map all three members explicitly when converting to a bool.
            [System.Runtime.InteropServices.DispIdAttribute(7)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Function Region
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        ReceiptCapture.IRegion Region {
            // Returns the Region as an interface pointer. Like every interface-typed return here,
            // the wrapper holds a COM reference until it is collected or released with
            // Marshal.ReleaseComObject.
            [System.Runtime.InteropServices.DispIdAttribute(8)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
    }
    
    /// <summary>
    /// Stores reference receipts filed under a vendor name and a purchase type. AddReceipt takes a
    /// receipt plus two strings, DeleteVendor takes a vendor name, and Vendors and PurchaseTypes
    /// read the names back as string collections. C# strings are marshaled in as newly allocated
    /// BSTRs, and a null string is passed as a null BSTR. TrainConfidence and
    /// CreateConfidenceEtalon carry FHidden, which hides them from type-library browsers but leaves
    /// them callable. Close and Clean take no arguments.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("10001011-0000-45EB-9870-5C314C11B63F")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute((System.Int16)((System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible) 
                | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable))]
    public interface IReceiptEtalon {
        
        /// <summary>
        /// Function Application
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        ReceiptCapture.Engine Application {
            // Returns the Engine, so code holding only this store can reach the engine without
            // keeping a second reference. DispId 1 here matches the Application getter on the
            // field interfaces.
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Function AddReceipt
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddReceipt([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ReceiptCapture.IReceipt Receipt, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string VendorName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string PurchaseType);
        
        /// <summary>
        /// Function Vendors
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        ReceiptCapture.IStringsCollection Vendors {
            // Returns vendor names as an IStringsCollection. The interface does not say whether a
            // returned collection reflects later AddReceipt or DeleteVendor calls, so read this
            // property again after such calls rather than reusing an earlier result.
            [System.Runtime.InteropServices.DispIdAttribute(3)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Function PurchaseTypes
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        ReceiptCapture.IStringsCollection PurchaseTypes {
            // Returns purchase-type names, the values given as the third argument of AddReceipt.
            // No member here takes a purchase-type name for removal, unlike DeleteVendor for
            // vendor names.
            [System.Runtime.InteropServices.DispIdAttribute(4)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Function DeleteVendor
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DeleteVendor([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string VendorName);
        
        /// <summary>
        /// Function Clean
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Clean();
        
        /// <summary>
        /// Function Close
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Close();
        
        /// <summary>
        /// Function TrainConfidence
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        void TrainConfidence([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ReceiptCapture.IReceipt Receipt, [System.Runtime.InteropServices.InAttribute()] bool IsVendorCorrect);
        
        /// <summary>
        /// Function CreateConfidenceEtalon
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        void CreateConfidenceEtalon([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string EtalonPath);
    }
    
    /// <summary>
    /// One line of a receipt. It exposes a name, an SKU and an amount unit as scalar getters, Total
    /// and PricePerUnit as int, Amount as float, a date field, and text fields chosen through
    /// GetComponent by a ReceiptLineItemComponentTypeEnum value. In C#, an expression such as
    /// Amount * PricePerUnit is float: with 2.5f and 399 it yields 997.5f, and assigning that to an
    /// int needs an explicit cast that truncates it to 997.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("10001024-0000-45EB-9870-5C314C11B63F")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute((System.Int16)((System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible) 
                | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable))]
    public interface IReceiptLineItem {
        
        /// <summary>
        /// Function Application
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        ReceiptCapture.Engine Application {
            // Returns the Engine as an interface pointer. DispId 1 is also the first vtable slot
            // after the IDispatch methods, so this member must stay first.
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Function ItemName
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        string ItemName {
            // Returned as a BSTR, which the marshaler copies into a managed string and then frees.
            // A null BSTR becomes null, so check for null before calling string methods on it.
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Function Total
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        int Total {
            // An int with no unit declared. Total and PricePerUnit share this type, while Amount
            // is a float.
            [System.Runtime.InteropServices.DispIdAttribute(3)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Function Amount
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        float Amount {
            // A float with no unit of its own. The matching unit is returned by the separate
            // AmountUnits getter, DispId 9.
            [System.Runtime.InteropServices.DispIdAttribute(4)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Function PricePerUnit
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        int PricePerUnit {
            // An int, the same width as Total. Sums over many lines in unchecked C# wrap silently
            // past 2,147,483,647, so accumulate them in a long or a decimal.
            [System.Runtime.InteropServices.DispIdAttribute(5)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Function RecognizedText
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        ReceiptCapture.IRecognizedText RecognizedText {
            // Returns the text object for the line item. GetComponent returns IReceiptTextField
            // objects for the parts chosen by enum, which is a different interface type from this
            // one.
            [System.Runtime.InteropServices.DispIdAttribute(6)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Function GetComponent
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ReceiptCapture.IReceiptTextField GetComponent([System.Runtime.InteropServices.InAttribute()] ReceiptCapture.ReceiptLineItemComponentTypeEnum ComponentType);
        
        /// <summary>
        /// Function Sku
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        string Sku {
            // DispIds in this interface run from 1 to 11 in declaration order, with GetComponent
            // at 7 between properties. The vtable slot of Sku depends on that position, so a new
            // member must not be inserted above it.
            [System.Runtime.InteropServices.DispIdAttribute(8)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Function AmountUnits
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        ReceiptCapture.ReceiptLineItemAmountUnitEnum AmountUnits {
            // The enum is marshaled as its underlying integer. A value not defined in
            // ReceiptLineItemAmountUnitEnum still converts without error, so a switch over it
            // needs a default branch.
            [System.Runtime.InteropServices.DispIdAttribute(9)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Function Region
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        ReceiptCapture.IRegion Region {
            // Returns the Region of this line item. It is the same IRegion type returned by the
            // field interfaces, so region-handling code can be shared.
            [System.Runtime.InteropServices.DispIdAttribute(10)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Function ItemDate
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        ReceiptCapture.IReceiptDateField ItemDate {
            // Returns the same IReceiptDateField interface declared above, so line-item dates are
            // read through the same Day, Month and Year getters, with the same need to validate
            // them.
            [System.Runtime.InteropServices.DispIdAttribute(11)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
    }
    
    /// <summary>
    /// An indexed collection of IReceiptLineItem objects with three ways in: foreach through
    /// GetEnumerator, the Element indexer, and the Item method, with Count for bounds.
    /// GetEnumerator is redeclared with new, which hides the inherited IEnumerable member for calls
    /// made through this interface type. The enumerator's Current is object, so foreach
    /// (IReceiptLineItem li in items) inserts a cast for each element.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("10001023-0000-45EB-9870-5C314C11B63F")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute((System.Int16)((System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible) 
                | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable))]
    public interface IReceiptLineItems : System.Collections.IEnumerable {
        
        /// <summary>
        /// Function _NewEnum
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        new System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// Function Element
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        [System.Runtime.CompilerServices.IndexerNameAttribute("Element")]
        ReceiptCapture.IReceiptLineItem this[[System.Runtime.InteropServices.InAttribute()] int Index] {
            // DispId 0 is DISPID_VALUE, the default member in IDispatch, so late-bound callers
            // reach this indexer without naming it. IndexerNameAttribute gives the compiled
            // property the name Element, which is the name other .NET languages and reflection
            // see. The index base is not declared here, so check it against Count before looping.
            [System.Runtime.InteropServices.DispIdAttribute(0)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Function Application
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        ReceiptCapture.Engine Application {
            // Here Application sits at DispId 2, not 1, since DispId 1 belongs to GetEnumerator. A
            // late-bound call by number must use 2 on this interface.
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Function Count
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        int Count {
            // Each read is a call across the COM boundary. Store Count in a local before a loop
            // instead of reading it on every pass.
            [System.Runtime.InteropServices.DispIdAttribute(3)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Function Item
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ReceiptCapture.IReceiptLineItem Item([System.Runtime.InteropServices.InAttribute()] int Index);
    }
    
    /// <summary>
    /// Holds a money amount exposed twice, as the int Value and the float AsFloat, alongside
    /// recognized text, confidence, a suspicion flag and a region. The interface states no relation
    /// between Value and AsFloat, so pick one for arithmetic rather than mixing them. The DispId
    /// layout differs from the date field: IsSuspicious is 3 here but 7 there, so late-bound code
    /// cannot reuse numbers across field types.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("10001015-0000-45EB-9870-5C314C11B63F")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute((System.Int16)((System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible) 
                | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable))]
    public interface IReceiptMoneyField {
        
        /// <summary>
        /// Function Application
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        ReceiptCapture.Engine Application {
            // Returns the Engine. It is at DispId 1 and in the first slot, as on the other field
            // interfaces.
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Function Value
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        int Value {
            // An int, the same width as line-item Total. Unchecked sums across many receipts wrap
            // past 2,147,483,647, so accumulate them in a long or a decimal.
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Function IsSuspicious
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        ReceiptCapture.ThreeValuedLogicEnum IsSuspicious {
            // Returns a three-valued enum, here at DispId 3. Handle all three members explicitly
            // instead of testing for one value.
            [System.Runtime.InteropServices.DispIdAttribute(3)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Function RecognizedText
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        ReceiptCapture.IRecognizedText RecognizedText {
            // Returns the text object the amount was read from. It is separate from both numeric
            // getters.
            [System.Runtime.InteropServices.DispIdAttribute(4)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Function AsFloat
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        float AsFloat {
            // A float keeps about seven significant digits: 1234567.89f reads back as 1234567.875.
            // Round to the needed decimal places before converting to decimal.
            [System.Runtime.InteropServices.DispIdAttribute(5)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Function Confidence
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        float Confidence {
            // Confidence is at DispId 6 here, the same number as on the date field even though the
            // other members' numbers differ.
            [System.Runtime.InteropServices.DispIdAttribute(6)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Function Region
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        ReceiptCapture.IRegion Region {
            // Returns the Region as the last member, at DispId 7. New members would go after it to
            // keep existing vtable slots.
            [System.Runtime.InteropServices.DispIdAttribute(7)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
    }
    
    /// <summary>
    /// A text field that exposes recognized text and a NormalizedValue string, with a region but no
    /// Confidence or IsSuspicious getters. Code that reads Confidence from fields in general cannot
    /// treat this one the same way. Its four members use DispIds 1 to 4 in declaration order.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("10001038-0000-45EB-9870-5C314C11B63F")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute((System.Int16)((System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible) 
                | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable))]
    public interface IReceiptNormalizedField {
        
        /// <summary>
        /// Function Application
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        ReceiptCapture.Engine Application {
            // Returns the Engine, like the Application getter on the other field interfaces.
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Function RecognizedText
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        ReceiptCapture.IRecognizedText RecognizedText {
            // Returns the recognized text object. It comes before NormalizedValue, so the raw and
            // the normalized forms are separate reads.
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Function NormalizedValue
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        string NormalizedValue {
            // Returned as a BSTR copied into a managed string. A null BSTR becomes null, so check
            // it before comparing or trimming.
            [System.Runtime.InteropServices.DispIdAttribute(3)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Function Region
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        ReceiptCapture.IRegion Region {
            // Returns the Region at DispId 4. The phone field, which has more members, places its
            // Region at 6.
            [System.Runtime.InteropServices.DispIdAttribute(4)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
    }
    
    /// <summary>
    /// A payment-type field whose Value is a ReceiptPaymentTypeEnum, with confidence, a
    /// three-valued suspicion flag and a region. It has no RecognizedText getter, unlike the date,
    /// money, normalized and phone fields.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("10001035-0000-45EB-9870-5C314C11B63F")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute((System.Int16)((System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible) 
                | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable))]
    public interface IReceiptPaymentTypeField {
        
        /// <summary>
        /// Function Application
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        ReceiptCapture.Engine Application {
            // Returns the Engine as an interface pointer, at DispId 1.
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Function Value
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        ReceiptCapture.ReceiptPaymentTypeEnum Value {
            // The enum arrives as its underlying integer. An undefined value converts without
            // error, so a switch over it needs a default branch.
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Function Confidence
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        float Confidence {
            // A float with no scale declared. Compare it only with Confidence values from this
            // engine.
            [System.Runtime.InteropServices.DispIdAttribute(3)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Function IsSuspicious
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        ReceiptCapture.ThreeValuedLogicEnum IsSuspicious {
            // Returns a three-valued enum. Map each of its three members explicitly rather than
            // reducing it to one equality test.
            [System.Runtime.InteropServices.DispIdAttribute(4)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Function Region
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        ReceiptCapture.IRegion Region {
            // Returns the Region at DispId 5, the last slot in this interface.
            [System.Runtime.InteropServices.DispIdAttribute(5)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
    }
    
    /// <summary>
    /// A phone-number field with the same getters as the normalized field plus Confidence and
    /// IsSuspicious, inserted after NormalizedValue. Region therefore moves to DispId 6 here,
    /// against 4 in the normalized field. Neither interface derives from the other, so code cannot
    /// handle both through one common interface type.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("10001025-0000-45EB-9870-5C314C11B63F")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute((System.Int16)((System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible) 
                | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable))]
    public interface IReceiptPhoneField {
        
        /// <summary>
        /// Function Application
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        ReceiptCapture.Engine Application {
            // Returns the Engine, at DispId 1.
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Function RecognizedText
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        ReceiptCapture.IRecognizedText RecognizedText {
            // Returns the recognized text object. Its DispId 2 matches the normalized field's
            // RecognizedText.
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Function NormalizedValue
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        string NormalizedValue {
            // Returned as a BSTR copied into a managed string, and null when the engine returns a
            // null BSTR.
            [System.Runtime.InteropServices.DispIdAttribute(3)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Function Confidence
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        float Confidence {
            // Confidence is at DispId 4, between NormalizedValue and IsSuspicious.
            [System.Runtime.InteropServices.DispIdAttribute(4)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Function IsSuspicious
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        ReceiptCapture.ThreeValuedLogicEnum IsSuspicious {
            // Returns a three-valued enum. Test all three members explicitly.
            [System.Runtime.InteropServices.DispIdAttribute(5)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Function Region
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        ReceiptCapture.IRegion Region {
            // Returns the Region. It sits at DispId 6 because Confidence and IsSuspicious come
            // before it.
            [System.Runtime.InteropServices.DispIdAttribute(6)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
    }
    
    /// <summary>
    /// Recognizer interface. Its DispIds start at 2, and the declarations must keep
    /// those exact numbers and this order to match the engine's type library.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("1000100D-0000-45EB-9870-5C314C11B63F")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute((System.Int16)((System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible) 
                | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable))]
    public interface IReceiptRecognizer {
        
        /// <summary>
        /// Function AddImageFile
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddImageFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string ImageFileName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ReceiptCapture.ImageOpeningParams Params);
        
        /// <summary>
        /// Function AddImageFileEx
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddImageFileEx([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string ImageFileName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ReceiptCapture.ImageOpeningParams Params, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ReceiptCapture.IImagePasswordCallback Callback, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ReceiptCapture.IIntsCollection PageIndices);
        
        /// <summary>
        /// Function AddImageFileFromStream
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddImageFileFromStream([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ReceiptCapture.IReadStream Stream, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ReceiptCapture.ImageOpeningParams Params, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ReceiptCapture.IImagePasswordCallback Callback, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ReceiptCapture.IIntsCollection PageIndices);
        
        /// <summary>
        /// Function Process
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Process([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ReceiptCapture.ImagePreprocessingParams PreprocessingParams, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ReceiptCapture.ReceiptSynthesisParams SynthesisParams);
        
        /// <summary>
        /// Function Close
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Close();
        
        /// <summary>
        /// Function Receipts
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        ReceiptCapture.IReceipts Receipts {
            // Of the recognizer's members, only this property and DetectCountries return a value.
            // The image-adding methods, Process and Preprocess return void, so results reach
            // managed code through calls such as this getter. Params, Callback and PageIndices on
            // the adding methods carry OptionalAttribute, so C# callers may omit them and the
            // compiler then passes null. The Password argument of AddImageFileWithPassword and
            // both arguments of DetectCountries are not optional.
            [System.Runtime.InteropServices.DispIdAttribute(7)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Function SaveToFolder
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        void SaveToFolder([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Path);
        
        /// <summary>
        /// Function LoadFromFolder
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        void LoadFromFolder([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Path);
        
        /// <summary>
        /// Function Preprocess
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        void Preprocess([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ReceiptCapture.ImagePreprocessingParams PreprocessingParams, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ReceiptCapture.ReceiptSynthesisParams SynthesisParams);
        
        /// <summary>
        /// Function AddImageFileWithPassword
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddImageFileWithPassword([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string ImageFileName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Password, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ReceiptCapture.ImageOpeningParams Params, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ReceiptCapture.IIntsCollection PageIndices);
        
        /// <summary>
        /// Function DetectCountries
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ReceiptCapture.IStringsCollection DetectCountries([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ReceiptCapture.ImagePreprocessingParams PreprocessingParams, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ReceiptCapture.ReceiptSynthesisParams SynthesisParams);
    }
}
