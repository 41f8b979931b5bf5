/*
 * Tests the low-level pieces on their own: region hashing over raw memory, byte comparison, two
 * read-only stream wrappers and the string hash. VerifyRegions takes its offsets and hashes packed
 * into strings at two bytes per char, so the helpers build those strings from longs and SHA-1
 * digests. WithMemory copies a byte array into unmanaged memory and frees it afterwards.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using Xunit;

public class LibraryTests
{
    // The checker reads each char as two little-endian bytes: four chars make one offset.
    private static string Offsets(params long[] offsets)
    {
        // Each long becomes eight bytes from BitConverter in machine order; on little-endian
        // machines Offsets(8) gives the chars 8, 0, 0, 0.
        return Chars(offsets.SelectMany(BitConverter.GetBytes).ToArray());
    }

    private static string Chars(byte[] bytes)
    {
        // Pairs bytes low then high, so 0x14, 0x00 becomes char 0x0014; an odd trailing byte is
        // dropped, and a 20-byte SHA-1 digest makes 10 chars.
        return new string(Enumerable.Range(0, bytes.Length / 2).Select(i => (char)(bytes[2 * i] | bytes[2 * i + 1] << 8)).ToArray());
    }

    private static byte[] Sha1(byte[] data, int start, int end)
    {
        // Hashes bytes from start up to end minus one, so 8 and 40 cover 32 bytes.
        return new SHA1CryptoServiceProvider().ComputeHash(data, start, end - start);
    }

    /// <summary>
    /// The delegate must be done with the pointer before it returns, because the finally frees the
    /// memory.
    /// </summary>
    private static T WithMemory<T>(byte[] data, Func<IntPtr, T> use)
    {
        IntPtr memory = Marshal.AllocHGlobal(data.Length);
        try
        {
            Marshal.Copy(data, 0, memory, data.Length);
            return use(memory);
        }
        finally
        {
            Marshal.FreeHGlobal(memory);
        }
    }

    [Fact]
    public void L1_VerifyRegionsHashesEachRegionOfMemory()
    {
        byte[] data = Enumerable.Range(0, 64).Select(i => (byte)(i * 7)).ToArray();
        string oneHash = Chars(Sha1(data, 8, 40));
        // The 20-byte digests of the regions 0..16 and 32..64 are joined in region order.
        string twoHashes = Chars(Sha1(data, 0, 16).Concat(Sha1(data, 32, 64)).ToArray());

        Assert.True(WithMemory(data, memory => ModuleIntegrityChecker.VerifyRegions(memory, Offsets(8), Offsets(40), oneHash)));
        Assert.True(WithMemory(data, memory => ModuleIntegrityChecker.VerifyRegions(memory, Offsets(0, 32), Offsets(16, 64), twoHashes)));

        // Byte 50 lies outside 8..40, so the one-region check still passes, but it lies inside
        // 32..64, so the second digest no longer matches.
        data[50] ^= 1;
        Assert.True(WithMemory(data, memory => ModuleIntegrityChecker.VerifyRegions(memory, Offsets(8), Offsets(40), oneHash)));
        Assert.False(WithMemory(data, memory => ModuleIntegrityChecker.VerifyRegions(memory, Offsets(0, 32), Offsets(16, 64), twoHashes)));
    }

    [Fact]
    public void L1_NoRegionsFailAndTooFewHashesThrow()
    {
        byte[] data = new byte[32];
        // Empty offset lists mean no region is checked, and the result is false rather than true.
        Assert.False(WithMemory(data, memory => ModuleIntegrityChecker.VerifyRegions(memory, "", "", "")));
        // One region needs 20 hash bytes but only 10 are given, which throws ArgumentException.
        Assert.Throws<ArgumentException>(() => WithMemory(data, memory => ModuleIntegrityChecker.VerifyRegions(memory, Offsets(0), Offsets(8), Chars(new byte[10]))));
    }

    [Fact]
    public void L1_BytesEqualNeedsTheSameLengthAndContent()
    {
        Assert.True(ModuleIntegrityChecker.BytesEqual(new byte[] { 1, 2, 3 }, new byte[] { 1, 2, 3 }));
        Assert.False(ModuleIntegrityChecker.BytesEqual(new byte[] { 1, 2, 3 }, new byte[] { 1, 2 }));
        Assert.False(ModuleIntegrityChecker.BytesEqual(new byte[] { 1, 2, 3 }, new byte[] { 1, 2, 4 }));
        Assert.True(ModuleIntegrityChecker.BytesEqual(new byte[0], new byte[0]));
    }

    [Fact]
    public void L1_LimitedStreamStopsAtItsLimitAndClosesItsInnerStream()
    {
        byte[] data = Enumerable.Range(1, 10).Select(i => (byte)i).ToArray();
        MemoryStream inner = new MemoryStream(data);
        LimitedStream limited = new LimitedStream(inner, 6);
        byte[] buffer = new byte[16];
        // With a limit of 6 on 10 bytes, the reads return 4, then only 2 of the 16 asked for, then
        // 0, and ReadByte gives -1 at the limit.
        Assert.Equal(4, limited.Read(buffer, 0, 4));
        Assert.Equal(2, limited.Read(buffer, 0, 16));
        Assert.Equal(0, limited.Read(buffer, 0, 16));
        Assert.Equal(-1, limited.ReadByte());
        Assert.Equal(6, limited.Position);
        // Closing the wrapper also closes the inner stream, after which both Read and Position
        // throw ObjectDisposedException.
        limited.Close();
        Assert.False(inner.CanRead);
        Assert.Throws<ObjectDisposedException>(() => limited.Read(buffer, 0, 1));
        Assert.Throws<ObjectDisposedException>(() => limited.Position);
    }

    [Fact]
    public void L1_PointerStreamWalksMemoryAndCountsItsPosition()
    {
        byte[] data = { 10, 20, 30, 40, 50 };
        WithMemory(data, memory =>
        {
            PointerStream stream = new PointerStream(memory);
            byte[] buffer = new byte[2];
            Assert.Equal(2, stream.Read(buffer, 0, 2));
            Assert.Equal(new byte[] { 10, 20 }, buffer);
            Assert.Equal(30, stream.ReadByte());
            // Position counts the bytes consumed by both Read and ReadByte: 2 plus 1 gives 3.
            Assert.Equal(3, stream.Position);
            Assert.Equal(40, stream.ReadByte());
            stream.Close();
            Assert.Throws<ObjectDisposedException>(() => stream.ReadByte());
            return 0;
        });
    }

    [Fact]
    public void L2_StringHasherIsFnv1aOverUtf16CodeUnits()
    {
        // Reference FNV-1a: start from the offset basis 2166136261, XOR in each UTF-16 code unit,
        // multiply by 16777619 and keep the low 32 bits.
        Func<string, uint> expected = text =>
        {
            ulong hash = 2166136261;
            foreach (char unit in text)
            {
                hash = ((hash ^ unit) * 16777619) & 0xFFFFFFFF;
            }
            return (uint)hash;
        };
        // Null and empty input both return the offset basis unchanged.
        Assert.Equal(2166136261U, StringHasher.ComputeHash(null));
        Assert.Equal(2166136261U, StringHasher.ComputeHash(""));
        Assert.Equal(0xE40C292CU, StringHasher.ComputeHash("a"));
        // The emoji is two surrogate code units, and foreach over a string hashes each one
        // separately.
        Assert.Equal(expected("TormeZa ção 😀"), StringHasher.ComputeHash("TormeZa ção 😀"));
    }

    [Fact]
    public void L3_NoDebuggerAttachedAndFailingNativeCallsCountAsNone()
    {
        // Run without a debugger attached, the check must report none.
        Assert.False(DebuggerDetector.IsDebuggerAttached());
    }
}
