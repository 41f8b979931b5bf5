using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Security.Cryptography;

public sealed class ModuleIntegrityChecker
{
	/// <summary>
	/// Each char of the three strings becomes two little-endian bytes. Eight bytes form one offset,
	/// and twenty form one SHA-1 digest. Example: 8 chars give 16 bytes, which means two regions
	/// and 40 hash bytes (20 chars).
	/// </summary>
	public static bool VerifyRegions(IntPtr moduleBase, string startOffsets, string endOffsets, string hashes)
	{
		byte[] array = ModuleIntegrityChecker.ToBytes(startOffsets);
		byte[] array2 = ModuleIntegrityChecker.ToBytes(endOffsets);
		byte[] bytes = ModuleIntegrityChecker.ToBytes(hashes);
		byte[] array3 = new byte[20];
		int num = array.Length / 8;

		// Starts false when there are no regions, so an empty offset string fails the check.
		bool flag = num > 0;
		for (int i = 0; i < num; i++)
		{
			long value = BitConverter.ToInt64(array, i * 8);
			long value2 = BitConverter.ToInt64(array2, i * 8);
			// If hashes is too short for num regions, Array.Copy throws ArgumentException.
			Array.Copy(bytes, i * 20, array3, 0, 20);
			long num2 = value2 - value;
			IntPtr baseAddress = ModuleIntegrityChecker.ReadPointer(moduleBase, value);
			Stream stream = null;
			try
			{
				stream = new LimitedStream(new PointerStream(baseAddress), num2);
				byte[] hash = new SHA1CryptoServiceProvider().ComputeHash(stream);
				// Once false, the result stays false, but the remaining regions are still hashed.
				flag = (flag && ModuleIntegrityChecker.BytesEqual(array3, hash));
			}
			finally
			{
				if (stream != null)
				{
					// Closing the LimitedStream also closes the PointerStream it wraps.
					stream.Close();
				}
			}
		}
		return flag;
	}

	/// <summary>
	/// Lengths must match. The loop stops at the first differing byte, and null arguments throw.
	/// </summary>
	public static bool BytesEqual(byte[] first, byte[] second)
	{
		int num = first.Length;
		int num2 = second.Length;
		if (num != num2)
		{
			return false;
		}
		int num3 = (num - 1);
		for (int i = 0; i <= num3; i++)
		{
			if (first[i] != second[i])
			{
				return false;
			}
		}
		return true;
	}

	/// <summary>
	/// Returns IntPtr.Zero when the assembly has no loaded modules or GetHINSTANCE throws. The
	/// ProjectData calls only set and clear the VB error state.
	/// </summary>
	public static IntPtr GetModuleHandle(Assembly assembly)
	{
		Module[] loadedModules = assembly.GetLoadedModules();
		IntPtr zero = IntPtr.Zero;
		try
		{
			if (loadedModules.Length != 0)
			{
				zero = Marshal.GetHINSTANCE(loadedModules[0]);
			}
		}
		catch (Exception ex)
		{
			ProjectData.SetProjectError(ex);
			ProjectData.ClearProjectError();
		}
		return zero;
	}

	/// <summary>
	/// A null text throws NullReferenceException.
	/// </summary>
	private static byte[] ToBytes(string text)
	{
		char[] array = text.ToCharArray();
		byte[] array2 = new byte[array.Length * 2];
		int num = array.Length - 1;
		for (int i = 0; i <= num; i++)
		{
			Array.Copy(BitConverter.GetBytes(array[i]), 0, array2, i * 2, 2);
		}
		return array2;
	}

	private static IntPtr ReadPointer(IntPtr baseAddress, long offset)
	{
		long value = (is64Bit ? baseAddress.ToInt64() : baseAddress.ToInt32()) + offset;
		return new IntPtr(value);
	}

	private static bool is64Bit = (IntPtr.Size == 8);
}
