/*
 * Delegate matching OnReceiptProcessed; it passes a receipt Index and Stage and returns nothing to
 * the caller.
 */
using System.Runtime.InteropServices;

#pragma warning disable

namespace ReceiptCapture;

[ComVisible(false)]
public delegate void IReceiptRecognizerEvents_OnReceiptProcessedEventHandler([In] [MarshalAs(UnmanagedType.Interface)] ReceiptRecognizer Sender, [In] int Index, [In] ReceiptProcessingStageEnum Stage);
