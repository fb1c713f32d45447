/*
 * Moves a hero model around the patrol grid of a city map. The constructor loads the model
 * asynchronously; once it arrives, resObjCallBack places it on a random free cell (value 0 in
 * PatrolTerrains), asks for a path and registers update for the UPDATE message. RefreshPath picks
 * a random free cell within 20 cells and asks AStarFindPath for a path asynchronously, and
 * RefreshPathCallBack stores the accepted path as world points and grid cells. update walks one
 * path step every 0.5 seconds, turns the model toward that step, and at the end rests 5 to 10
 * seconds, plays Victory and asks for a new path. While waitRefreshPath is set, movement pauses
 * and the request is retried after 30 seconds.
 */
namespace SLGGame
{
    using GarvaFen;
    using SLGGame.RefData;
    using System;
    using System.Collections.Generic;
    using UnityEngine;
    using XLua;

    [Hotfix, LuaCallCSharp]
    public partial class CityPatrolActor
    {
        private int mapId;
        /// <summary>
        /// Looked up by the hero id; supplies the model resource to load.
        /// </summary>
        private ActorLvl actorLvlRefData;
        private BaseMapModel mapModel;
        /// <summary>
        /// Grid cell of the patrol. RefreshPath sets it to the new target before the path arrives,
        /// so it holds the latest destination and becomes the start of the next request.
        /// </summary>
        private int curX;
        private int curY;
        /// <summary>
        /// World points in walking order. Replaced only when RefreshPathCallBack accepts a path.
        /// </summary>
        private List<Vector3> curPath;
        private int curPathIndex;
        /// <summary>
        /// Added to every interpolated position: it raises the model by 0.5 and shifts it by -1 on
        /// z.
        /// </summary>
        private Vector3 offect;
        private AStarFindPath aStar;
        private List<DLMapPos> curDLPath;
        private string matName;
        /// <summary>
        /// Seconds into the current path step; each step lasts 0.5 s.
        /// </summary>
        private float time;
        /// <summary>
        /// Set from a path request until an accepted callback arrives or the 30 s retry fires.
        /// </summary>
        private bool waitRefreshPath;
        private Vector3 tarForward;
        /// <summary>
        /// SmoothDamp velocity state, kept across frames by updateForward.
        /// </summary>
        private Vector3 currentVelocity;
        /// <summary>
        /// False while the actor rests at the end of a path.
        /// </summary>
        private bool isMove;
        private float waitTime;
        private bool isPlayVictory;
        private float waitRefreshPathTime;
        private float angle;
        private int range_x;
        private int range_y;

        /// <summary>
        /// The model prefab loads asynchronously, so actorRace stays unset and update stays
        /// unregistered until resObjCallBack runs. Model.Value throws if the level row has no
        /// model.
        /// </summary>
        public CityPatrolActor(int _heroID, int _mapId)
        {
            this.offect = new Vector3(0f, 0.5f, -1f);
            this.aStar = new AStarFindPath();
            this.curDLPath = new List<DLMapPos>();
            this.isMove = true;
            this.mapId = _mapId;
            this.mapModel = Singleton<CityMapModel>.instance.GetMapInfoByMapId(_mapId);
            this.actorLvlRefData = ActorLvlTable.ActorLvlsByKey(_heroID);
            SLGGame.RefData.StructCommonResource? model = this.actorLvlRefData.Model;
            WCGGModelResCore.instance.loadObj(model.Value.MainId, 1, new System.Action<_ATALObjResObj<GameObject>>(this.resObjCallBack));
        }

        /// <summary>
        /// The sound plays only if the model has loaded. Setting mapModel to null makes a late
        /// resObjCallBack skip creating the model and makes RefreshPathCallBack ignore a late path.
        /// </summary>
        public void Discard(bool isPlaySfx = true)
        {
            if (isPlaySfx && (this.actorRace != null))
            {
                Singleton<ManekiMgr>.instance.PlaySfx(this.actorRace.transform.position, 6000, 1019, null, null, 0f, 1f, null);
            }
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE, new MsgCallBack(this.update));
            if (this.actorRace != null)
            {
                UnityEngine.Object.Destroy(this.actorRace.gameObject);
            }
            this.mapModel = null;
            this.aStar = null;
            this.curDLPath.Clear();
        }

        /// <summary>
        /// Instantiates a copy, so the renderer gets its own material instance rather than the
        /// loaded asset itself.
        /// </summary>
        [DoNotGen]
        private void onMatAssetLoaded(bool _isSuc, GarvaFen.ALAssetBundleObj _assetObj)
        {
            if (!_isSuc)
            {
                Debug.LogError(this.matName + "   Basic Ref Download err!");
            }
            else
            {
                Material material = _assetObj.load(this.matName) as Material;
                if (null == material)
                {
                    Debug.LogError(this.matName + " Actor In City Material Load err!");
                }
                else
                {
                    Material material2 = UnityEngine.Object.Instantiate<UnityEngine.Object>(material) as Material;
                    this.actorRace.ActorMeshRenderer.material = material2;
                }
            }
        }

        /// <summary>
        /// Skips everything if the prefab failed or the actor was discarded. The path is requested
        /// and update is registered only after actorRace is set, because update reads it every
        /// frame.
        /// </summary>
        private void resObjCallBack(_ATALObjResObj<GameObject> _obj)
        {
            GameObject prefabObj = _obj.createObj(Singleton<CityPatrolActorMgr>.instance.alResObjList, true);
            if (prefabObj != null && this.mapModel != null)
            {
                GameObject actorObj = UnityEngine.Object.Instantiate<GameObject>(prefabObj);
                this.actorRace = actorObj.transform.GetComponent<WCGActorRace>();
                this.actorRace.enabled = false;
                actorObj.transform.localScale = new Vector3(0.5f, 0.5f, 0.5f);
                actorObj.transform.localRotation = Quaternion.Euler(new Vector3(0f, 180f, 0f));
                actorObj.transform.SetParent(Singleton<CityPatrolActorMgr>.instance.RootGo.transform);
                actorObj.transform.position = this.GetBornPos();
                actorObj.SetActive(true);
                this.actorRace.animator.SetBool("move", true);
                this.actorRace.animator.SetFloat("mov_s", 0.3f);
                SpriteRenderer component = actorObj.transform.Find("Shadow").GetComponent<SpriteRenderer>();
                component.sortingOrder = 300;
                this.RefreshPath();
                SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE, new MsgCallBack(this.update));
            }
        }

        /// <summary>
        /// Null checks are needed because the model may not have loaded yet.
        /// </summary>
        public void SetActive(bool _active)
        {
            if ((this.actorRace != null) && (this.actorRace.gameObject != null))
            {
                this.actorRace.gameObject.SetActive(_active);
            }
        }

        /// <summary>
        /// Works only while the model is active and the control camera renders something (non-zero
        /// culling mask).
        /// </summary>
        private void update(object _obj)
        {
            if (this.actorRace.gameObject.activeInHierarchy && (WCGCameraController.instance.controlCamera.cullingMask != 0))
            {
                if (this.isMove)
                {
                    if (this.waitRefreshPath)
                    {
                        // The flag is cleared before calling RefreshPath because RefreshPath
                        // returns at once while the flag is set.
                        this.waitRefreshPathTime += Time.deltaTime;
                        if (this.waitRefreshPathTime >= 30f)
                        {
                            this.waitRefreshPathTime = 0f;
                            this.waitRefreshPath = false;
                            this.RefreshPath();
                        }
                    }
                    else
                    {
                        this.updateForward();
                        // A missing or single-point path asks for a new one. RefreshPathCallBack
                        // rejects paths of two points or fewer, so accepted paths have at least
                        // three.
                        if ((this.curPath == null) || (this.curPath.Count <= 1))
                        {
                            this.curPathIndex = 0;
                            this.RefreshPath();
                        }
                        else
                        {
                            this.time += Time.deltaTime;
                            if ((this.curPathIndex + 1) < this.curPath.Count)
                            {
                                // The fraction is time / 0.5, so 0.25 s places the model halfway
                                // along the step. Lerp clamps, so time past 0.5 stays on the
                                // step's end point.
                                this.actorRace.gameObject.transform.position = Vector3.Lerp(this.curPath[this.curPathIndex], this.curPath[this.curPathIndex + 1], this.time / 0.5f) + this.offect;
                                this.tarForward = this.curPath[this.curPathIndex + 1] - this.curPath[this.curPathIndex];
                            }
                            if (this.time > 0.5f)
                            {
                                this.time = 0f;
                                this.curPathIndex++;
                                // The path ends after its last segment. A 4-point path, for
                                // example, takes 3 steps, about 1.5 s.
                                if (this.curPathIndex >= (this.curPath.Count - 1))
                                {
                                    this.isMove = false;
                                    this.waitTime = UnityEngine.Random.Range(5f, 10f);
                                    this.curPathIndex = 0;
                                    this.actorRace.animator.SetBool("move", false);
                                    this.actorRace.animator.SetFloat("mov_s", 0f);
                                    this.isPlayVictory = true;
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Rest countdown. Victory plays once, on the first resting frame.
                    this.waitTime -= Time.deltaTime;
                    if (this.isPlayVictory)
                    {
                        this.isPlayVictory = false;
                        this.actorRace.animator.Play("Victory");
                    }
                    if (this.waitTime <= 0f)
                    {
                        this.waitTime = 0f;
                        this.isMove = true;
                        this.actorRace.animator.SetBool("move", true);
                        this.actorRace.animator.SetFloat("mov_s", 0.3f);
                        this.RefreshPath();
                    }
                }
            }
        }

        /// <summary>
        /// A turn of more than 90 degrees snaps straight to the new direction. Smaller turns ease
        /// in with a 0.02 s smoothing time.
        /// </summary>
        private void updateForward()
        {
            this.angle = Vector3.Angle(this.actorRace.gameObject.transform.forward, this.tarForward);
            if (this.angle > 90f)
            {
                this.actorRace.gameObject.transform.forward = this.tarForward;
            }
            else
            {
                this.actorRace.gameObject.transform.forward = Vector3.SmoothDamp(this.actorRace.gameObject.transform.forward, this.tarForward, ref this.currentVelocity, 0.02f);
            }
        }

        /// <summary>
        /// Keeps drawing random cells until it finds a 0 cell, so it returns only if the grid has
        /// at least one. The integer Random.Range excludes its upper bound, so the indices stay
        /// inside the array.
        /// </summary>
        private Vector3 GetBornPos()
        {
            while (true)
            {
                this.range_x = UnityEngine.Random.Range(0, this.mapModel.PatrolTerrains.GetLength(0));
                this.range_y = UnityEngine.Random.Range(0, this.mapModel.PatrolTerrains.GetLength(1));
                if (this.mapModel.PatrolTerrains[this.range_x, this.range_y] == 0)
                {
                    this.curX = this.range_x;
                    this.curY = this.range_y;
                    return this.mapModel.MapPointToWorldPoint(new DLMapPos(this.range_x, this.range_y));
                }
            }
        }

        /// <summary>
        /// Returns early while a request is pending and sets the flag before asking. The target
        /// window is curX-20 up to curX+19, clamped to the grid because the integer upper bound is
        /// exclusive. For example, curX 5 on a 100-wide grid draws from 0 to 24. The target may
        /// equal the start cell.
        /// </summary>
        private void RefreshPath()
        {
            if (this.waitRefreshPath)
            {
                return;
            }
            this.waitRefreshPath = true;
            this.waitRefreshPathTime = 0f;
            AStarPoint start = new AStarPoint();
            start.x = this.curX;
            start.y = this.curY;
            AStarPoint end = new AStarPoint();
            while (true)
            {
                int width = this.mapModel.PatrolTerrains.GetLength(0);
                int height = this.mapModel.PatrolTerrains.GetLength(1);
                this.range_x = UnityEngine.Random.Range(Mathf.Clamp(this.curX - 20, 0, width), Mathf.Clamp(this.curX + 20, 0, width));
                this.range_y = UnityEngine.Random.Range(Mathf.Clamp(this.curY - 20, 0, height), Mathf.Clamp(this.curY + 20, 0, height));
                if (this.mapModel.PatrolTerrains[this.range_x, this.range_y] == 0)
                {
                    end.x = this.range_x;
                    end.y = this.range_y;
                    this.curX = this.range_x;
                    this.curY = this.range_y;
                    break;
                }
            }
            // The grid is passed again on every request before the asynchronous search starts.
            this.aStar.SetMap(this.mapModel.PatrolTerrains);
            this.aStar.FindPathAsync(start, end, new System.Action<AStarFindPath.CalcObject>(this.RefreshPathCallBack));
        }

        /// <summary>
        /// Paths of two points or fewer are ignored and the flag stays set, so update waits 30 s
        /// before retrying. Points are stored in the reverse of the order held in _calcObj.path,
        /// and the world and grid lists stay index-aligned.
        /// </summary>
        private void RefreshPathCallBack(AStarFindPath.CalcObject _calcObj)
        {
            if ((this.mapModel == null) || (_calcObj.path == null) || (_calcObj.path.Count <= 2))
            {
                return;
            }
            this.waitRefreshPath = false;
            List<Vector3> path = new List<Vector3>();
            this.curDLPath.Clear();
            for (int index = _calcObj.path.Count - 1; index >= 0; index--)
            {
                DLMapPos pos = new DLMapPos(_calcObj.path[index].x, _calcObj.path[index].y);
                path.Add(this.mapModel.MapPointToWorldPoint(pos));
                this.curDLPath.Add(pos);
            }
            this.curPath = path;
        }

        public SLGGame.RefData.ActorLvl ActorLvlRefData =>
            this.actorLvlRefData;

        /// <summary>
        /// While moving, returns the cell at the current step index; while resting, the path's last
        /// cell. With no usable path, it returns a default DLMapPos.
        /// </summary>
        public DLMapPos curDlPos
        {
            get
            {
                if ((this.curDLPath != null) && (this.curDLPath.Count > this.curPathIndex))
                {
                    if (this.isMove)
                    {
                        return this.curDLPath[this.curPathIndex];
                    }
                    return this.curDLPath[this.curDLPath.Count - 1];
                }
                return new DLMapPos();
            }
        }

        public int MapId =>
            this.mapId;
    }
}
