/*
 * Static pool of download byte buffers, kept on a stack. Get reuses a pooled array or allocates a
 * new 262144-byte one, and Push hands an array back.
 */
using System.Collections.Generic;

namespace GarvaFen
{
    /// <summary>
    /// 下载用缓冲区缓存池
    /// </summary>
    public static class CLDownloadBufferPool
    {
        private static readonly Stack<byte[]> _m_baPool = new Stack<byte[]>();
        private static readonly int _m_cacheSize = 262144;
        
        public static byte[] Get()
        {
            byte[] ba = null;
            if ( _m_baPool.Count != 0)
            {
                ba = _m_baPool.Pop();
                // Zeroing keeps bytes from an earlier download out of the next caller's buffer.
                System.Array.Clear(ba, 0, ba.Length);
            }
            else
            {
                ba = new byte[_m_cacheSize];
            }
            return ba;
        }

        public static void Push(byte[] _ba)
        {
            if (_m_baPool == null) { return; }
            // The length is not checked, so Get returns whatever array was pushed last.
            _m_baPool.Push(_ba);
        }

        public static void Clear()
        {
            _m_baPool.Clear();
        }
    }
}
