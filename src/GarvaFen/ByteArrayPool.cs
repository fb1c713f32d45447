/*
 * Keeps returned arrays of one fixed length on a stack and hands them back last in, first out, or
 * allocates a new array of that length when the stack is empty.
 */
using System.Collections.Generic;
using System;


namespace GarvaFen
{
	/// <summary>
	/// byte[]的缓存池。
	/// 注：此池会占用内存，在不用的时候应该销毁掉
	/// </summary>
	internal sealed class ByteArrayPool
	{
        // 栈内存储缓存对象
        private readonly Stack<byte[]> _m_baPool = new Stack<byte[]>();
        // 缓存数组长度
        private readonly int _m_Length;

        public ByteArrayPool(int _length)
        {
            _m_Length = _length;
        }

        /// <summary>
        /// 取得数组
        /// </summary>
        /// <returns></returns>
        public byte[] Get()
        {
            if (_m_baPool.Count > 0)
            {
                byte[] _ba = _m_baPool.Pop();
                // Clearing sets every element of a reused array back to zero, so it matches a
                // freshly allocated one.
                Array.Clear(_ba, 0, _ba.Length); //清空
                return _ba;
            }
            return new byte[_m_Length];
        }

        /// <summary>
        /// 回收数组
        /// </summary>
        /// <param name="_ba">回收数组</param>
        public void Push(byte[] _ba)
        {
            if (_m_baPool == null)
                return;
            // The length is not checked here; ByteArrayCache picks the pool by the array's Length,
            // which keeps each stack uniform.
            _m_baPool.Push(_ba);
        }
    }
}
