/*
 * Delegate matching OnProgress, so a managed method can handle it; Cancel returns by reference.
 */
using System.Runtime.InteropServices;

#pragma warning disable

namespace ReceiptCapture;

[ComVisible(false)]
public delegate void IReceiptRecognizerEvents_OnProgressEventHandler([In] [MarshalAs(UnmanagedType.Interface)] ReceiptRecognizer Sender, [In] int Percentage, [In] [Out] ref bool Cancel);
