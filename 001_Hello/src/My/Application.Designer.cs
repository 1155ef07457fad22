using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;

namespace Hello.My
{
	[GeneratedCode("MyTemplate", "11.0.0.0")]
	[EditorBrowsable(EditorBrowsableState.Never)]
	internal class MyApplication : Microsoft.VisualBasic.ApplicationServices.ConsoleApplicationBase
	{
		public MyApplication()
		{
		}
	}

	[GeneratedCode("MyTemplate", "11.0.0.0")]
	[EditorBrowsable(EditorBrowsableState.Never)]
	internal class MyComputer : Microsoft.VisualBasic.Devices.Computer
	{
		[DebuggerHidden]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public MyComputer()
		{
		}
	}
}
