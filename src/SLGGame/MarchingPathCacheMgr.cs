/*
 * Hands out marching-path GameObjects from a MarchingPathGoCache and records, per player ID, which
 * team each handed-out object belongs to. popItem takes an object from the cache and appends a
 * team and object entry to that player's list. GetDicMarchingPathGoCacheItem finds the object
 * again by player and team, and pushBack2DCacheItem returns it to the cache and drops the entry.
 * The lazily created singleton holds all of this state. discard empties both the map and the cache
 * and nulls the instance, so the next access builds a fresh one.
 */
using System.Collections.Generic;
using UnityEngine;
using FlyingWormConsole3.LiteNetLib.Utils;
using SLGServer;
using ClientServerCommon;
using GC2GS;
using SLGCommon;
using GS2U3D;
using DG.Tweening;

namespace SLGGame
{
	public partial class MarchingPathItem
	{
		public int TeamIndex;// 军团编号
		public GameObject Item;
	}

	/// <summary>
	/// MarchingPath
	/// </summary>
	public partial class MarchingPathCacheMgr
	{
		private MarchingPathGoCache _m_MarchingPathGoCache;
		/// <summary>
		/// Built when the type is first used; the constructor reads SLGGameCommonInfo.instance.obj,
		/// so that must already be set by then.
		/// </summary>
		private static MarchingPathCacheMgr _g_instance = new MarchingPathCacheMgr();
		private Dictionary<long, List<MarchingPathItem>> _m_DicMarchingPathGoCache;

		public MarchingPathCacheMgr()
		{
			_m_MarchingPathGoCache = new MarchingPathGoCache();
			_m_MarchingPathGoCache.init(SLGGameCommonInfo.instance.obj.NewmarchingPathGo);
			_m_DicMarchingPathGoCache = new Dictionary<long, List<MarchingPathItem>>();
		}

		public static MarchingPathCacheMgr instance
		{
			get
			{
				// 自动补全
				if (_g_instance == null)
				{
					_g_instance = new MarchingPathCacheMgr();
				}

				return _g_instance;
			}
		}
		public GameObject GetDicMarchingPathGoCacheItem(long _playerID, int _teamID)
		{
			int i = 0;
			if(_m_DicMarchingPathGoCache.ContainsKey(_playerID))
			{
				for(i = 0; i < _m_DicMarchingPathGoCache[_playerID].Count;i++)
				{
					// popItem never checks for an existing entry, so a team can have several; this
					// returns the first one added, while pushBack2DCacheItem scans from the end.
					if(_teamID == _m_DicMarchingPathGoCache[_playerID][i].TeamIndex)
					{
						return _m_DicMarchingPathGoCache[_playerID][i].Item;
					}
				}
			}
			return null;
		}

		public GameObject popItem(long _playerID,int _teamID)
		{
			GameObject go = _m_MarchingPathGoCache.popItem();
			MarchingPathItem mMarchingPathItem = new MarchingPathItem();
			mMarchingPathItem.TeamIndex = _teamID;
			mMarchingPathItem.Item = go;
			if (!_m_DicMarchingPathGoCache.ContainsKey(_playerID))
			{
				List<MarchingPathItem> mMarchingPathItemList = new List<MarchingPathItem>();

				mMarchingPathItemList.Add(mMarchingPathItem);
				_m_DicMarchingPathGoCache.Add(_playerID, mMarchingPathItemList);
			}
			else
			{
				_m_DicMarchingPathGoCache[_playerID].Add(mMarchingPathItem);
			}
			return go;
		}

		/// <summary>
		/// The object goes back to the pool whether or not a matching entry exists; only the last
		/// entry for the team that holds this object is removed.
		/// </summary>
		public void pushBack2DCacheItem(GameObject _go,long _playerID,int _teamID)
		{
			_m_MarchingPathGoCache.pushBackCacheItem(_go);
			if (_m_DicMarchingPathGoCache.ContainsKey(_playerID))
			{
				for (int i = _m_DicMarchingPathGoCache[_playerID].Count - 1; i >= 0; i--)
				{
					if (_m_DicMarchingPathGoCache[_playerID][i].TeamIndex == _teamID && _m_DicMarchingPathGoCache[_playerID][i].Item == _go)
					{
						_m_DicMarchingPathGoCache[_playerID].Remove(_m_DicMarchingPathGoCache[_playerID][i]);
						break;
					}
				}
			}
		}

		public void discard()
		{
			_m_DicMarchingPathGoCache.Clear();
			_m_MarchingPathGoCache.discard();
			// After this the instance getter creates a new manager, which runs init on a new
			// MarchingPathGoCache.
			_g_instance = null;
		}
	}
}
