using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Security.Cryptography;

public class DebuggerDetector
{
	[DllImport("Kernel32.dll")]
	private static extern bool IsDebuggerPresent();

	[DllImport("Kernel32.dll", ExactSpelling = true, SetLastError = true)]
	private static extern bool CheckRemoteDebuggerPresent(IntPtr processHandle, ref bool isDebuggerPresent);

	private static bool HasRemoteDebugger()
	{
		IntPtr handle = Process.GetCurrentProcess().Handle;
		bool result = false;
		// The API's return value is ignored. If the call fails, result stays false.
		DebuggerDetector.CheckRemoteDebuggerPresent(handle, ref result);
		return result;
	}

	/// <summary>
	/// Checks the managed flag first, then the two native calls. A native call that throws is
	/// treated as "no debugger", and the next check runs.
	/// </summary>
	public static bool IsDebuggerAttached()
	{
		bool result;
		if (Debugger.IsAttached)
		{
			result = true;
		}
		else
		{
			try
			{
				if (DebuggerDetector.IsDebuggerPresent())
				{
					result = true;
					return result;
				}
			}
			catch
			{
			}
			try
			{
				if (DebuggerDetector.HasRemoteDebugger())
				{
					result = true;
					return result;
				}
			}
			catch
			{
			}
			result = false;
		}
		return result;
	}
}
