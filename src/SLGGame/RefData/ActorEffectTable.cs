/*
 * Keeps actor effect rows from a FlatBuffers file in static state and answers lookups by position
 * and by Id. Unity calls Register before the first scene, and CLRefDataModule receives the
 * instance. Init loads the bytes into _m_RefData and copies each row into _DataDic keyed by Id.
 * The index accessor reads the buffer, the key accessor reads the dictionary, and both send
 * failures to FakeData.
 */
using UnityEngine;
using System.Collections.Generic;
using FlatBuffers;

namespace SLGGame.RefData
{

	/// <summary>
	/// Loads ActorEffect.bytes and indexes rows by Id in a dictionary. Misses log an error and return row 0.
	/// </summary>
	public class ActorEffectTable : IRefData
	{
	    private static string dataFile = "ActorEffect.bytes";
	    private static ActorEffectRefData	_m_RefData;
	    private static Dictionary<int, ActorEffect> _DataDic = new Dictionary<int, ActorEffect>();
	    private static ActorEffect _m_FakeData;

		private static bool isLoaded = false;
		private static ActorEffectTable _m_instace;
		public static bool IsLoaded {
			get { return isLoaded; }
		}

		/// <summary>
		/// Answers from _DataDic, so an Id whose later rows were skipped as duplicates still
		/// returns true.
		/// </summary>
		public static bool ContainsKey(int _key)
		{
			if (_m_RefData.ByteBuffer == null)
			{
				return false;
			}
		    return _DataDic.ContainsKey(_key);
		}

		public static ActorEffect ActorEffectsByKey(int _key)
		{
			if (_m_RefData.ByteBuffer == null) {
			} else if (_DataDic.ContainsKey(_key)) {
				return _DataDic[_key];
			}

		    Debug.LogErrorFormat(" key = {0} 的数据不存在",_key);
		    return FakeData();
		}

		public static int Count
		{
			get 
			{
			    int ret = 0;
				if (_m_RefData.ByteBuffer != null)
				{
					ret = _m_RefData.ActorEffectsLength;
		        }
		        return ret;
			}
		}

		/// <summary>
		/// An index at or past the row count, or a call before loading, logs an error and returns
		/// row 0. With 4 rows, index 4 takes that path.
		/// </summary>
		public static ActorEffect ActorEffects(int _index)
		{
			if (_m_RefData.ByteBuffer == null) {
			} else if (_index >= _m_RefData.ActorEffectsLength) {
			} else {		
	            // The buffer hands rows back as nullable structs; a non-null one is unwrapped and
	            // returned.
	            ActorEffect? ret = _m_RefData.ActorEffects(_index);
	            if(ret != null)
	            {
	                return (ActorEffect)ret;
	            }
			}

		    Debug.LogErrorFormat(" 下标 = {0} 的数据不存在", _index);
		    return FakeData();
		}
		
		/// <summary>
		/// Row 0 is read once and then reused. At least one loaded row is required.
		/// </summary>
		private static ActorEffect FakeData()
		{
		    if (_m_FakeData.ByteBuffer != null)
		    {
		        return _m_FakeData;
		    }

		    ActorEffect? ret = _m_RefData.ActorEffects(0);
            _m_FakeData = (ActorEffect)ret;
            return (ActorEffect)ret;
		}

		#region RefData

        [RuntimeInitializeOnLoadMethod(RuntimeInitializeLoadType.BeforeSceneLoad)]
        public static void Register()
        {
            _m_instace = new ActorEffectTable ();
            CLRefDataModule.AddRefData(_m_instace);
        }

		private static void LoadData()
		{
            byte[] byteData = CLRefDataModule.GetFlatBuffersData(dataFile);
            if (byteData == null)
                return;

            ByteBuffer bb = new ByteBuffer(byteData);
            _m_RefData = ActorEffectRefData.GetRootAsActorEffectRefData(bb);

            // The loop bound comes from the buffer, not from _DataDic, so skipped duplicates do
            // not shorten it.
            int _DataNum = Count;
            for (int dataIndex = 0; dataIndex < _DataNum; ++dataIndex)
            {
                ActorEffect _tmp = ActorEffects(dataIndex);
                if (_DataDic.ContainsKey(_tmp.Id))
                {
                    Debug.LogFormat("{0} Key重复!", _tmp.Id);
                    continue;
                }
                _DataDic.Add(_tmp.Id, _tmp);
            }
			// Stays false when GetFlatBuffersData returned null, since that path returns before
			// here.
			isLoaded = true;
		}

		public void Init()
		{
			LoadData();
		}

		#endregion
	}
}
