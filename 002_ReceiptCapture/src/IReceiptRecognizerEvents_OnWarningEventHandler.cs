/*
 * Delegate matching OnWarning: the receipt index and warning text, marshalled as a BSTR, arrive,
 * and Cancel returns by reference.
 */
using System.Runtime.InteropServices;

#pragma warning disable

namespace ReceiptCapture;

[ComVisible(false)]
public delegate void IReceiptRecognizerEvents_OnWarningEventHandler([In] [MarshalAs(UnmanagedType.Interface)] ReceiptRecognizer Sender, [In] int ReceiptIndex, [In] [MarshalAs(UnmanagedType.BStr)] string Warning, [In] [Out] ref bool Cancel);
