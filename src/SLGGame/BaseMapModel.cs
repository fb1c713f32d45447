/*
 * Holds one city map area's config, terrain grids and unlock state, and drives the scene objects
 * that show that state. CheackUnlockState finds the area's model object and cloud object under the
 * main city root, caches them, and sets their visibility from the state. DoUnlock and
 * DoUnlockCloud then play the unlock effects; each registers a per-frame handler on SlgMsgSend's
 * UPDATE message and unregisters it when its timer runs out. MapPointToWorldPoint and
 * WorldPointToMapPoint convert between tile and world coordinates using originPos, the tile size
 * and sinA/cosA. Both unlock methods return early until CheackUnlockState has found their object.
 */
using UnityEngine;
using System;
using SLGGame;
using SLGGame.RefData;
using GarvaFen;


namespace SLGGame
{
    public class BaseMapModel
    {
        /// <summary>
        /// Set to None in the constructor; CheackUnlockState handles None through its default
        /// branch, the same as Fog.
        /// </summary>
        CityMapUnlockState unLockState;

        RefData.CityMap refdata;

        //地图左上角原点世界坐标
        Vector3 originPos;

        /// <summary>
        /// The three grids are only stored and handed out through their properties; nothing in this
        /// class allocates or indexes them.
        /// </summary>
        int[,] mapTerrains;

        long[,] buildingTerrains;

        int[,] patrolTerrains;

        /**
		 * 地图列数
		 **/
        public int row;

        /**
		 * 地图行数
		 **/
        public int column;

        /**
		 * 砖块宽
		 **/
        public float tileWidth;

        /**
		 * 砖块高
		 **/
        public float tileHeight;

        /**
		 * 地图正弦
		 **/
        float sinA = 1.0f;

        /**
		 * 地图余弦
		 **/
        float cosA;

        /// <summary>
        /// Found and cached by CheackUnlockState; DoUnlock hides it, either at once or after the
        /// colour flash.
        /// </summary>
        GameObject unlockGo; //解锁完自己去隐藏

        GameObject unlockCloudGo; //云隐藏

        public BaseMapModel(RefData.CityMap _refdata)
        {
            refdata = _refdata;

            this.unLockState = CityMapUnlockState.None;
        }

        public GameObject UnlockGo
        {
            get { return this.unlockGo; }
        }

        public GameObject UnlockCloudGo
        {
            get { return this.unlockCloudGo; }
        }

        public void CheackUnlockState()
        {
            // The scene search runs only while unlockGo is still null, so a found model is reused
            // on later calls, while a missing one is searched for again on each call.
            if (_ATWCGBasicUIScene<WCGGUISceneMain>.instance.MainCityRoot != null
                && this.unlockGo == null)
            {
                Transform goTrans = _ATWCGBasicUIScene<WCGGUISceneMain>.instance.MainCityRoot.transform.Find("MainCityBG/" + refdata.Go);
                if (goTrans != null)
                {
                    this.unlockGo = goTrans.gameObject;
                }

                // Only map ids 2, 3 and 4 get a cloud name; any other id leaves nameCloud empty.
                string nameCloud = string.Empty;
                switch (refdata.Id)
                {
                    case 2:
                        nameCloud = "Cloud_First";
                        break;
                    case 3:
                        nameCloud = "Cloud_Second";
                        break;
                    case 4:
                        nameCloud = "Cloud_Three";
                        break;
                }
                goTrans = _ATWCGBasicUIScene<WCGGUISceneMain>.instance.MainCityRoot.transform.Find(nameCloud);
                if (goTrans != null)
                {
                    this.unlockCloudGo = goTrans.gameObject;
                }
            }
            // Visibility is changed only when both objects were found, so an area without a cloud
            // object keeps whatever visibility the scene gave it.
            if (this.unlockGo != null && this.unlockCloudGo != null)
            {
                // Fog and any unlisted state show both objects, Boss shows the model without the
                // cloud, and Unlock hides both.
                switch (this.unLockState)
                {
                    case CityMapUnlockState.Fog:
                        //浓雾状态显示模型
                        this.unlockGo.SetActive(true);
                        this.unlockCloudGo.SetActive(true);
                        break;
                    case CityMapUnlockState.Boss:
                        //boss状态显示模型
                        this.unlockGo.SetActive(true);
                        this.unlockCloudGo.SetActive(false);
                        break;
                    case CityMapUnlockState.Unlock:
                        //解锁状态隐藏
                        this.unlockGo.SetActive(false);
                        this.unlockCloudGo.SetActive(false);
                        break;
                    default:
                        this.unlockGo.SetActive(true);
                        this.unlockCloudGo.SetActive(true);
                        break;
                }
            }
        }

        public CityMapUnlockState UnLockState
        {
            get { return this.unLockState; }
            set { this.unLockState = value; }
        }

        public RefData.CityMap RefData
        {
            get
            {
                return refdata;
            }
        }

        public int[,] MapTerrains
        {
            get
            {
                return mapTerrains;
            }
            set
            {
                mapTerrains = value;
            }
        }

        public long[,] BuildingTerrains
        {
            get
            {
                return buildingTerrains;
            }
            set
            {
                buildingTerrains = value;
            }
        }

        public int[,] PatrolTerrains
        {
            get
            {
                return patrolTerrains;
            }
            set
            {
                patrolTerrains = value;
            }
        }

        /**
		 * 左上角原点的世界坐标
		 **/
        public Vector3 OriginPos
        {
            get
            {
                return originPos;
            }
            set
            {
                originPos = value;
            }
        }

        /**
		 * 地图坐标转世界坐标
		 **/
        public Vector3 MapPointToWorldPoint(DLMapPos pos)
        {
            // Tile x and z form an isometric diamond: with tileWidth 2, tileHeight 1 and pos (x 1,
            // z 3), wx = (3-1)*2*0.5 = 2 and wy = (3+1)*1*0.5 = 2; with the initial sinA 1 and
            // cosA 0 the result is origin plus (2, 0, 2).
            float originZ = this.originPos.z;
            float originY = this.originPos.y;
            float wx = (pos.z - pos.x) * this.tileWidth * 0.5f;
            float wy = (pos.z + pos.x) * this.tileHeight * 0.5f;

            float rX = wx + this.originPos.x;
            float rY = wy * this.cosA + originY;
            float rZ = wy * this.sinA + originZ;
            Vector3 wordPos = new Vector3(rX, rY, rZ);
            return wordPos;
        }

        public DLMapPos WorldPointToMapPoint(Vector3 position)
        {
            // Inverts the forward mapping using world x and z only, which matches it while sinA is
            // 1 and cosA is 0. From an offset of (2, 2) with tileWidth 2 and tileHeight 1: X = 2/1
            // - 2/2 + 0.5 = 1.5, cast to 1; Z = 2 + 1 + 0.5 = 3.5, cast to 3. The cast truncates
            // toward zero, so the +0.5 rounds to nearest only for non-negative results.
            float from_top_left_x = position.x - this.originPos.x;
            float from_top_left_y = position.z - this.originPos.z;
            int mapTilesPosX = (int) ((from_top_left_y) / this.tileHeight - (from_top_left_x) / this.tileWidth + 0.5f);
            int mapTilesPosZ = (int) ((from_top_left_y) / this.tileHeight + (from_top_left_x) / this.tileWidth + 0.5f);
            DLMapPos mapPos = new DLMapPos(mapTilesPosX, mapTilesPosZ);
            return mapPos;
        }

        /// <summary>
        /// 解锁
        /// </summary>
        /// <param name="_isShow"></param>
        public void DoUnlock(bool _isShow = false)
        {
            // Acts only in Unlock state and only once the model object has been found.
            if (unLockState != CityMapUnlockState.Unlock
                || this.unlockGo == null)
            {
                return;
            }

            if (_isShow)
            {
                StartColorGradient();
            }
            else
            {
                unlockGo.SetActive(false);
                if (unlockCloudGo != null)
                {
                    unlockCloudGo.SetActive(false);
                }
            }
        }

        #region 渐变色

        private Renderer _m_renderer;

        private float _m_fTimeByColor = 0;

        private float _m_fTime = 2;
        private float _m_fCirculationTime = 0.5f;
        private Color _m_cMaterialColor = new Color(0.5f, 0.5f, 0.5f, 1);
        private Boolean _m_bColorChangeTag = true;//true白色 false灰色
        private void StartColorGradient()
        {
            // With no renderer there is nothing to tint, so the model is hidden at once.
            _m_renderer = unlockGo.GetComponentInChildren<Renderer>();
            if (_m_renderer == null)
            {
                unlockGo.SetActive(false);
                return;
            }
            _m_fTimeByColor = 0;
            _m_bColorChangeTag = true;
            // The flash ends in _updateColor once _m_fTime passes 2 seconds.
            _m_fTime = 0f;
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE, _updateColor);
        }

        /// <summary>
        /// Unregisters the UPDATE handler, then sets the shared material back to white before
        /// hiding the model.
        /// </summary>
        private void StopColorGradient()
        {
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE, _updateColor);
            _m_fTimeByColor = 0;
            _m_bColorChangeTag = true;
            SetMaterialColor(Color.white);
            unlockGo.SetActive(false);
        }

        /// <summary>
        /// Ping-pongs the tint every 0.5 s: the tag starts true, so the first half-second fades
        /// white to grey, then the tag flips and it fades grey back to white, about four
        /// half-cycles in the 2 s run.
        /// </summary>
        private void _updateColor(System.Object _objs)
        {
            _m_fTimeByColor += Time.deltaTime;
            _m_fTime += Time.deltaTime;
            if (_m_fTimeByColor > _m_fCirculationTime)
            {
                _m_fTimeByColor = 0;
                _m_bColorChangeTag = !_m_bColorChangeTag;
            }
            if (_m_bColorChangeTag == false)
            {
                SetMaterialColor(Color.Lerp(_m_cMaterialColor, Color.white, (_m_fTimeByColor / _m_fCirculationTime)));
            }
            else
            {
                SetMaterialColor(Color.Lerp(Color.white, _m_cMaterialColor, (_m_fTimeByColor / _m_fCirculationTime)));
            }


            if (_m_fTime > 2)
            {
                StopColorGradient();
            }
        }

        void SetMaterialColor(Color _color)
        {
            if (_m_renderer == null)
            {
                return;
            }
            // sharedMaterial is the material asset, so the tint shows on every renderer that uses
            // it.
            _m_renderer.sharedMaterial.SetColor("_Color", _color);
        }
        #endregion



        #region 云解锁
        private Renderer _m_rendererCloud;

        private float _m_fTimeByCloudColor = 0;

        //解锁云隐藏
        public void DoUnlockCloud()
        {
            // Acts only in Boss state and only once the cloud object has been found.
            if (unLockState != CityMapUnlockState.Boss
                || this.unlockCloudGo == null)
            {
                return;
            }

            //声音
            Singleton<PlayAudioMgr>.instance.SetBackgroundAudioSnapShpts("melodyUI");
            // The sound and the queued SoundChgTask start even when no cloud renderer is found
            // below.
            Singleton<PlayAudioMgr>.instance.playOneShotClip(20093, null, Vector3.zero);

            ALMonoTaskMgr.instance.addMonoTask(new SoundChgTask(), 3);

            _m_rendererCloud = unlockCloudGo.GetComponentInChildren<Renderer>();
            if (_m_rendererCloud == null)
            {
                unlockCloudGo.SetActive(false);
                return;
            }
            _m_fTimeByCloudColor = 0;
            // _updateCloudColor fades the cloud and unregisters itself after 3 seconds.
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE, _updateCloudColor);
        }

        /// <summary>
        /// Alpha runs from 1 down to 0 over 3 seconds, e.g. 0.5 at 1.5 s; past 3 s the cloud is
        /// hidden and the handler removed.
        /// </summary>
        private void _updateCloudColor(System.Object _objs)
        {
            _m_fTimeByCloudColor += Time.deltaTime;
            if (_m_fTimeByCloudColor > 3)
            {
                unlockCloudGo.SetActive(false);
                SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE, _updateCloudColor);
            }
            else
            {
                _m_cMaterialCloudColor.a = Mathf.Lerp(1, 0, (_m_fTimeByCloudColor / 3));
                SetMaterialCloudColor(_m_cMaterialCloudColor);
            }
        }

        private Color _m_cMaterialCloudColor = Color.white;
        void SetMaterialCloudColor(Color _color)
        {
            if (_m_rendererCloud == null)
            {
                return;
            }
            _m_rendererCloud.sharedMaterial.SetColor("_Color", _color);
        }

        /// <summary>
        /// 云解锁的声音切换任务
        /// </summary>
        private class SoundChgTask : _IALBaseMonoTask
        {
            /// <summary>
            /// Puts the background snapshot back to "Main" after DoUnlockCloud switched it to
            /// "melodyUI".
            /// </summary>
            public void deal()
            {
                Singleton<PlayAudioMgr>.instance.SetBackgroundAudioSnapShpts("Main");
            }
        }
        #endregion



    }

}
