/*
 * Handles world-map city loading requests and their server responses for WorldMapMgr. Each request
 * method stores a callback or flag in a field, then sends a message. The matching OnRecv method
 * consumes that stored value, invokes it and clears it, so only one callback of each kind is
 * pending at a time. LoadWorldCityNoFlat instead loads grand-map tiles around lastCenterCoordinate
 * and uses a step counter to run completion once every tile reports. The file also plays
 * transition effects and defines the Vector2 equality comparer.
 */
using System.Collections.Generic;
using FixedPointMath;
using UnityEngine;
using System;
using System.Collections;
using GarvaFen;
using DG.Tweening;
using GC2GS;
using GC2GS.p005_WorldCityOp;
using System.Linq;
using DataModel;
using XLua;


namespace SLGGame
{
    public partial class WorldMapMgr : Singleton<WorldMapMgr>
    {
        #region public
        /// <summary>
        /// A shared comparer instance that matches vectors by their exact float components.
        /// </summary>
        public static Vector2Comparer vector2Comparer = new Vector2Comparer();

        /// <summary>
        /// The stop call is made only while showCloud is set, and the flag is then reset, so
        /// repeated calls stop the effect once.
        /// </summary>
        void cancleCloud()
        {
            if (showCloud)
            {
                TransitionUtil.PlayerCloudSfx(false);
                showCloud = false;
            }
        }

        #endregion
        #region private

        #region refObj Get
        #endregion
        #region otherPlayerInfo
        #endregion
        #region mask
        #endregion
        #endregion
        #region callback


        #region otherBaseInfo
        #endregion
        #region TaskMonsterInfo
        #endregion
        #region LoadWorldCity
        #endregion

        public void OnRecvLoadWorldCity(GC2GS_005_001_LoadWorldCityRes _msg)
        {
            // Stores the server's remaining seconds plus two; for example, 30 from the server
            // gives 32.
            this.monsterRefreshTime = _msg.getMonsterRemainSec() + 2;
            // 1.接受recv消息
            List<GC2GS_WorldCityMarchInfo> _marchList =
                _m_LoadWorldCityRefreshMarch
                    ? _msg.getMarchList()
                    : null;
            // The march list is passed only when the last SendLoadWorldCity asked for a march
            // refresh; otherwise null is passed.
            Singleton<WorldMapResource>.instance.SetData(_msg, _marchList);
            // 2.先刷新上一次顶层对象（更换相应 camObj）
            this.RefreshLastTopObj();

            // The city list is replaced after RefreshLastTopObj and before RefreshTopObj, and
            // moving it changes which city data each refresh sees.
            Singleton<WorldMapCityMgr>.instance.SetData(_msg.getCityList());
            // 3.刷新本次顶层对象
            this.RefreshTopObj();

            // The stored callback is one-shot and is cleared so that a later response does not run
            // it again.
            if (_m_LoadedWorldMap != null)
            {
                _m_LoadedWorldMap();
                _m_LoadedWorldMap = null;
            }
        }


        /// <summary>
        /// Converts the screen position to viewport, then world, then cacheTrans-local coordinates.
        /// It plays the move-city effect at scale 108 and keeps it in moveCityDic under moveVec.
        /// When the effect finishes, it is hidden, and if the map is still entered, the top object
        /// at moveVec is set.
        /// </summary>
        void moveCitySfx(SlgMsgMoveCity value)
        {
            // The local position is computed now, so the load callback uses the position from the
            // time of the call.
            Vector2 tempPos = cacheTrans.WorldPositionToLocalPosition(camera.ViewportToWorldPoint(camera.ScreenToViewportPoint(new UnityEngine.Vector2(value.pos.x, value.pos.y))));

            TransitionUtil.PlaySfx(DmConstant.MoveCitySfxTutorialMainId, DmConstant.MoveCitySfxTutorialSubId, 108f,
                (obj) =>
                {
                    obj.setScale(108f);
                    if (null != obj.sfxMono)
                    {
                        WCGCommon.AddMissingComponent<RectTransform>(obj.sfxMono.gameObject);
                        obj.sfxMono.gameObject.setUIPos(tempPos);
                    }
                    // A later move with the same moveVec overwrites this entry.
                    moveCityDic[value.moveVec] = obj;
                },
                () =>
                {
                    if (moveCityDic.ContainsKey(value.moveVec))
                    {
                        moveCityDic[value.moveVec].showSfx = false;
                    }
                    if (isEnter)
                    {
                        SetTopObj(value.moveVec);
                    }
                }
            );
        }

        /// <summary>
        /// Plays the cloud effect at twice SfxPixelUnitCount. Setting its order to 2 is deferred
        /// through DoActAfterRecv, keyed on the load-world-city response type.
        /// </summary>
        void TransitionToCloud()
        {
            TransitionUtil.PlaySfx(DmConstant.CloudSfxMainId, DmConstant.CloudSfxSubId, DmConstant.SfxPixelUnitCount * 2, _sfxObj => WCGGSClientListener.instance.DoActAfterRecv(() =>
            {
                _sfxObj.sfxMono.setOrder(2);
            },
                GC2GS_CMsgType._GC2GS_005_000_LOADWORLDCITYRES));
        }


        #region onehitTwohit
        /// <summary>
        /// 加载main地图（非偏移加载方式 用于手动刷新地图）
        /// </summary>
        /// <param name="_r"></param>
        /// <param name="_callBack"></param>
        /// <param name="_isRefreshMarch"></param>
        public void LoadWorldCityNoFlat(
            float _r = 12,
            Action _callBack = null,
            bool _isRefreshMarch = true)
        {
            // _r is passed by ref, so NODE_POS_TO_INDEX_SET may change it while building the tile
            // indices around lastCenterCoordinate.
            List<int> curIndexList = NODE_POS_TO_INDEX_SET(lastCenterCoordinate, ref _r);
            // Stays true until the step counter reports that all tiles are done.
            isLoadingData = true;

            ALStepCounter _m_scStepCounter =
                new ALStepCounter((totalCount, currentCount) =>
                {
                    // Completion runs when the done count reaches the total, for example after the
                    // ninth addDoneStepCount with nine indices; a total of zero is also accepted.
                    if (0 == totalCount || (totalCount == currentCount))
                    {
                        // ClearGrandMap gets the current index list only after every tile has
                        // loaded.
                        Singleton<GrandMapLoadMgr>.instance.ClearGrandMap(curIndexList);
                        isLoadingData = false;
                        if (isInit)
                        {
                            // The first display goes through ShowMap; every later completion goes
                            // through RefreshMap.
                            if (isFirstTime && !isShow)
                            {
                                ShowMap(targetCoordinate);
                            }
                            else
                            {
                                RefreshMap(targetCoordinate);
                            }

                            //涉及到移动摄像机 完成摄像机移动后才关闭遮罩
                            if (isShowMoveBg && isDoneMoveCamera)
                            {
                                isShowMoveBg = false;
                                SLGBasicUIWnd<GUIWndMain, GUIMonoMain>.instance.RefreshMoveBg(false);
                            }
                        }
                        _callBack?.Invoke();
                    }
                }
                );
            // The total must be set before any load starts, so that early completions compare
            // against the right count.
            _m_scStepCounter.setTotalStepCount(curIndexList.Count);

            for (int i = 0; i < curIndexList.Count; ++i)
            {
                // Copies the loop values into locals so that each closure keeps its own index.
                int arrayIndex = i;
                int idx = curIndexList[arrayIndex];
                Singleton<GrandMapLoadMgr>.instance.LoadGrandMap(
                    idx,
                    0,
                    () =>
                    {
                        // addDoneStepCount is handed on as the finish callback, so each loaded
                        // tile advances the counter by one.
                        LoadedGrandMap(arrayIndex, idx, 0, _m_scStepCounter.addDoneStepCount);
                    }
                    );
            }
        }


        /// <summary>
        /// 加载main地图（非偏移加载方式）
        /// </summary>
        /// <param name="_r"></param>
        /// <param name="_callBack"></param>
        /// <param name="_isRefreshMarch"></param>
        public void SendLoadWorldCity(
            int _r = -1,
            Action _callBack = null,
            bool _isRefreshMarch = true)
        {
            // A radius of zero or less, including the default -1, falls back to MapRefreshRadius.
            if (_r <= 0)
            {
                _r = DmConstant.MapRefreshRadius;
            }
            //store cb
            if (null != _callBack)
            {
                // A null callback leaves any earlier stored callback in place instead of clearing
                // it.
                _m_LoadedWorldMap = _callBack;
            }
            //store refreshMarch flag
            _m_LoadWorldCityRefreshMarch = _isRefreshMarch;
            // - send ntf
            WCGGSClientListener.instance?.sendMesByLog(
                Writer_005_WorldMap.make_001_LoadWorldMap(
                    new DLMapPos(lastCenterCoordinate), _r));
        }
        #endregion



        #region loadTask



        /// <summary>
        /// callback
        /// </summary>
        /// <param name="_taskId"></param>
        /// <param name="_callBack"></param>
        public void TaskCheckMonster(int _taskId, Action<long> _callBack)
        {

            // On the guide task, no request is sent. The map is reloaded if it is entered and
            // initialized, the camera goes to the simulated monster, and the callback runs at once
            // with its RefId.
            if (TaskNewMgr.instance.enterTaskId == RefData.GeneralTable.Instance.GuideGrandMapTaskId(0))
            {//新手引导战斗野地
                CharacterMgr.instance.isFirstMonster = true;
                //如果还在地图 需要刷新地图
                if (isEnter && isInit)
                {
                    SendLoadWorldCity(-1, null);
                }
                GoToCoordinate(Singleton<WorldMapResource>.instance.simulateMonsterVec, true, false, true, 1);
                if (_callBack != null)
                {
                    _callBack(Singleton<WorldMapResource>.instance.simulateMonster.RefId);
                }
            }
            else
            {
                //store cb
                _m_TaskMonsterCallBack = _callBack;
                // A second call before the response arrives overwrites the first stored callback.
                WCGGSClientListener.instance.sendMesByLog(
                    Writer_005_WorldMap.GC2GS_005_049_TaskCheckMonster(_taskId));
            }
        }

        public void OnRecvTaskCheckMonster(int _posX, int _posY, long _monstID)
        {
            // An id of zero skips the camera move, but the callback still receives 0.
            if (_monstID != 0)
            {
                GoToCoordinate(new Vector2(_posX, _posY), true, false, true, 1);
            }
            if (_m_TaskMonsterCallBack != null)
            {
                _m_TaskMonsterCallBack(_monstID);
                _m_TaskMonsterCallBack = null;
            }


        }
        #endregion



        #region OtherBaseInfo

        /// <summary>
        /// 获取坐标识别的城市信息
        /// </summary>
        /// <param name="_vec"></param>
        /// <returns></returns>
        public WorldCityInfo GetWorldCityInfo(Vector2 _vec)
        {
            // A coordinate in belongAreaDic is redirected to its mapped key before the object
            // lookup.
            if (belongAreaDic.ContainsKey(_vec))
            {
                _vec = belongAreaDic[_vec];
            }

            WorldMapMenuResType _menuType = WorldMapMenuResType.Space;

            GroundMapRefObj _refObj = mapObjsRef.ContainsKey(_vec) ? mapObjsRef[_vec] : null;
            if (null != _refObj)
            {
                GroundMapObjectRef objRef = GetGroundMapObjectRef(_refObj.topObj);
                if (null != objRef)
                { // town(uid 0 ==> npc), player, award, worldCity
                    _menuType = BelongType(objRef.mapObjectElement);
                }
                // if is city return cached cityInfo
                if (_menuType == WorldMapMenuResType.WorldCity
                    && Singleton<WorldMapCityMgr>.instance.WorldCityDic.ContainsKey(objRef.relateId))
                {
                    return Singleton<WorldMapCityMgr>.instance.WorldCityDic[objRef.relateId];
                }
            }

            // A result comes only for a WorldCity object whose id is cached; every other case
            // returns null.
            return null;
        }



        /// <summary>
        /// 查看其他玩家详细信息
        /// </summary>
        /// <param name="_uid"></param>
        /// <param name="_callBack"></param>
        public void GetOtherBaseInfo(long _uid, System.Action<PlayerBaseInfo> _callBack)
        {
            //store cb
            _m_GetOtherBaseInfoCallBack = _callBack;
            // - send ntf
            WCGGSClientListener.instance.sendMesByLog(
                GSWriter_001_PlayerOp
                    .make_006_GetOtherBaseInfo(_uid));
        }

        public void OnRecvGetOtherBaseInfoShowMarch(PlayerBaseInfo _info)
        {
            // Invokes the stored callback once, then clears it.
            if (_m_GetOtherBaseInfoCallBack != null)
            {
                _m_GetOtherBaseInfoCallBack(_info);
                _m_GetOtherBaseInfoCallBack = null;
            }
        }


        #endregion

        #region movecity

        public void SetLoadedWorldMapCallBack(System.Action _callBack)
        {
            // Replaces any stored callback, even with null, unlike SendLoadWorldCity.
            _m_LoadedWorldMap = _callBack;
        }



        public void SendMoveCity()
        {
            // Records the target coordinate before the request is sent.
            moveCityPosition = lastOpCoordinate;
            WCGGSClientListener.instance.sendMesByLog(
                Writer_005_WorldMap
                    .make_002_MoveMyCity(
                        new DLMapPos(lastOpCoordinate)));
        }
        #endregion


        #endregion

        #region UI
        #endregion
    }

    public class Vector2Comparer : IEqualityComparer<Vector2>
    {
        public bool Equals(Vector2 x, Vector2 y)
        {
            // Compares exact floats: 0 and -0 are equal, and NaN never matches.
            return x.x == y.x && x.y == y.y;
        }

        public int GetHashCode(Vector2 obj)
        {
            // Truncates each component and XORs them. Values such as 1.2 and 1.7 share a hash, and
            // (a, b) hashes like (b, a); equal vectors always hash alike.
            return (int)obj.x ^ (int)obj.y;
        }
    }

}
