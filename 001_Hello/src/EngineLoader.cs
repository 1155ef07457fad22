/*
 * Loads the engine DLL by hand, turns three of its exports into delegates and gets the shared
 * Engine object from it, then tears that state down again. LoadFREngine and
 * UnloadReceiptCaptureEngine share the module handle, the delegates and the public Engine field.
 * Both methods treat a non-null Engine as meaning a load is in effect, so they are called in
 * pairs. A failed load undoes what it set before it rethrows.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using ReceiptCapture;
using System;
using System.Runtime.InteropServices;

namespace Hello
{
	[StandardModule]
	internal sealed class EngineLoader
	{
		/// <summary>
		/// Stdcall signatures of the exports; each returns an HRESULT, and GetEngineObject writes
		/// the engine through its ref argument.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.StdCall)]
		public delegate int DeinitializeEngine();

		[UnmanagedFunctionPointer(CallingConvention.StdCall)]
		public delegate int DllCanUnloadNow();

		[UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public delegate int GetEngineObject(string CustomerProjectId, ref Engine engineObj);

		[DllImport("kernel32", EntryPoint = "LoadLibraryExA", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
		private static extern IntPtr LoadLibraryEx([MarshalAs(UnmanagedType.VBByRefStr)] ref string lpLibFileName, long hFile, long dwFlags);

		[DllImport("kernel32", EntryPoint = "GetProcAddress", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
		private static extern IntPtr GetProcAddress(IntPtr hModule, [MarshalAs(UnmanagedType.VBByRefStr)] ref string procedureName);

		[DllImport("kernel32", EntryPoint = "FreeLibrary", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
		private static extern bool FreeLibrary(IntPtr hModule);

		private const long LOAD_WITH_ALTERED_SEARCH_PATH = 8L;

		/// <summary>
		/// Module handle from LoadLibraryEx; it is reset to zero after a failed load and after
		/// every unload.
		/// </summary>
		private static IntPtr dllHandle = IntPtr.Zero;

		public static Engine Engine;

		private static GetEngineObject getEngineObjectFunc = null;

		private static DeinitializeEngine deinitializeEngineFunc = null;

		private static DllCanUnloadNow dllCanUnloadNowFunc = null;

		public static void LoadFREngine()
		{
			// A second call while an engine is held does nothing.
			if (EngineLoader.Engine != null)
			{
				return;
			}
			// The first two characters of the DLL folder, e.g. "C:" from "C:\Dll", are made the
			// current drive so that ChDir below switches to that folder.
			FileSystem.ChDrive(Strings.Left(VBSamplesConfig.GetDllFolder(), 2));
			FileSystem.ChDir(VBSamplesConfig.GetDllFolder());
			string customerProjectId = VBSamplesConfig.GetCustomerProjectId();
			string name = "ReceiptCapture.dll";
			EngineLoader.dllHandle = EngineLoader.LoadLibraryEx(ref name, 0L, EngineLoader.LOAD_WITH_ALTERED_SEARCH_PATH);
			try
			{
				name = "GetEngineObject";
				IntPtr getEngineObjectPtr = EngineLoader.GetProcAddress(EngineLoader.dllHandle, ref name);
				if (getEngineObjectPtr == IntPtr.Zero)
				{
					throw new Exception("Can't find GetEngineObject function");
				}
				name = "DeinitializeEngine";
				IntPtr deinitializeEnginePtr = EngineLoader.GetProcAddress(EngineLoader.dllHandle, ref name);
				if (deinitializeEnginePtr == IntPtr.Zero)
				{
					throw new Exception("Can't find DeinitializeEngine function");
				}
				name = "DllCanUnloadNow";
				IntPtr dllCanUnloadNowPtr = EngineLoader.GetProcAddress(EngineLoader.dllHandle, ref name);
				if (dllCanUnloadNowPtr == IntPtr.Zero)
				{
					throw new Exception("Can't find DllCanUnloadNow function");
				}
				EngineLoader.getEngineObjectFunc = (EngineLoader.GetEngineObject)Marshal.GetDelegateForFunctionPointer(getEngineObjectPtr, typeof(EngineLoader.GetEngineObject));
				EngineLoader.deinitializeEngineFunc = (EngineLoader.DeinitializeEngine)Marshal.GetDelegateForFunctionPointer(deinitializeEnginePtr, typeof(EngineLoader.DeinitializeEngine));
				EngineLoader.dllCanUnloadNowFunc = (EngineLoader.DllCanUnloadNow)Marshal.GetDelegateForFunctionPointer(dllCanUnloadNowPtr, typeof(EngineLoader.DllCanUnloadNow));
				// A failing HRESULT from GetEngineObject becomes an exception, which the catch
				// below handles like a missing export.
				Marshal.ThrowExceptionForHR(EngineLoader.getEngineObjectFunc(customerProjectId, ref EngineLoader.Engine));
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				EngineLoader.Engine = null;
				// Collecting, waiting for finalizers and collecting again lets objects awaiting
				// finalization run their finalizers before the DLL is freed.
				GC.Collect();
				GC.WaitForPendingFinalizers();
				GC.Collect();
				EngineLoader.FreeLibrary(EngineLoader.dllHandle);
				EngineLoader.dllHandle = IntPtr.Zero;
				EngineLoader.getEngineObjectFunc = null;
				EngineLoader.deinitializeEngineFunc = null;
				EngineLoader.dllCanUnloadNowFunc = null;
				// Rethrows the original exception after cleanup, leaving the class as if nothing
				// had been loaded.
				throw;
			}
		}

		public static void UnloadReceiptCaptureEngine()
		{
			if (EngineLoader.Engine == null)
			{
				return;
			}
			// Engine is dropped before DeinitializeEngine and the collections run, so this field
			// no longer keeps it alive.
			EngineLoader.Engine = null;
			EngineLoader.deinitializeEngineFunc();
			GC.Collect();
			GC.WaitForPendingFinalizers();
			GC.Collect();
			// The module is freed only when DllCanUnloadNow returns 0; any other result leaves it
			// loaded, but the handle and delegates are still cleared.
			int hresult = EngineLoader.dllCanUnloadNowFunc();
			if (hresult == 0)
			{
				EngineLoader.FreeLibrary(EngineLoader.dllHandle);
			}
			EngineLoader.dllHandle = IntPtr.Zero;
			EngineLoader.getEngineObjectFunc = null;
			EngineLoader.deinitializeEngineFunc = null;
			EngineLoader.dllCanUnloadNowFunc = null;
			// Only a negative result throws, and only after all state has been cleared.
			Marshal.ThrowExceptionForHR(hresult);
		}
	}
}
