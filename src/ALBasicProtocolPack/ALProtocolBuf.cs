using System;
using System.Text;
using GarvaFen;

namespace ALBasicProtocolPack
{
    /// <summary>
    /// Byte buffer that every message writes its body into and reads it back from.
    /// Numbers are big-endian (short 2, int 4, long 8, float 4 bytes IEEE 754).
    /// A string is a 2-byte unsigned length of its UTF-8 bytes, then the bytes; null is written as
    /// an empty string. A byte block is a 4-byte length, then the bytes; null is written as length 0.
    /// Sizes agree with ALProtocolCommon. Writing grows the buffer if a size was counted short;
    /// reading past the written end throws ProtocolException, so a cut frame never reads as a message.
    /// </summary>
    public class ALProtocolBuf
    {
        /// <summary> main order byte and sub order byte in front of every body </summary>
        public const int PROTOCOL_HEAD_LENGTH = 2;

        private byte[] _m_buf;
        /// <summary> end of the written bytes </summary>
        private int _m_iWritePos;
        private int _m_iReadPos;

        public static ALProtocolBuf allocate(int _size)
        {
            return new ALProtocolBuf(new byte[_size < 0 ? 0 : _size], 0);
        }

        /// <summary> wraps received bytes: all of them can be read </summary>
        public ALProtocolBuf(byte[] _data)
            : this(_data ?? new byte[0], _data == null ? 0 : _data.Length)
        {
        }

        private ALProtocolBuf(byte[] _data, int _writePos)
        {
            _m_buf = _data;
            _m_iWritePos = _writePos;
            _m_iReadPos = 0;
        }

        /// <summary> bytes left to read </summary>
        public int remaining()
        {
            return _m_iWritePos - _m_iReadPos;
        }

        /// <summary> the written bytes (the backing array itself when it is exactly full) </summary>
        public byte[] getBuf()
        {
            if (_m_buf == null)
                return null;
            if (_m_iWritePos == _m_buf.Length)
                return _m_buf;
            byte[] ret = new byte[_m_iWritePos];
            Buffer.BlockCopy(_m_buf, 0, ret, 0, _m_iWritePos);
            return ret;
        }

        public void discard()
        {
            _m_buf = null;
            _m_iWritePos = 0;
            _m_iReadPos = 0;
        }

        private void _ensureWrite(int _len)
        {
            if (_m_buf == null)
                throw new ProtocolException("write to a discarded protocol buffer");
            int need = _m_iWritePos + _len;
            if (need <= _m_buf.Length)
                return;
            int newSize = Math.Max(need, _m_buf.Length * 2);
            byte[] nb = new byte[newSize];
            Buffer.BlockCopy(_m_buf, 0, nb, 0, _m_iWritePos);
            _m_buf = nb;
        }

        private int _takeRead(int _len)
        {
            if (_m_buf == null)
                throw new ProtocolException("read from a discarded protocol buffer");
            if (_len < 0 || _m_iReadPos + _len > _m_iWritePos)
                throw new ProtocolException("protocol buffer too short: need " + _len + " bytes at " + _m_iReadPos + ", have " + remaining());
            int pos = _m_iReadPos;
            _m_iReadPos += _len;
            return pos;
        }

        public void put(byte _b)
        {
            _ensureWrite(1);
            _m_buf[_m_iWritePos++] = _b;
        }

        public byte get()
        {
            return _m_buf[_takeRead(1)];
        }


        public void putShort(short _v)
        {
            _ensureWrite(2);
            _m_buf[_m_iWritePos++] = (byte)(_v >> 8);
            _m_buf[_m_iWritePos++] = (byte)_v;
        }

        public short getShort()
        {
            int p = _takeRead(2);
            return (short)((_m_buf[p] << 8) | _m_buf[p + 1]);
        }

        public void putInt(int _v)
        {
            _ensureWrite(4);
            _m_buf[_m_iWritePos++] = (byte)(_v >> 24);
            _m_buf[_m_iWritePos++] = (byte)(_v >> 16);
            _m_buf[_m_iWritePos++] = (byte)(_v >> 8);
            _m_buf[_m_iWritePos++] = (byte)_v;
        }

        public int getInt()
        {
            int p = _takeRead(4);
            return (_m_buf[p] << 24) | (_m_buf[p + 1] << 16) | (_m_buf[p + 2] << 8) | _m_buf[p + 3];
        }

        public void putLong(long _v)
        {
            putInt((int)(_v >> 32));
            putInt((int)_v);
        }

        public long getLong()
        {
            long hi = getInt();
            long lo = (uint)getInt();
            return (hi << 32) | lo;
        }

        public void putFloat(float _v)
        {
            putInt(BitConverter.SingleToInt32Bits(_v));
        }

        public float getFloat()
        {
            return BitConverter.Int32BitsToSingle(getInt());
        }


        public void putString(string _s)
        {
            byte[] bytes = string.IsNullOrEmpty(_s) ? new byte[0] : Encoding.UTF8.GetBytes(_s);
            if (bytes.Length > ALProtocolCommon.MAX_STRING_BYTES)
                throw new ProtocolException("string too long for the protocol: " + bytes.Length + " bytes");
            putShort((short)bytes.Length);
            _putBytes(bytes);
        }

        public string getString()
        {
            int len = getShort() & 0xFFFF;
            int p = _takeRead(len);
            return Encoding.UTF8.GetString(_m_buf, p, len);
        }

        public void putByteBuffer(byte[] _bytes)
        {
            if (_bytes == null)
            {
                putInt(0);
                return;
            }
            putInt(_bytes.Length);
            _putBytes(_bytes);
        }

        public byte[] getByteBuffer()
        {
            int len = getInt();
            int p = _takeRead(len);
            byte[] ret = new byte[len];
            Buffer.BlockCopy(_m_buf, p, ret, 0, len);
            return ret;
        }

        private void _putBytes(byte[] _bytes)
        {
            _ensureWrite(_bytes.Length);
            Buffer.BlockCopy(_bytes, 0, _m_buf, _m_iWritePos, _bytes.Length);
            _m_iWritePos += _bytes.Length;
        }
    }
}
