using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using System.Security;

/// <summary>
/// Caps reads from an inner stream at a fixed number of bytes, and owns that stream.
/// </summary>
public sealed class LimitedStream : Stream, IDisposable
{
	private Stream innerStream;
	private long limit;
	private long position;

	public LimitedStream(Stream inner, long length)
	{
		this.innerStream = inner;
		this.limit = length;
		this.position = 0L;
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

	public override long Length
	{
		get
		{
			long result;
			result = this.limit;

			return result;
		}
	}

	public override long Position
	{
		get
		{
			long result;
			if (this.innerStream == null)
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
	/// A closed stream throws here. Once the limit is reached, 0 is passed down and 0 is returned
	/// as end of stream.
	/// </summary>
	public override int Read(byte[] buffer, int offset, int count)
	{
		if (this.innerStream == null)
		{
			throw new ObjectDisposedException("stream", "Stream is closed");
		}

		int toRead = count;
		long remaining = this.limit - this.position;
		// Example: with limit 100, position 96 and count 4096, only 4 bytes are requested.
		if (toRead > remaining)
		{
			toRead = (int)remaining;
		}

		int read = this.innerStream.Read(buffer, offset, toRead);
		// The position advances by what the inner stream actually returned, which may be less than
		// requested.
		this.position += read;

		return read;
	}

	public override int ReadByte()
	{
		int result;
		if (this.innerStream == null)
		{
			throw new ObjectDisposedException("stream", "Stream is closed");
		}

		// Returns -1 at the limit without touching the inner stream.
		if (this.position >= this.limit)
		{
			result = -1;
		}
		else
		{
			result = this.innerStream.ReadByte();
			// Only a byte actually read moves the position; the inner stream's end gives -1.
			if (result != -1)
			{
				this.position += 1L;
			}
		}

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

	/// <summary>
	/// Closing this also closes the inner stream. Nulling it in finally makes every later Read,
	/// ReadByte or Position get throw ObjectDisposedException.
	/// </summary>
	public override void Close()
	{
		try
		{
			if (this.innerStream != null)
			{
				this.innerStream.Close();
			}
		}
		finally
		{
			this.innerStream = null;
			base.Close();
		}
	}
}
