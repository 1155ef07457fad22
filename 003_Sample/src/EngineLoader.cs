/*
 * Ties a managed IEngine to a native library loaded by hand. The constructor loads
 * ReceiptCapture.dll, binds its GetEngineObject, DeinitializeEngine and DllCanUnloadNow exports as
 * stdcall delegates, and wraps the returned pointer in a runtime callable wrapper. Dispose works
 * in reverse: it drops the wrapper, deinitializes the engine, forces collection so finalizers let
 * go of COM references, and only then considers freeing the library. The engine field serves as
 * the loaded flag, so a second Dispose does nothing.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using Hello;
using ReceiptCapture;

namespace Sample
{
    // Loads the recognition engine, ReceiptCapture.dll, from the folder that the samples'
    // registry settings name, and lets it go again on Dispose.
    internal class EngineLoader : IDisposable
    {
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate int DeinitializeEngine();

        /// <summary>
        /// DllCanUnloadNow is the standard COM export; 0 (S_OK) means none of the library's objects
        /// are still in use.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate int DllCanUnloadNow();

        // The engine comes back as an interface pointer: Mono does not copy a COM interface back
        // through a ref parameter.
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int GetEngineObject(string customerProjectId, ref IntPtr engine);

        /// <summary>
        /// The A entry point, so the path is marshalled as ANSI text.
        /// </summary>
        [DllImport("kernel32", EntryPoint = "LoadLibraryExA", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        private static extern IntPtr LoadLibraryEx(string fileName, long file, long flags);

        [DllImport("kernel32", EntryPoint = "GetProcAddress", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        private static extern IntPtr GetProcAddress(IntPtr module, string procedureName);

        [DllImport("kernel32", EntryPoint = "FreeLibrary", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        private static extern bool FreeLibrary(IntPtr module);

        /// <summary>
        /// With a full path, this flag makes Windows search the loaded library's own folder for its
        /// dependencies, instead of the executable's folder.
        /// </summary>
        private const long LOAD_WITH_ALTERED_SEARCH_PATH = 8L;

        /// <summary>
        /// IntPtr.Zero when nothing is loaded; both Dispose and the constructor's failure path set
        /// it back.
        /// </summary>
        private IntPtr dllHandle = IntPtr.Zero;
        /// <summary>
        /// Set as the constructor's last step, so a non-null value means every step succeeded;
        /// Dispose uses it as its guard.
        /// </summary>
        private IEngine engine;
        private DeinitializeEngine deinitializeEngine;
        private DllCanUnloadNow dllCanUnloadNow;

        // On any failure what was taken is freed and the exception is rethrown.
        public EngineLoader()
        {
            // Both settings are read before anything is loaded, so a failure here throws with
            // nothing to free.
            string dllPath = Path.Combine(VBSamplesConfig.GetDllFolder(), "ReceiptCapture.dll");
            string customerProjectId = VBSamplesConfig.GetCustomerProjectId();
            dllHandle = LoadLibraryEx(dllPath, 0L, LOAD_WITH_ALTERED_SEARCH_PATH);
            try
            {
                // Each export is looked up by exact name; a missing one throws before any delegate
                // is made, and the catch then frees the library.
                IntPtr getEngineObjectPtr = GetProcAddress(dllHandle, "GetEngineObject");
                if (getEngineObjectPtr == IntPtr.Zero)
                    throw new Exception("Can't find GetEngineObject function");
                IntPtr deinitializeEnginePtr = GetProcAddress(dllHandle, "DeinitializeEngine");
                if (deinitializeEnginePtr == IntPtr.Zero)
                    throw new Exception("Can't find DeinitializeEngine function");
                IntPtr dllCanUnloadNowPtr = GetProcAddress(dllHandle, "DllCanUnloadNow");
                if (dllCanUnloadNowPtr == IntPtr.Zero)
                    throw new Exception("Can't find DllCanUnloadNow function");
                GetEngineObject getEngineObject = (GetEngineObject)Marshal.GetDelegateForFunctionPointer(getEngineObjectPtr, typeof(GetEngineObject));
                deinitializeEngine = (DeinitializeEngine)Marshal.GetDelegateForFunctionPointer(deinitializeEnginePtr, typeof(DeinitializeEngine));
                dllCanUnloadNow = (DllCanUnloadNow)Marshal.GetDelegateForFunctionPointer(dllCanUnloadNowPtr, typeof(DllCanUnloadNow));

                IntPtr enginePtr = IntPtr.Zero;
                // ThrowExceptionForHR throws for a negative HRESULT and returns for 0 or other
                // success codes, so a failed GetEngineObject lands in the catch.
                Marshal.ThrowExceptionForHR(getEngineObject(customerProjectId, ref enginePtr));
                engine = (IEngine)Marshal.GetObjectForIUnknown(enginePtr);
                // GetObjectForIUnknown gives a wrapper that holds its own reference, so the
                // reference GetEngineObject handed over is released at once, leaving the wrapper's
                // as the only managed one.
                Marshal.Release(enginePtr);
            }
            catch (Exception)
            {
                engine = null;
                // The first Collect queues finalizers, WaitForPendingFinalizers runs them and the
                // second Collect reclaims what they freed. This way the wrapper's COM reference is
                // gone before FreeLibrary unloads the code behind it.
                GC.Collect();
                GC.WaitForPendingFinalizers();
                GC.Collect();
                // Here the library is freed without asking DllCanUnloadNow, unlike in Dispose.
                FreeLibrary(dllHandle);
                dllHandle = IntPtr.Zero;
                deinitializeEngine = null;
                dllCanUnloadNow = null;
                // A bare throw keeps the original exception and its stack trace.
                throw;
            }
        }

        /// <summary>
        /// Null once Dispose has run.
        /// </summary>
        public IEngine Engine
        {
            get { return engine; }
        }

        // The library is freed only when DllCanUnloadNow answers 0.
        public void Dispose()
        {
            if (engine == null)
                return;
            // Clearing the field before DeinitializeEngine makes the wrapper collectable by the
            // GC.Collect calls that follow.
            engine = null;
            deinitializeEngine();
            GC.Collect();
            GC.WaitForPendingFinalizers();
            GC.Collect();
            // A non-zero answer, such as S_FALSE (1), skips FreeLibrary, yet the handle is still
            // cleared below, so the library stays loaded for the rest of the process.
            if (dllCanUnloadNow() == 0)
                FreeLibrary(dllHandle);
            dllHandle = IntPtr.Zero;
            deinitializeEngine = null;
            dllCanUnloadNow = null;
        }
    }
}
