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
		byte[] starts = ModuleIntegrityChecker.ToBytes(startOffsets);
		byte[] ends = ModuleIntegrityChecker.ToBytes(endOffsets);
		byte[] hashBytes = ModuleIntegrityChecker.ToBytes(hashes);
		byte[] expected = new byte[20];
		int regionCount = starts.Length / 8;

		// Starts false when there are no regions, so an empty offset string fails the check.
		bool verified = regionCount > 0;
		for (int i = 0; i < regionCount; i++)
		{
			long start = BitConverter.ToInt64(starts, i * 8);
			long end = BitConverter.ToInt64(ends, i * 8);
			// If hashes is too short for the regions, Array.Copy throws ArgumentException.
			Array.Copy(hashBytes, i * 20, expected, 0, 20);
			long length = end - start;
			IntPtr baseAddress = ModuleIntegrityChecker.ReadPointer(moduleBase, start);
			Stream stream = null;
			try
			{
				stream = new LimitedStream(new PointerStream(baseAddress), length);
				byte[] hash = new SHA1CryptoServiceProvider().ComputeHash(stream);
				// Once false, the result stays false, but the remaining regions are still hashed.
				verified = (verified && ModuleIntegrityChecker.BytesEqual(expected, hash));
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
		return verified;
	}

	/// <summary>
	/// Lengths must match. The loop stops at the first differing byte, and null arguments throw.
	/// </summary>
	public static bool BytesEqual(byte[] first, byte[] second)
	{
		int firstLength = first.Length;
		int secondLength = second.Length;
		if (firstLength != secondLength)
		{
			return false;
		}
		int lastIndex = (firstLength - 1);
		for (int i = 0; i <= lastIndex; i++)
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
		IntPtr handle = IntPtr.Zero;
		try
		{
			if (loadedModules.Length != 0)
			{
				handle = Marshal.GetHINSTANCE(loadedModules[0]);
			}
		}
		catch (Exception ex)
		{
			ProjectData.SetProjectError(ex);
			ProjectData.ClearProjectError();
		}
		return handle;
	}

	/// <summary>
	/// A null text throws NullReferenceException.
	/// </summary>
	private static byte[] ToBytes(string text)
	{
		char[] chars = text.ToCharArray();
		byte[] bytes = new byte[chars.Length * 2];
		int lastIndex = chars.Length - 1;
		for (int i = 0; i <= lastIndex; i++)
		{
			Array.Copy(BitConverter.GetBytes(chars[i]), 0, bytes, i * 2, 2);
		}
		return bytes;
	}

	private static IntPtr ReadPointer(IntPtr baseAddress, long offset)
	{
		long value = (is64Bit ? baseAddress.ToInt64() : baseAddress.ToInt32()) + offset;
		return new IntPtr(value);
	}

	private static bool is64Bit = (IntPtr.Size == 8);
}
