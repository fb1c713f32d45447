/*
 * GZip-compresses and decompresses byte arrays and UTF-8 strings with SharpZipLib. Both decompress
 * methods stream data through the one 1024-byte buffer held by the instance and collect the output
 * in a MemoryStream.
 */
using System;
using System.IO;
using System.Text;
using ICSharpCode.SharpZipLib.GZip;

namespace SLGBattle
{
	/// <summary>
	///     ZipService
	/// </summary>
	public class ZipService : IZipService
	{
		private readonly byte[] m_buffer = new byte[1024];

		public byte[] CompressString(string sourceString)
		{
			// Null or empty input gives null, not an empty gzip stream.
			if (string.IsNullOrEmpty(sourceString) || sourceString.Length == 0)
			{
				return null;
			}
			var endata = Encoding.UTF8.GetBytes(sourceString);

			using (var ms = new MemoryStream())
			{
				using (var gzip = new GZipOutputStream(ms))
				{
					gzip.Write(endata, 0, endata.Length);
					// Closing the gzip stream writes its trailer into ms before ToArray reads it;
					// MemoryStream.ToArray still works after the stream is closed.
					gzip.Close();
				}
				return ms.ToArray();
			}
		}

		public byte[] Compress(byte[] _data)
		{
			using (var ms = new MemoryStream())
			{
				using (var gzip = new GZipOutputStream(ms))
				{
					// _data must not be null, because nothing checks it before _data.Length.
					gzip.Write(_data, 0, _data.Length);
					gzip.Close();
				}

				return ms.ToArray();
			}
		}

		public string DecompressString(byte[] zippedData)
		{
			// Null or empty input gives an empty string here but null in Decompress.
			if (zippedData == null || zippedData.Length == 0)
			{
				return string.Empty;
			}
			Array.Clear(m_buffer, 0, m_buffer.Length);
			using (var ms = new MemoryStream(zippedData))
			{
				using (var gzipStream = new GZipInputStream(ms))
				{
					using (var outputStream = new MemoryStream())
					{
						var readCount = 0;
						while (true)
						{
							// Each pass reads up to 1024 bytes until Read returns 0, e.g. 2500
							// decompressed bytes take passes of 1024, 1024 and 452.
							readCount = gzipStream.Read(m_buffer, 0, m_buffer.Length);
							if (readCount <= 0)
							{
								break;
							}
							outputStream.Write(m_buffer, 0, readCount);
						}
						return Encoding.UTF8.GetString(outputStream.ToArray());
					}
				}
			}
		}

		public byte[] Decompress(byte[] zippedData)
		{
			if (zippedData == null || zippedData.Length == 0)
			{
				return null;
			}
			Array.Clear(m_buffer, 0, m_buffer.Length);
			using (var ms = new MemoryStream(zippedData))
			{
				using (var gzipStream = new GZipInputStream(ms))
				{
					using (var outputStream = new MemoryStream())
					{
						var readCount = 0;
						while (true)
						{
							readCount = gzipStream.Read(m_buffer, 0, m_buffer.Length);
							if (readCount <= 0)
							{
								break;
							}
							outputStream.Write(m_buffer, 0, readCount);
						}
						return outputStream.ToArray();
					}
				}
			}
		}
	}
}
