/*
 * Reads the sample settings (DLL folder, project id and samples folder) as strings from one
 * registry key under HKEY_LOCAL_MACHINE.
 */
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.Win32;
using System;

namespace Hello
{
	[StandardModule]
	internal sealed class VBSamplesConfig
	{
		public static string GetValueString(string ValueName)
		{
			using RegistryKey key = Registry.LocalMachine.OpenSubKey("Software\\\\ABBYY\\\\RC SDK\\\\01\\\\ReceiptCapture\\\\Samples");
			// A missing key and a missing value throw the same generic exception, so the message
			// does not tell which one was absent.
			if (key == null)
			{
				throw new Exception("Error in registry.");
			}
			object value = key.GetValue(ValueName);
			if (value == null)
			{
				throw new Exception("Error in registry.");
			}
			return value.ToString();
		}

		public static string GetDllFolder()
		{
			return VBSamplesConfig.GetValueString("DllFolder");
		}

		public static string GetCustomerProjectId()
		{
			return VBSamplesConfig.GetValueString("License");
		}

		public static string GetSamplesFolder()
		{
			return VBSamplesConfig.GetValueString("SamplesFolder");
		}
	}
}
