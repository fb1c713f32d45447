/*
 * Owns the pools behind in-world health bars and special damage tips. After the window loads, it
 * makes one blood-bar cache for each of the self-hero and enemy-hero templates and one tip cache
 * per tip template, and these live until discard. Callers pop a bar by actor type and relation and
 * later push it back, with the relation stored on the bar picking the same cache. Tips are popped
 * per tip type, placed at a world position and handed their cache. refreshWnd refreshes every tip
 * currently in use.
 */
using GarvaFen;
using LRCommon;
using SLGBattle;
using SLGGame.RefData;
using System.Collections.Generic;
using UnityEngine;
using XLua;

namespace SLGGame
{
	[Hotfix]
	public partial class WCGGGUIWndBlood : SLGBasicUIWnd<WCGGGUIWndBlood, WCGGGUIMonoBlood>
	{
		public WCGGGUIWndBlood() : base(GarvaFen.EALUIWndLayer.GAME_WORLD_UI)
		{
			this._m_fWndScale = 1f;
			this._m_ucSpecialHurtTipCacheList = new List<WCGGGUIWndBlood.WCGSpecialHurtUICahceData>();
			this.bloodUICacheMap = new Dictionary<EWCGBloodBarType, WCGBloodUICache>();
		}

		protected override void _onShowWnd()
		{
		}

		protected override void _onHideWnd()
		{
		}

		protected override void _onReset()
		{
			this.bloodUICacheMap.Clear();
			this.onSelectHeroSkillOpEnd = null;
		}

		protected override void _onDiscard()
		{
			foreach (WCGBloodUICache wcgbloodUICache in this.bloodUICacheMap.Values)
			{
				wcgbloodUICache.discard();
			}
			this.bloodUICacheMap.Clear();
			for (int i = 0; i < this._m_ucSpecialHurtTipCacheList.Count; i++)
			{
				this._m_ucSpecialHurtTipCacheList[i].discard();
			}
			this._m_ucSpecialHurtTipCacheList.Clear();
			this.onSelectHeroSkillOpEnd = null;
		}

		protected override void _onWndInitDone()
		{
			WCGBloodUICache item = null;
			if (base.wnd.selfHeroBloodBarUI != null)
			{
				// Own heroes get a cache sized 6 to 10 and enemies one sized 18 to 20;
				// Dictionary.Add throws if both templates report the same bar_type.
				item = new WCGBloodUICache(base.wnd, 6, 10);
				item.init(base.wnd.selfHeroBloodBarUI.monoBloodBar);
				this.bloodUICacheMap.Add(base.wnd.selfHeroBloodBarUI.bar_type, item);
			}
			if (base.wnd.enemyHeroBloodBarUI != null)
			{
				item = new WCGBloodUICache(base.wnd, 18, 20);
				item.init(base.wnd.enemyHeroBloodBarUI.monoBloodBar);
				this.bloodUICacheMap.Add(base.wnd.enemyHeroBloodBarUI.bar_type, item);
			}
			this._m_ucSpecialHurtTipCacheList = new List<WCGGGUIWndBlood.WCGSpecialHurtUICahceData>();
			if (base.wnd.specialHurt_tip_obj_List != null)
			{
				WCGGGUIMonoSpecialHurtTipUI wcgggguimonoSpecialHurtTipUI = null;
				WCGGGUIWndBlood.WCGSpecialHurtUICahceData cacheData = null;
				for (int i = 0; i < base.wnd.specialHurt_tip_obj_List.Count; i++)
				{
					wcgggguimonoSpecialHurtTipUI = base.wnd.specialHurt_tip_obj_List[i];
					if (!(wcgggguimonoSpecialHurtTipUI == null))
					{
						cacheData = new WCGGGUIWndBlood.WCGSpecialHurtUICahceData(base.wnd.transform, wcgggguimonoSpecialHurtTipUI);
						this._m_ucSpecialHurtTipCacheList.Add(cacheData);
					}
				}
			}
		}

		private WCGBloodUICache _getBloodUICache(EWCGBloodBarType _type)
		{
			WCGBloodUICache result = null;
			this.bloodUICacheMap.TryGetValue(_type, out result);
			return result;
		}

		private WCGBloodUICache _getBloodUICache(EnumActorType _actorType, EWCGRelationType _relation)
		{
			// Only HERO actors map to a bar type: ENEMY relation gives the enemy bar and any other
			// relation the own-hero bar. Other actor types stay NONE, which has no cache, so
			// popping yields null.
			EWCGBloodBarType ewcgbloodBarType = EWCGBloodBarType.NONE;
			if (_actorType == EnumActorType.HERO)
			{
				if (_relation == EWCGRelationType.ENEMY)
				{
					ewcgbloodBarType = EWCGBloodBarType.ENEMY_HERO_BLOOD;
				}
				else
				{
					ewcgbloodBarType = EWCGBloodBarType.HERO_BLOOD;
				}
			}
			return this._getBloodUICache(ewcgbloodBarType);
		}

		public WCGGGUIWndBloodBar popWCGGGUIWndBloodBar(EnumActorType _actorType, EWCGRelationType _relation)
		{
			WCGBloodUICache wcgbloodUICache = this._getBloodUICache(_actorType, _relation);
			if (wcgbloodUICache == null)
			{
				return null;
			}
			WCGGGUIWndBloodBar wcgggguiwndBloodBar = wcgbloodUICache.popItem();
			if (wcgggguiwndBloodBar != null)
			{
				wcgggguiwndBloodBar.showWnd();
				// The relation is saved on the bar because pushWCGGGUIWndBloodBar uses it to find
				// the cache the bar came from; pushing with a different actor type can select
				// another cache or none.
				wcgggguiwndBloodBar.relation = _relation;
			}
			return wcgggguiwndBloodBar;
		}

		public void pushWCGGGUIWndBloodBar(EnumActorType _actorType, WCGGGUIWndBloodBar _bar)
		{
			if (_bar == null)
			{
				return;
			}
			WCGBloodUICache wcgbloodUICache = this._getBloodUICache(_actorType, _bar.relation);
			if (wcgbloodUICache == null)
			{
				return;
			}
			// A bar whose cache cannot be resolved is simply not returned anywhere.
			wcgbloodUICache.pushBackCacheItem(_bar);
		}

		public void showSpecialHurtInfo(EWCGSpecialHurtTipType _type, Vector3 _worldPos, string _value)
		{
			WCGGGUIWndBlood.WCGSpecialHurtUICahceData wcgspecialHurtUICahceData = this._getResUICahceData(_type);
			if (wcgspecialHurtUICahceData == null)
			{
				return;
			}
			// Returns quietly when no cache matches the tip type or the cache yields no item.
			WCGGGUIWndSpecialHurtTipItem wcgggguiwndSpecialHurtTipItem = wcgspecialHurtUICahceData.tipUICache.popItem();
			if (wcgggguiwndSpecialHurtTipItem == null)
			{
				return;
			}
			wcgggguiwndSpecialHurtTipItem.showWnd();
			wcgggguiwndSpecialHurtTipItem.setInfo(_worldPos, _value);
			// Scale comes from _m_fWndScale, set to 1 in the constructor.
			wcgggguiwndSpecialHurtTipItem.setScale(this._m_fWndScale);
			// The item is given the cache it was popped from.
			wcgggguiwndSpecialHurtTipItem.DisableShowTip(wcgspecialHurtUICahceData.tipUICache);
			wcgggguiwndSpecialHurtTipItem.refreshView();
		}

		public void refreshWnd()
		{
			WCGGGUIWndBlood.WCGSpecialHurtUICahceData wcgspecialHurtUICahceData = null;
			for (int i = 0; i < this._m_ucSpecialHurtTipCacheList.Count; i++)
			{
				wcgspecialHurtUICahceData = this._m_ucSpecialHurtTipCacheList[i];
				if (wcgspecialHurtUICahceData != null)
				{
					if (wcgspecialHurtUICahceData.tipUICache != null)
					{
						// Only items in usedItemList, the tips currently popped, are refreshed.
						for (int j = 0; j < wcgspecialHurtUICahceData.tipUICache.usedItemList.Count; j++)
						{
							wcgspecialHurtUICahceData.tipUICache.usedItemList[j].refreshView();
						}
					}
				}
			}
		}

		private WCGGGUIWndBlood.WCGSpecialHurtUICahceData _getResUICahceData(EWCGSpecialHurtTipType _tipType)
		{
			// This is a linear search that returns the first entry with the requested type, so if
			// two templates share a tip type the later one is never returned here.
			for (int i = 0; i < this._m_ucSpecialHurtTipCacheList.Count; i++)
			{
				WCGGGUIWndBlood.WCGSpecialHurtUICahceData wcgspecialHurtUICahceData = this._m_ucSpecialHurtTipCacheList[i];
				if (wcgspecialHurtUICahceData != null)
				{
					if (wcgspecialHurtUICahceData.tipType == _tipType)
					{
						return wcgspecialHurtUICahceData;
					}
				}
			}
			return null;
		}

		protected override string _monoAssetPath
		{
			get
			{
				return WCGGGUIMonoBlood.assetPath;
			}
		}

		protected override string _monoObjName
		{
			get
			{
				return WCGGGUIMonoBlood.objName;
			}
		}

		protected override ALResourceCore _resourceCore
		{
			get
			{
				return SLGGameResModule.instance;
			}
		}

		public partial class WCGSpecialHurtUICahceData
		{
			public WCGSpecialHurtUICahceData(Transform _trans, WCGGGUIMonoSpecialHurtTipUI _monoSpecialHurtTipUI)
			{
				// A template of type None leaves tipType at its default and tipUICache null;
				// refreshWnd and discard both check tipUICache for null before using it.
				if (_monoSpecialHurtTipUI.tip_type != EWCGSpecialHurtTipType.None)
				{
					this.tipType = _monoSpecialHurtTipUI.tip_type;
					this.disableTime = _monoSpecialHurtTipUI.resTipObj.disableTime;
					this.tipUICache = new LANRARIASpecialHurtTipUICache(_trans);
					this.tipUICache.init(_monoSpecialHurtTipUI.resTipObj);
				}
			}

			public void discard()
			{
				if (this.tipUICache != null)
				{
					this.tipUICache.discard();
					// Nulling the cache makes a second discard call do nothing.
					this.tipUICache = null;
				}
			}
		}
	}
}
