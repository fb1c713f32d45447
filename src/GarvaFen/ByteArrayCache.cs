/*
 * Hands out byte arrays through a singleton that keeps one ByteArrayPool for each exact length,
 * creating a pool the first time a length is asked for or returned. Get and Push both run under a
 * lock on one shared object, find the pool by the array length, and add to running totals of bytes
 * and calls. Reset empties the pool map and drops the singleton, so the next Instance call builds
 * a fresh, empty cache.
 */
using System.Collections.Generic;


namespace GarvaFen
{
	/// <summary>
	/// byte[]缓存池，可以调用Get获取一个数组回需求则调用Push还回。
	/// 解压，序列化等操作很多时候靠new byte[]得到一个临时数组，用完被丢弃而被gc清理。这里为了避免造成byte[]的不必要的gc，通过此类，我们可以缓存一些常用长度的数组，平时我们只需要Get，需要时Push即可，而不需要担心内存的分配和释放
	/// 可通过Reset释放缓存的byte[]对象及单例引用
	/// </summary>
	public sealed class ByteArrayCache
	{
	    // 记录缓存池
		private readonly Dictionary<int, ByteArrayPool> _m_Cache =
			new Dictionary<int, ByteArrayPool>();

		/// <summary>
		/// Running totals of bytes and calls handed out by Get and taken back by Push.
		/// </summary>
		private int _m_allocateLength;
		private int _m_deallocateLength;
		private int _m_allocateCount;
		private int _m_deallocateCount;

		/// <summary>
		/// ByteArrayCache的单例对象
		/// </summary>
		public static ByteArrayCache Instance
		{
			get
			{
				// The instance is created on first access and created again after Reset has
				// cleared it.
				if (__instance == null)
				{
					__instance = new ByteArrayCache();
				}
				return __instance;
			}
		}

        // 单例
        private static ByteArrayCache __instance;

        private object o = new object();

        private ByteArrayCache()
		{

		}

        /// <summary>
        /// 根据数组长度取得数组池。并建立对应长度的数组池对象
        /// </summary>
        /// <returns>The array pool.</returns>
        /// <param name="_length">Length.</param>
        private ByteArrayPool GetByteArrayPool(int _length)
		{
			ByteArrayPool _baPool = null;
			// A length seen for the first time, whether from Get or Push, gets a new empty pool
			// that stays in the map until Reset.
			if(!_m_Cache.TryGetValue(_length,out _baPool))
			{
				_baPool = new ByteArrayPool(_length);

				_m_Cache.Add(_length, _baPool);
			}
			return _baPool;
		}
		
		/// <summary>
		/// 获得一个指定长度的byte[]
		/// </summary>
		/// <param name="_length">Length.</param>
		public byte[] Get(int _length)
		{
			lock(o)
			{
				// A zero or negative length returns null before any pool is created or any counter
				// changes.
				if(_length <= 0)
				{
					return null;
				}

				ByteArrayPool _baPool = this.GetByteArrayPool(_length);
				byte[] _ba = _baPool.Get();
				
				_m_allocateLength += _length;
				_m_allocateCount++;

				return _ba;
			}
		}

		/// <summary>
		/// 收集一个指定长度的byte[]返回池内。如果传入池的byte[]为空或者长度为0将视为无效数据，没有任何操作
		/// </summary>
		/// <param name="_ba">回收的数组</param>
		public void Push(byte[] _ba)
		{
			lock(o)
			{
				if (_ba == null)
				{
					return;
				}
				if (_ba.Length == 0)
				{
					return;
				}

				ByteArrayPool _baPool = this.GetByteArrayPool(_ba.Length);
				if (_baPool != null)
				{
					_baPool.Push(_ba);
					
					_m_deallocateLength += _ba.Length;
					_m_deallocateCount++;
				}
			}
		}

		/// <summary>
		/// 重置缓存池
		/// </summary>
        public void Reset()
		{
            _m_Cache.Clear();

            __instance = null;
        }
	}
}
