/*
 * Spawns and tracks the figures that patrol the main city scene: hero actors walking unlocked
 * districts, boss monsters standing on locked ones, and a few sheep. It also holds a separate set
 * of heroes and monsters for when another player's city is shown. Init fills the lists from the
 * player's heroes and the city map model. InitOtherCity hides that set and builds the other
 * city's, and ClearOtherCityPatrolActor undoes it by dropping the visitors and showing the
 * player's set again. Every spawn goes through a Creat method that first makes the shared root
 * GameObject, and heroes are drawn by GetRandomList, which removes picked entries from the pool it
 * is given.
 */
namespace SLGGame
{
	using GarvaFen;
	using GC2GS;
	using static SLGGame.HeroModule;
	using PurchaseModule;
	using System;
	using System.Collections.Generic;
	using UnityEngine;


	public partial class CityPatrolActorMgr : Singleton<CityPatrolActorMgr>
	{
		/// <summary>
		/// Lazily created parent for every patrol object; it stays null until the first spawn, so
		/// SetALLActorActive does nothing before then.
		/// </summary>
		private GameObject _m_goRootGo;
		private List<CityPatrolSheep> sheepList = new List<CityPatrolSheep>();
		/// <summary>
		/// actorList, monsterList and sheepList hold the player's own city; the other* lists hold
		/// only what InitOtherCity spawns.
		/// </summary>
		private List<CityPatrolActor> actorList = new List<CityPatrolActor>();
		/// <summary>
		/// Passed to createObj when monster models finish loading; only discard releases it.
		/// </summary>
		public ALResObjListContainer alResObjList = new ALResObjListContainer();
		private List<CityPatrolMonster> monsterList = new List<CityPatrolMonster>();
		private List<CityPatrolActor> otherCityActorList = new List<CityPatrolActor>();
		private List<CityPatrolMonster> otherMonsterList = new List<CityPatrolMonster>();
		private List<DataHero> boherolist = new List<DataHero>();
		private System.Random ran = new System.Random();
		/// <summary>
		/// Scratch list of (pool index, score) pairs reused by GetRandomList and cleared on each
		/// call.
		/// </summary>
		private List<KeyValuePair<int, int>> wlist = new List<KeyValuePair<int, int>>();

		public GameObject RootGo
		{
			get
			{
				return this._m_goRootGo;
			}
		}

		public CityPatrolActorMgr() : base()
		{
		}

		/// <summary>
		/// Every Creat method calls this first. The root hangs under the main scene's MainCityRoot,
		/// so that scene must exist before anything spawns.
		/// </summary>
		private void CreatRootGo()
		{
			if (this._m_goRootGo == null)
			{
				this._m_goRootGo = new GameObject();
				this._m_goRootGo.name = "CityPatrolActorRoot";
				this._m_goRootGo.transform.localScale = Vector3.one;
				this._m_goRootGo.transform.position = Vector3.zero;
				this._m_goRootGo.transform.parent = _ATWCGBasicUIScene<WCGGUISceneMain>.instance.MainCityRoot.transform;
			}
		}

		/// <summary>
		/// Full teardown. It passes false to Discard, where ClearAllActor and
		/// ClearOtherCityPatrolActor pass true, and it also empties the other-city lists and
		/// releases alResObjList.
		/// </summary>
		public void discard()
		{
			int index = 0;
			while (index < this.actorList.Count)
			{
				this.actorList[index].Discard(false);
				this.actorList[index] = null;
				index++;
			}
			this.actorList.Clear();
			for (int i = 0; i < this.monsterList.Count; i++)
			{
				this.monsterList[i].Discard();
				this.monsterList[i] = null;
			}
			this.monsterList.Clear();
			for (int j = 0; j < this.otherCityActorList.Count; j++)
			{
				this.otherCityActorList[j].Discard(false);
				this.otherCityActorList[j] = null;
			}
			this.otherCityActorList.Clear();
			for (int k = 0; k < this.otherMonsterList.Count; k++)
			{
				this.otherMonsterList[k].Discard();
				this.otherMonsterList[k] = null;
			}
			this.otherMonsterList.Clear();
			for (int l = 0; l < this.sheepList.Count; l++)
			{
				this.sheepList[l].Discard(false);
				this.sheepList[l] = null;
			}
			this.sheepList.Clear();
			this.alResObjList.discard();
		}

		/// <summary>
		/// The same pool is handed to GetRandomList for each unlocked district, and picked entries
		/// are removed from it, so no pool entry patrols two districts. Once the pool holds three
		/// or fewer, the next district takes all of them and later districts get none.
		/// </summary>
		public void Init()
		{
			this.boherolist.Clear();
			this.boherolist = BizHero.GetDataHeroList();
			List<SLGGame.RefData.Actor> list = new List<SLGGame.RefData.Actor>();
			for (int i = this.boherolist.Count - 1; i >= 0; i--)
			{
				SLGGame.RefData.Actor actorRefdata = this.boherolist[i].ActorRefdata;
				// Only heroes of quality 2 or higher may patrol; InitByMapId, InitOtherCity and
				// ChangeActor use the same filter.
				if ((int)actorRefdata.HeroQuality >= 2)
				{
					list.Add(this.boherolist[i].ActorRefdata);
				}
			}
			int unlockedCount = 0;
			using (Dictionary<int, BaseMapModel>.Enumerator enumerator = Singleton<CityMapModel>.instance.CityMapIdDict.GetEnumerator())
			{
				KeyValuePair<int, BaseMapModel> kvp;
				while (enumerator.MoveNext())
				{
					kvp = enumerator.Current;
					if (kvp.Value.UnLockState != CityMapUnlockState.Unlock)
					{
						CreatMonster(kvp.Value.RefData.Id);
					}
					else
					{
						// The district currently waiting to be unlocked gets no heroes, but it
						// still counts towards unlockedCount.
						if (Singleton<CityMapModel>.instance.NeedUnlockMapId != kvp.Value.RefData.Id)
						{
							List<SLGGame.RefData.Actor> randomList = this.GetRandomList(list, 3);
							for (int i = 0; i < randomList.Count; i++)
							{
								SLGGame.RefData.Actor actor = randomList[i];
								this.CreatActor(actor.Id, kvp.Value.RefData.Id);
							}
						}
						// unlockedCount counts unlocked districts, including the one waiting to be unlocked.
						unlockedCount++;
					}
				}
			}
			for (int i = 0; i < 3; i++)
			{
				// The int overload of Random.Range excludes its upper bound, so each sheep lands
				// on a map id from 1 to unlockedCount. If unlockedCount is 0, every sheep gets map id 1.
				this.CreatSheep(UnityEngine.Random.Range(1, unlockedCount + 1));
			}
		}

		/// <summary>
		/// Adds up to three heroes to one district, leaving out heroes already in actorList. A map
		/// id not found in CityMapIdDict does nothing.
		/// </summary>
		public void InitByMapId(int _mapId)
		{
			if (Singleton<CityMapModel>.instance.CityMapIdDict.ContainsKey(_mapId))
			{
				this.boherolist.Clear();
				this.boherolist = BizHero.GetDataHeroList();
				// Removes every hero entry whose actor id matches a hero that is already
				// patrolling.
				for (int i = 0; i < this.actorList.Count; i++)
				{
					for (int j = this.boherolist.Count - 1; j >= 0; j--)
					{
						SLGGame.RefData.Actor actorRefdata = this.boherolist[j].ActorRefdata;
						if (actorRefdata.Id == this.actorList[i].ActorLvlRefData.Id)
						{
							this.boherolist.RemoveAt(j);
						}
					}
				}
				List<SLGGame.RefData.Actor> list = new List<SLGGame.RefData.Actor>();
				for (int i = this.boherolist.Count - 1; i >= 0; i--)
				{
					SLGGame.RefData.Actor actorRefdata = this.boherolist[i].ActorRefdata;
					if ((int)actorRefdata.HeroQuality >= 2)
					{
						list.Add(this.boherolist[i].ActorRefdata);
					}
				}
				List<SLGGame.RefData.Actor> randomList = this.GetRandomList(list, 3);
				for (int i = 0; i < randomList.Count; i++)
				{
					SLGGame.RefData.Actor actor = randomList[i];
					this.CreatActor(actor.Id, _mapId);
				}
			}
		}

		/// <summary>
		/// Hides the player's set instead of destroying it, so ClearOtherCityPatrolActor can show
		/// it again.
		/// </summary>
		public void InitOtherCity(List<int> _actorIdList, List<GC2GS_CityMapInfo> _lockedAreanIds)
		{

			int index = 0;
			while (index < this.actorList.Count)
			{
				this.actorList[index].SetActive(false);
				index++;
			}
			for (int i = 0; i < this.sheepList.Count; i++)
			{
				this.sheepList[i].SetActive(false);
			}
			for (int j = 0; j < this.monsterList.Count; j++)
			{
				this.monsterList[j].SetActive(false);
			}
			List<SLGGame.RefData.Actor> list = new List<SLGGame.RefData.Actor>();
			// The pool comes from the given actor ids, not from the local hero list.
			for (int i = _actorIdList.Count - 1; i >= 0; i--)
			{
				SLGGame.RefData.Actor actor = SLGGame.RefData.ActorTable.ActorsByKey(_actorIdList[i]);
				if ((int)actor.HeroQuality >= 2)
				{
					list.Add(actor);
				}
			}
			for (int i = 0; i < _lockedAreanIds.Count; i++)
			{
				// Areas at unlock stage 3 get up to three heroes and every other area gets a
				// monster; unlike CreatMonster, this path makes no exception for map 1.
				if (_lockedAreanIds[i].getUnlockStage() == 3)
				{
					List<SLGGame.RefData.Actor> randomList = this.GetRandomList(list, 3);
					for (int j = 0; j < randomList.Count; j++)
					{
						SLGGame.RefData.Actor actor2 = randomList[j];
						this.CreatOtherCityActor(actor2.Id, _lockedAreanIds[i].getId());
					}
				}
				else
				{
					this.CreatOtherCityMonster(_lockedAreanIds[i].getId());
				}
			}
		}

		/// <summary>
		/// Reverses InitOtherCity by destroying the visiting set and reactivating the player's
		/// actors, monsters and sheep.
		/// </summary>
		public void ClearOtherCityPatrolActor()
		{
			for (int i = 0; i < this.otherCityActorList.Count; i++)
			{
				this.otherCityActorList[i].Discard(true);
			}
			this.otherCityActorList.Clear();
			for (int j = 0; j < this.otherMonsterList.Count; j++)
			{
				this.otherMonsterList[j].Discard();
			}
			this.otherMonsterList.Clear();
			for (int k = 0; k < this.actorList.Count; k++)
			{
				this.actorList[k].SetActive(true);
			}
			for (int l = 0; l < this.monsterList.Count; l++)
			{
				this.monsterList[l].SetActive(true);
			}
			for (int m = 0; m < this.sheepList.Count; m++)
			{
				this.sheepList[m].SetActive(true);
			}
		}

		/// <summary>
		/// Weighted pick without replacement that also removes the picked entries from the caller's
		/// list. If the list has count entries or fewer, all of them are returned and the list is
		/// emptied; for example, a pool of 2 with count 3 yields both.
		/// </summary>
		public List<SLGGame.RefData.Actor> GetRandomList(List<SLGGame.RefData.Actor> list, int count)
		{
			List<SLGGame.RefData.Actor> picked = new List<SLGGame.RefData.Actor>();
			if (list == null || list.Count <= count || count <= 0)
			{
				picked.AddRange(list);
				list.Clear();
				return picked;
			}
			// Total weight is the sum of HeroQuality + 1. For qualities 2, 3 and 4 the weights are
			// 3, 4 and 5, so totalWeight is 12.
			int totalWeight = 0;
			for (int i = 0; i < list.Count; i++)
			{
				totalWeight += (int)list[i].HeroQuality + 1;
			}
			this.wlist.Clear();
			for (int j = 0; j < list.Count; j++)
			{
				// Score is the actor's own weight plus a roll in [0, totalWeight). With totalWeight 12, a
				// quality-4 actor scores 5..16 and a quality-2 actor 3..14, so better heroes win
				// more often but not always.
				int score = (int)list[j].HeroQuality + 1 + this.ran.Next(0, totalWeight);
				this.wlist.Add(new KeyValuePair<int, int>(j, score));
			}
			// Sorts by score, highest first, so the first count entries win. Equal scores come out
			// in no fixed order because List.Sort is not stable.
			this.wlist.Sort((KeyValuePair<int, int> kvp1, KeyValuePair<int, int> kvp2) => kvp2.Value - kvp1.Value);

			for (int k = 0; k < count; k++)
			{
				SLGGame.RefData.Actor item = list[this.wlist[k].Key];
				picked.Add(item);
			}
			// Removing picks from the caller's list is what keeps Init from reusing a pool entry
			// in later districts.
			for (int l = 0; l < picked.Count; l++)
			{
				list.Remove(picked[l]);
			}
			return picked;
		}

		private void CreatActor(int _actorId, int _mapId)
		{
			this.CreatRootGo();
			this.actorList.Add(new CityPatrolActor(_actorId, _mapId));
		}

		private void CreatSheep(int _mapId)
		{
			this.CreatRootGo();
			this.sheepList.Add(new CityPatrolSheep(_mapId));
		}

		private void CreatMonster(int _mapId)
		{
			// Map 1 never gets a player-city monster, so a locked map 1 shows none.
			if (_mapId == 1)
			{
				return;
			}
			this.CreatRootGo();
			this.monsterList.Add(new CityPatrolMonster(_mapId));
		}

		private void CreatOtherCityActor(int _actorId, int _mapId)
		{
			this.CreatRootGo();
			this.otherCityActorList.Add(new CityPatrolActor(_actorId, _mapId));
		}

		private void CreatOtherCityMonster(int _mapId)
		{
			this.CreatRootGo();
			this.otherMonsterList.Add(new CityPatrolMonster(_mapId));
		}

		public void ClearAllActor()
		{
			for (int i = 0; i < this.actorList.Count; i++)
			{
				this.actorList[i].Discard(true);
			}
			this.actorList.Clear();
			for (int j = 0; j < this.monsterList.Count; j++)
			{
				this.monsterList[j].Discard();
			}
			this.monsterList.Clear();
			for (int k = 0; k < this.sheepList.Count; k++)
			{
				this.sheepList[k].Discard(true);
			}
			this.sheepList.Clear();
		}

		/// <summary>
		/// Shows or hides everything at once by toggling only the root; each child keeps its own
		/// active flag.
		/// </summary>
		public void SetALLActorActive(bool _value)
		{
			if (this._m_goRootGo != null)
			{
				this._m_goRootGo.SetActive(_value);
			}
		}

		/// <summary>
		/// Finds the clicked object by instance id among the player's monsters only; other-city
		/// monsters are not searched. Only the first match is clicked.
		/// </summary>
		public void OnClickMonster(GameObject _go)
		{
			for (int i = 0; i < this.monsterList.Count; i++)
			{
				CityPatrolMonster cityPatrolMonster = this.monsterList[i];
				if (cityPatrolMonster.Go != null && _go.GetInstanceID() == cityPatrolMonster.Go.GetInstanceID())
				{
					cityPatrolMonster.OnClick();
					break;
				}
			}
		}

		/// <summary>
		/// Removes the first actor with this id, then spawns one replacement on _map from eligible
		/// heroes not in actorList. The removed hero is already gone from actorList, so it can be
		/// drawn again. If the pool is empty nothing spawns, and if no actor had the id a hero is
		/// still added.
		/// </summary>
		public void ChangeActor(int _id, int _map)
		{
			for (int i = 0; i < this.actorList.Count; i++)
			{
				if (_id == this.actorList[i].ActorLvlRefData.Id)
				{
					this.actorList[i].Discard(true);
					this.actorList[i] = null;
					this.actorList.RemoveAt(i);
					break;
				}
			}
			this.boherolist.Clear();
			this.boherolist = BizHero.GetDataHeroList();
			List<SLGGame.RefData.Actor> list = new List<SLGGame.RefData.Actor>();
			for (int j = this.boherolist.Count - 1; j >= 0; j--)
			{
				SLGGame.RefData.Actor actorRefdata = this.boherolist[j].ActorRefdata;
				if ((int)actorRefdata.HeroQuality >= 2)
				{
					list.Add(this.boherolist[j].ActorRefdata);
				}
			}
			for (int i = 0; i < this.actorList.Count; i++)
			{
				for (int j = list.Count - 1; j >= 0; j--)
				{
					SLGGame.RefData.Actor actor = list[j];
					if (actor.Id == this.actorList[i].ActorLvlRefData.Id)
					{
						list.RemoveAt(j);
					}
				}
			}
			// With count 1, a pool of zero or one entry is returned whole without a weighted roll.
			List<SLGGame.RefData.Actor> randomList = this.GetRandomList(list, 1);
			for (int i = 0; i < randomList.Count; i++)
			{
				SLGGame.RefData.Actor actor2 = randomList[i];
				this.CreatActor(actor2.Id, _map);
			}
		}

		/// <summary>
		/// The _y argument is compared with the z of curDlPos, and only the first match is
		/// replaced.
		/// </summary>
		public void RemoveActorByPos(int _x, int _y)
		{
			for (int i = 0; i < this.actorList.Count; i++)
			{
				if (this.actorList[i].curDlPos.x == _x)
				{
					if (this.actorList[i].curDlPos.z == _y)
					{
						this.ChangeActor(this.actorList[i].ActorLvlRefData.Id, this.actorList[i].MapId);
						// The break is needed because ChangeActor removes from and appends to
						// actorList while this loop is walking it.
						break;
					}
				}
			}
		}

		public void SetActorActiveByMapId(int _mapId, bool _active)
		{
			for (int i = 0; i < this.actorList.Count; i++)
			{
				if (this.actorList[i].MapId == _mapId)
				{
					this.actorList[i].SetActive(_active);
				}
			}
		}


	}

	public partial class CityPatrolMonster
	{
		private SLGGame.RefData.CityMap mapRefdata;
		private BaseMapModel mapModel;
		/// <summary>
		/// Set by Discard so a model load that finishes later creates nothing.
		/// </summary>
		private bool discarded;
		private GameObject go;

		public GameObject Go
		{
			get
			{
				return this.go;
			}
		}
		/// <summary>
		/// The model loads only when isActorUILoadAB is on. Otherwise go stays null, and Discard,
		/// SetActive and OnClickMonster skip it.
		/// </summary>
		public CityPatrolMonster(int _mapId)
		{
			mapModel = Singleton<CityMapModel>.instance.GetMapInfoByMapId(_mapId);
			mapRefdata = SLGGame.RefData.CityMapTable.CityMapsByKey(_mapId);
			if (ALSOGlobalSetting.Instance.isActorUILoadAB)
			{
				SLGActorUIResCore.instance.loadObj(mapRefdata.Model.Value.MainId, mapRefdata.Model.Value.SubId, new Action<_ATALObjResObj<GameObject>>(this.ActorUICallBack));
			}
		}

		public void Discard()
		{
			this.mapModel = null;
			this.discarded = true;
			if (this.go != null)
			{
				UnityEngine.Object.Destroy(this.go);
				this.go = null;
			}
		}

		/// <summary>
		/// Async load callback. The discarded check stops a load that arrives after Discard from
		/// creating an object no list tracks.
		/// </summary>
		private void ActorUICallBack(_ATALObjResObj<GameObject> _obj)
		{
			if (_obj == null || this.discarded)
			{
				return;
			}
			// createObj registers the object in the manager's alResObjList so discard can release
			// it. The overload below then places a separate copy made by Instantiate.
			GameObject obj = _obj.createObj(Singleton<CityPatrolActorMgr>.instance.alResObjList, true);
			this.ActorUICallBack(obj);
		}

		private void ActorUICallBack(GameObject _go)
		{
			if (_go == null)
			{
				return;
			}
			this.go = UnityEngine.Object.Instantiate<GameObject>(_go);
			// Placed at the district's BossPos in world space. SetParent below keeps the world
			// position by default, so the root's transform does not move it.
			this.go.transform.position = new Vector3(mapRefdata.BossPos.Value.X, mapRefdata.BossPos.Value.Y, mapRefdata.BossPos.Value.Z);
			// Tilts the model 40 degrees about the x axis.
			this.go.transform.localRotation = Quaternion.Euler(new Vector3(40f, 0f, 0f));
			this.go.transform.SetParent(Singleton<CityPatrolActorMgr>.instance.RootGo.transform);
			this.go.SetActive(true);
			this.go.tag = "PatrolMonster";
		}

		public void OnClick()
		{

			// Clicks act only while the district is in Boss state; after Discard, mapModel is null
			// and clicks do nothing.
			if (mapModel != null && this.mapModel.UnLockState == CityMapUnlockState.Boss)
			{
				if (Singleton<CharacterMgr>.instance.PlayerLevel >= this.mapRefdata.PlayerLevel)
				{
					SLGBasicUIWnd<GuiWndTerritoryLockChallenge, GuiMonoTerritoryLockChallenge>.instance.OpenWnd(this.mapRefdata);
				}
				else
				{
					SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.getLanguage("IslandUnlock"));
				}
			}
		}

		public void SetActive(bool _active)
		{
			// Compares with activeInHierarchy, not activeSelf. While the root is hidden, a call
			// with false is skipped and the object's own flag stays true.
			if (this.go != null && this.go.activeInHierarchy != _active)
			{
				this.go.SetActive(_active);
			}
		}
	}
}
