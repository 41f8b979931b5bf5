using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Security;

/// <summary>
/// Forward-only read stream over unmanaged memory. It has no length or end, so it must be wrapped
/// in something that bounds the read.
/// </summary>
public sealed class PointerStream : Stream, IDisposable
{
	private long position;
	private bool closed;
	private IntPtr pointer;
	private bool is64Bit;

	public PointerStream(IntPtr start)
	{
		this.is64Bit = (IntPtr.Size == 8);
		this.position = 0L;
		this.pointer = start;
	}

	public override bool CanRead
	{
		get
		{
			return true;
		}
	}

	public override bool CanSeek
	{
		get
		{
			return false;
		}
	}

	public override bool CanWrite
	{
		get
		{
			return false;
		}
	}

	/// <summary>
	/// Length always throws, so consumers must read until Read returns 0 rather than ask for the
	/// size.
	/// </summary>
	public override long Length
	{
		get
		{
			throw new NotSupportedException("Seek not supported");
		}
	}

	public override long Position
	{
		get
		{
			long result;
			if (this.closed)
			{
				throw new ObjectDisposedException("stream", "Stream is closed");
			}

			result = this.position;

			return result;
		}
		set
		{
			throw new NotSupportedException("Seek not supported");
		}
	}

	public override void Flush()
	{
	}

	/// <summary>
	/// No bounds check is made. It always reports count bytes read, so a reader with no limit would
	/// never see end of stream.
	/// </summary>
	public override int Read(byte[] buffer, int offset, int count)
	{
		if (this.closed)
		{
			throw new ObjectDisposedException("stream", "Stream is closed");
		}
		// A count of 0 copies nothing and returns 0. That is how a bounding wrapper signals the
		// end.
		Marshal.Copy(this.pointer, buffer, offset, count);
		this.bytesMovidos(count);

		return count;
	}

	public override int ReadByte()
	{
		if (this.closed)
		{
			throw new ObjectDisposedException("stream", "Stream is closed");
		}
		byte result = Marshal.ReadByte(this.pointer);
		this.bytesMovidos(1);
		return result;
	}

	public override long Seek(long offset, SeekOrigin origin)
	{
		throw new NotSupportedException("Seek not supported");
	}

	public override void SetLength(long value)
	{
		throw new NotSupportedException("Seek not supported");
	}

	public override void Write(byte[] buffer, int offset, int count)
	{
		throw new NotSupportedException("Writing not supported");
	}

	public override void Close()
	{
		this.closed = true;
		base.Close();
	}

	/// <summary>
	/// Position counts the bytes handed out.
	/// </summary>
	private void bytesMovidos(int count)
	{
		this.position += count;
		long value = ((this.is64Bit ? pointer.ToInt64() : pointer.ToInt32()) + (long)count);
		this.pointer = new IntPtr(value);
	}
}
