/*
 * Manages the clickable bubbles floating over main-city buildings and the resource pieces that fly
 * from buildings to the top bar when resources are collected. Init creates one shared root object,
 * preloads the bubble factory and subscribes to building, research, astrology and collection
 * messages; Release discards every bubble and the factory and unsubscribes. Building uids queued
 * through AddNeedBuildingBubbleUid are turned into bubbles by InitData, and the message callbacks
 * later replace or drop bubbles as buildings change. bubbleDict holds the live bubbles, keyed by
 * building uid, and the per-frame update, clicks and cleanup all go through it.
 */
namespace SLGGame
{
	using GarvaFen;
	using DG.Tweening;
	using SLGGame.RefData;
	using System;
	using System.Collections.Generic;
	using UnityEngine;
	using UnityEngine.EventSystems;
	using UnityEngine.UI;
	
	public partial class BuildingBubbleMgr : Singleton<BuildingBubbleMgr>
	{
		// Root of every building bubble; shown and hidden with the main city.
		public static GameObject buildingRoot;
		/// <summary>
		/// Decides whether a building needs a bubble, supplies bubble instances and takes them back
		/// through Discard.
		/// </summary>
		public BuildingBubbleFactory bubbleFactory = new BuildingBubbleFactory();
		/// <summary>
		/// Live bubbles keyed by BuildingUid; each path that adds an entry first checks or removes
		/// the key, so a building has at most one bubble.
		/// </summary>
		private Dictionary<long, BuildingBubble> bubbleDict = new Dictionary<long, BuildingBubble>();
		/// <summary>
		/// Uids waiting for InitData; AddNeedBuildingBubbleUid keeps them unique, InitData reads
		/// the list without emptying it, and Discard clears it.
		/// </summary>
		private List<long> needShowBubbleBuildingUidList = new List<long>();

		public void Discard()
		{
			this.needShowBubbleBuildingUidList.Clear();
		}

		/// <summary>
		/// The root is static and Release does not destroy it, so it is built only on the first
		/// Init and reused after that.
		/// </summary>
		public void Init()
		{
			if (buildingRoot == null)
			{
				buildingRoot = new GameObject();
				buildingRoot.name = "BuildingBubble_Root";
				// The root is stretched to fill the main city root through zero offsets and 0..1
				// anchors, which is why HideBubble and ShowBubble on this one object affect every
				// bubble.
				buildingRoot.transform.parent = WCGGUISceneMain.instance.MainCityRoot.transform;
				RectTransform component = buildingRoot.AddComponent<RectTransform>();
				component.anchorMin = Vector2.zero;
				component.anchorMax = Vector2.one;
				component.anchoredPosition3D = Vector3.zero;
				component.localScale = Vector3.one;
				component.offsetMin = Vector2.zero;
				component.offsetMax = Vector2.zero;
			}
			// The factory is preloaded before the handlers are registered, so a message that
			// arrives at once can still get a bubble.
			this.bubbleFactory.PreLoadBubble();
			SlgMsgSend.RegisterMsg(SlgMsgType.CHANGE_BUILDING_BUBBLE, new MsgCallBack(this._onChangeBubbleCallBack));
			SlgMsgSend.RegisterMsg(SlgMsgType.UPGRADE_APPARATUS_CALLBACK, new MsgCallBack(this._onChangeBubbleCallBack));
			SlgMsgSend.RegisterMsg(SlgMsgType.UPGRADE_SCIENCE_CALLABCK, new MsgCallBack(this._onChangeBubbleCallBack));
			SlgMsgSend.RegisterMsg(SlgMsgType.MANAGE_BUILDING_CALLBACK, new MsgCallBack(this._onChangeBubbleCallBack));
			SlgMsgSend.RegisterMsg(SlgMsgType.CANCEL_APPARATUS_CALLBACK, new MsgCallBack(this._onChangeBubbleCallBack));
			SlgMsgSend.RegisterMsg(SlgMsgType.CANCEL_SCIENCE_CALLBACK, new MsgCallBack(this._onChangeBubbleCallBack));
			SlgMsgSend.RegisterMsg(SlgMsgType.CANCEL_MANAGE_BUILDING_CALLBACK, new MsgCallBack(this._onChangeBubbleCallBack));
			// Collection goes to its own handler because its payload is a list of resource
			// buildings and not one building model.
			SlgMsgSend.RegisterMsg(SlgMsgType.COLLECT_RESOURCES_NOTIFY, new MsgCallBack(this._onCollectCallBack));
			SlgMsgSend.RegisterMsg(SlgMsgType.UPGRADE_ASTROLOGY_CALLABCK, new MsgCallBack(this._onChangeBubbleCallBack));
			SlgMsgSend.RegisterMsg(SlgMsgType.CANCEL_ASTROLOGY_CALLABCK, new MsgCallBack(this._onChangeBubbleCallBack));
		}

		public void Release()
		{
			// Bubbles are discarded while the factory still exists; the factory is discarded after
			// that.
			this.RemoveAllBubble();
			if (this.bubbleFactory != null)
			{
				this.bubbleFactory.Discard();
			}
			SlgMsgSend.UnregisterMsg(SlgMsgType.CHANGE_BUILDING_BUBBLE, new MsgCallBack(this._onChangeBubbleCallBack));
			SlgMsgSend.UnregisterMsg(SlgMsgType.UPGRADE_APPARATUS_CALLBACK, new MsgCallBack(this._onChangeBubbleCallBack));
			SlgMsgSend.UnregisterMsg(SlgMsgType.UPGRADE_SCIENCE_CALLABCK, new MsgCallBack(this._onChangeBubbleCallBack));
			SlgMsgSend.UnregisterMsg(SlgMsgType.MANAGE_BUILDING_CALLBACK, new MsgCallBack(this._onChangeBubbleCallBack));
			SlgMsgSend.UnregisterMsg(SlgMsgType.CANCEL_APPARATUS_CALLBACK, new MsgCallBack(this._onChangeBubbleCallBack));
			SlgMsgSend.UnregisterMsg(SlgMsgType.CANCEL_SCIENCE_CALLBACK, new MsgCallBack(this._onChangeBubbleCallBack));
			SlgMsgSend.UnregisterMsg(SlgMsgType.CANCEL_MANAGE_BUILDING_CALLBACK, new MsgCallBack(this._onChangeBubbleCallBack));
			SlgMsgSend.UnregisterMsg(SlgMsgType.COLLECT_RESOURCES_NOTIFY, new MsgCallBack(this._onCollectCallBack));
			SlgMsgSend.UnregisterMsg(SlgMsgType.UPGRADE_ASTROLOGY_CALLABCK, new MsgCallBack(this._onChangeBubbleCallBack));
			SlgMsgSend.UnregisterMsg(SlgMsgType.CANCEL_ASTROLOGY_CALLABCK, new MsgCallBack(this._onChangeBubbleCallBack));
		}

		/// <summary>
		/// A queued uid that already has a bubble is logged and skipped instead of being added
		/// twice, which would make Dictionary.Add throw.
		/// </summary>
		public void InitData()
		{
			for (int i = 0; i < this.needShowBubbleBuildingUidList.Count; i++)
			{
				BaseBuildingModel buildingInfoByUId = Singleton<CityBuildModel>.instance.GetBuildingInfoByUId(this.needShowBubbleBuildingUidList[i]);
				if (this.bubbleDict.ContainsKey(buildingInfoByUId.BuildingUid))
				{
					UnityEngine.Debug.LogError("这样子大概有问题吧");
				}
				else
				{
					// The factory makes the decision, so queued buildings that need no bubble get
					// no entry.
					bool needCreateBubble = this.bubbleFactory.IsNeedCreateBubble(buildingInfoByUId);
					if (needCreateBubble)
					{
						BuildingBubble value = this.CreateResourcesBubble(buildingInfoByUId);
						if (value != null)
						{
							this.bubbleDict.Add(buildingInfoByUId.BuildingUid, value);
						}
					}
				}
			}
		}

		public void AddNeedBuildingBubbleUid(long _uid)
		{
			if (!this.needShowBubbleBuildingUidList.Contains(_uid))
			{
				this.needShowBubbleBuildingUidList.Add(_uid);
			}
		}

		/// <summary>
		/// Calls Update on each live bubble; the dictionary must not change while this loop runs.
		/// </summary>
		public void UpdateBubblePosAndScale()
		{
			foreach (KeyValuePair<long, BuildingBubble> keyValuePair in this.bubbleDict)
			{
				keyValuePair.Value.Update();
			}
		}

		/// <summary>
		/// Needs Init to have created buildingRoot. Hiding the root keeps every bubble in
		/// bubbleDict, so ShowBubble brings them back unchanged.
		/// </summary>
		public void HideBubble()
		{
			buildingRoot.SetActive(false);
		}

		public void ShowBubble()
		{
			buildingRoot.SetActive(true);
		}

		/// <summary>
		/// An unknown uid does nothing. Otherwise the bubble is discarded before its key is
		/// removed.
		/// </summary>
		private void RemoveBubbleByUid(long uid)
		{
			if (this.bubbleDict.ContainsKey(uid))
			{
				this.bubbleDict[uid].Discard();
				this.bubbleDict[uid] = null;
				this.bubbleDict.Remove(uid);
			}
		}

		private void RemoveAllBubble()
		{
			foreach (KeyValuePair<long, BuildingBubble> keyValuePair in this.bubbleDict)
			{
				keyValuePair.Value.Discard();
			}
			this.bubbleDict.Clear();
		}

		/// <summary>
		/// Returns null when the model is null or when no building view exists for its ViewId;
		/// callers then add no entry.
		/// </summary>
		private BuildingBubble CreateResourcesBubble(BaseBuildingModel info)
		{
			if (info != null)
			{
				CityBuildingView buildingViewById = CityBuildMgr.instance.buildingFactory.GetBuildingViewById(info.ViewId);
				if (buildingViewById != null)
				{
					return this.bubbleFactory.PopItem(info, buildingViewById, null);
				}
			}
			return null;
		}

		/// <summary>
		/// Starts one flight per building, then plays one sound clip for the whole batch at the
		/// camera's position, and only when the list is not empty.
		/// </summary>
		private void CreateResourcesPart(List<ResourcesBuildingModel> list)
		{
			for (int i = 0; i < list.Count; i++)
			{
				ResourcesBuildingModel info = list[i];
				this.StartResourcesPartAnimation(info);
			}
			if (list.Count > 0)
			{
				Singleton<PlayAudioMgr>.instance.playOneShotClip(20035, null, WCGGame.instance.mainCamera.transform.position);
			}
		}

		/// <summary>
		/// Does nothing when the model is null or its view is not found.
		/// </summary>
		private ResourcesPart StartResourcesPartAnimation(ResourcesBuildingModel info)
		{
			if (info != null)
			{
				CityBuildingView buildingViewById = CityBuildMgr.instance.buildingFactory.GetBuildingViewById(info.ViewId);
				if (buildingViewById != null)
				{
					Vector3 bubblePoint = buildingViewById.GetBubblePoint();
					EnumBuildingType type = info.RefData.BuildingType;
					// The piece count is read from chargeNum before the next line sets chargeNum
					// to zero, so this order must be kept.
					ResourcesPartAnimation resourcesPartAnimation = new ResourcesPartAnimation(this.GetResourcesFlyBubbleCount(type, info.chargeNum));
					info.chargeNum = 0;
					ResourcesBubbleIndex partModelByType = this.bubbleFactory.GetPartModelByType(info);
					// The pieces start at the building's bubble point and fly to the top-bar icon
					// of the matching resource.
					resourcesPartAnimation.startAnimation(bubblePoint, this.GetResourcesUiTransformByType(info.RefData.BuildingType), partModelByType);
				}
			}
			return null;
		}

		/// <summary>
		/// Maps a collected amount to how many pieces fly. Gold uses thresholds ten times lower
		/// than the other four resources, so 750 gold gives 6 while 750 grain gives 4. Any amount
		/// of zero or less, and any building type not listed, gives 0. Both scales stop at 15.
		/// </summary>
		public int GetResourcesFlyBubbleCount(EnumBuildingType _type, int _resourcesNum)
		{
			int bubbleCount = 0;
			switch (_type)
			{
			case EnumBuildingType.GoldMine:
				if (_resourcesNum > 0 && _resourcesNum < 50)
				{
					bubbleCount = 3;
				}
				else if (_resourcesNum >= 50 && _resourcesNum < 100)
				{
					bubbleCount = 4;
				}
				else if (_resourcesNum >= 100 && _resourcesNum < 500)
				{
					bubbleCount = 5;
				}
				else if (_resourcesNum >= 500 && _resourcesNum < 1000)
				{
					bubbleCount = 6;
				}
				else if (_resourcesNum >= 1000 && _resourcesNum < 5000)
				{
					bubbleCount = 7;
				}
				else if (_resourcesNum >= 5000 && _resourcesNum < 10000)
				{
					bubbleCount = 10;
				}
				else if (_resourcesNum >= 10000 && _resourcesNum < 50000)
				{
					bubbleCount = 12;
				}
				else if (_resourcesNum >= 50000 && _resourcesNum < 100000)
				{
					bubbleCount = 15;
				}
				else if (_resourcesNum >= 100000)
				{
					bubbleCount = 15;
				}
				break;
			case EnumBuildingType.Sawmill:
			case EnumBuildingType.Quarry:
			case EnumBuildingType.Smelt:
			case EnumBuildingType.Farm:
				if (_resourcesNum > 0 && _resourcesNum < 500)
				{
					bubbleCount = 3;
				}
				else if (_resourcesNum >= 500 && _resourcesNum < 1000)
				{
					bubbleCount = 4;
				}
				else if (_resourcesNum >= 1000 && _resourcesNum < 5000)
				{
					bubbleCount = 5;
				}
				else if (_resourcesNum >= 5000 && _resourcesNum < 10000)
				{
					bubbleCount = 6;
				}
				else if (_resourcesNum >= 10000 && _resourcesNum < 50000)
				{
					bubbleCount = 7;
				}
				else if (_resourcesNum >= 50000 && _resourcesNum < 100000)
				{
					bubbleCount = 10;
				}
				else if (_resourcesNum >= 100000 && _resourcesNum < 500000)
				{
					bubbleCount = 12;
				}
				else if (_resourcesNum >= 500000 && _resourcesNum < 1000000)
				{
					bubbleCount = 15;
				}
				else if (_resourcesNum >= 1000000)
				{
					bubbleCount = 15;
				}
				break;
			}
			return bubbleCount;
		}

		/// <summary>
		/// Returns null for any building type other than the five resource buildings.
		/// </summary>
		private Transform GetResourcesUiTransformByType(EnumBuildingType _type)
		{
			Transform result = null;
			switch (_type)
			{
			case EnumBuildingType.GoldMine:
				result = SLGBasicUIWnd<GUIWndMain, GUIMonoMain>.instance.getGoldTransform();
				break;
			case EnumBuildingType.Sawmill:
				result = SLGBasicUIWnd<GUIWndMain, GUIMonoMain>.instance.getWoodTransform();
				break;
			case EnumBuildingType.Quarry:
				result = SLGBasicUIWnd<GUIWndMain, GUIMonoMain>.instance.getStoneTransform();
				break;
			case EnumBuildingType.Smelt:
				result = SLGBasicUIWnd<GUIWndMain, GUIMonoMain>.instance.getIronTransform();
				break;
			case EnumBuildingType.Farm:
				result = SLGBasicUIWnd<GUIWndMain, GUIMonoMain>.instance.getGrainTransform();
				break;
			}
			return result;
		}

		/// <summary>
		/// The payload is cast to a single building model. Any old bubble is always removed first,
		/// so the Add below cannot hit a duplicate key, and a fresh bubble is made only if the
		/// factory still wants one.
		/// </summary>
		private void _onChangeBubbleCallBack(object _objs)
		{
			BaseBuildingModel baseBuildingModel = (BaseBuildingModel)_objs;
			if (baseBuildingModel != null)
			{
				this.RemoveBubbleByUid(baseBuildingModel.BuildingUid);
				bool needCreateBubble = this.bubbleFactory.IsNeedCreateBubble(baseBuildingModel);
				if (needCreateBubble)
				{
					BuildingBubble value = this.CreateResourcesBubble(baseBuildingModel);
					if (value != null)
					{
						this.bubbleDict.Add(baseBuildingModel.BuildingUid, value);
					}
				}
			}
		}

		/// <summary>
		/// Only buildings that already have a bubble are updated here: the bubble is removed if the
		/// factory says so, or it is rebuilt when the model the factory would now pick has a
		/// different objName. Flight animations still run for every building in the list.
		/// </summary>
		private void _onCollectCallBack(object _objs)
		{
			List<ResourcesBuildingModel> list = (List<ResourcesBuildingModel>)_objs;
			if (list.Count > 0)
			{
				for (int i = 0; i < list.Count; i++)
				{
					if (this.bubbleDict.ContainsKey(list[i].BuildingUid))
					{
						if (this.bubbleFactory.IsRemoveBubble(list[i]))
						{
							this.bubbleDict[list[i].BuildingUid].Discard();
							this.bubbleDict[list[i].BuildingUid] = null;
							this.bubbleDict.Remove(list[i].BuildingUid);
						}
						else if (this.bubbleDict[list[i].BuildingUid].ModelIndex.objName != this.bubbleFactory.GetBubbleModelByType(list[i], null).objName)
						{
							this.bubbleDict[list[i].BuildingUid].Discard();
							this.bubbleDict[list[i].BuildingUid] = null;
							this.bubbleDict.Remove(list[i].BuildingUid);
							BuildingBubble value = this.CreateResourcesBubble(list[i]);
							if (value != null)
							{
								this.bubbleDict.Add(list[i].BuildingUid, value);
							}
						}
					}
				}
				// Flights start after all bubble changes, and StartResourcesPartAnimation sets
				// each chargeNum to zero.
				this.CreateResourcesPart(list);
			}
		}

		/// <summary>
		/// Matches the clicked object against each bubble's own object or that object's parent, and
		/// forwards only the first match.
		/// </summary>
		public void OnClickBuildingBubble(GameObject _go)
		{
			foreach (KeyValuePair<long, BuildingBubble> keyValuePair in this.bubbleDict)
			{
				if (keyValuePair.Value.Go.GetInstanceID() == _go.GetInstanceID() || keyValuePair.Value.Go.transform.parent.GetInstanceID() == _go.GetInstanceID())
				{
					keyValuePair.Value.OnClick();
					return;
				}
			}
		}
	}
}
