// Stand-in for the recognition engine (ReceiptCapture.dll): the managed side that
// stubs/native/ReceiptCapture.c starts and lets go of.
using System;
using System.Runtime.InteropServices;
using ReceiptCapture;

namespace ReceiptCaptureEngine
{
    public static class EngineFactory
    {
        private static EngineObject engine;

        // Makes the engine and returns its Engine interface pointer, AddRef'd for the caller, who
        // releases it. The stand-in checks no licence, so the customer project id is not used.
        public static IntPtr Create(string customerProjectId)
        {
            engine = new EngineObject();
            IntPtr pointer = Marshal.GetComInterfaceForObject(engine, typeof(Engine));
            Marshal.AddRef(pointer);
            return pointer;
        }

        public static void Deinitialize()
        {
            engine = null;
        }
    }
}
