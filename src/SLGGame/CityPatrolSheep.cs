/*
 * Drives one decorative actor that wanders a city map's patrol grid. The constructor looks up the
 * map model and requests a model from the resource loader. When it arrives, resObjCallBack places
 * a copy on a random cell whose PatrolTerrains value is 0, asks A* for a path, and subscribes
 * update to the UPDATE message. Paths arrive asynchronously and are turned into world points and
 * grid cells. update then walks them at two seconds per segment, idles for 5–10 seconds, and picks
 * a new random target. Discard unsubscribes and destroys the instance.
 */
namespace SLGGame
{
  using GarvaFen;
  public class CityPatrolSheep
  {
    private int mapId = 0;
    private BaseMapModel mapModel;
    private WCGActorRace actorRace;
    /// <summary>
    /// Grid cell the next path request starts from; it is set to each chosen target as soon as that
    /// target is picked.
    /// </summary>
    private int curX;
    private int curY;
    private System.Collections.Generic.List<UnityEngine.Vector3> curPath;
    private int curPathIndex = 0;
    /// <summary>
    /// Added to every interpolated path point, so the model sits slightly above and in front of the
    /// cell centre.
    /// </summary>
    private UnityEngine.Vector3 offect = new UnityEngine.Vector3(0.0f, 0.5f, -1f);
    private AStarFindPath aStar = new AStarFindPath();
    private System.Collections.Generic.List<DLMapPos> curDLPath = new System.Collections.Generic.List<DLMapPos>();
    private string matName;
    private float time = 0.0f;
    /// <summary>
    /// True while an A* request is outstanding; it blocks further requests until the callback
    /// accepts a path or update's 30-second timeout clears it.
    /// </summary>
    private bool waitRefreshPath = false;
    private UnityEngine.Vector3 tarForward = new UnityEngine.Vector3();
    private UnityEngine.Vector3 currentVelocity;
    /// <summary>
    /// Switches update between walking the path and idling at its end.
    /// </summary>
    private bool isMove = true;
    private float waitTime = 0.0f;
    private bool isPlayVictory = false;
    private float waitRefreshPathTime = 0.0f;
    private float angle = 0.0f;
    private int range_x = 0;
    private int range_y = 0;

    /// <summary>
    /// While walking this gives the cell at the current index; while idle it gives the last cell of
    /// the path; with no usable path it gives a default DLMapPos.
    /// </summary>
    public DLMapPos curDlPos
    {
      get
      {
        if (this.curDLPath != null && this.curDLPath.Count > this.curPathIndex)
          return !this.isMove ? this.curDLPath[this.curDLPath.Count - 1] : this.curDLPath[this.curPathIndex];
        return new DLMapPos();
      }
    }

    public int MapId
    {
      get
      {
        return this.mapId;
      }
    }

    public CityPatrolSheep(int _mapId)
    {
      this.mapId = _mapId;
      this.mapModel = Singleton<CityMapModel>.instance.GetMapInfoByMapId(_mapId);
      WCGGModelResCore.instance.loadObj(9999, 9999, new System.Action<_ATALObjResObj<UnityEngine.GameObject>>(this.resObjCallBack));
    }

    public void Discard(bool isPlaySfx = true)
    {
      SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE, new MsgCallBack(this.update));
      if (this.actorRace != null)
        UnityEngine.Object.Destroy(this.actorRace.gameObject);
      this.mapModel = null;
      this.aStar = null;
      this.curDLPath.Clear();
    }

    private void resObjCallBack(_ATALObjResObj<UnityEngine.GameObject> _obj)
    {
      // If Discard ran before loading finished, mapModel is null and no instance is created.
      UnityEngine.GameObject original = _obj.createObj(Singleton<CityPatrolActorMgr>.instance.alResObjList, true);
      if (this.mapModel == null || original == null)
        return;
      UnityEngine.GameObject gameObject = UnityEngine.Object.Instantiate<UnityEngine.GameObject>(original);
      this.actorRace = gameObject.transform.GetComponent<WCGActorRace>();
      this.actorRace.enabled = false;
      gameObject.transform.localScale = new UnityEngine.Vector3(0.5f, 0.5f, 0.5f);
      gameObject.transform.localRotation = UnityEngine.Quaternion.Euler(new UnityEngine.Vector3(0.0f, 180f, 0.0f));
      gameObject.transform.SetParent(Singleton<CityPatrolActorMgr>.instance.RootGo.transform);
      gameObject.transform.position = this.GetBornPos();
      gameObject.SetActive(true);
      this.actorRace.animator.SetBool("move", true);
      this.actorRace.animator.SetFloat("mov_s", 0.3f);
      UnityEngine.SpriteRenderer component = gameObject.transform.Find("Shadow").GetComponent<UnityEngine.SpriteRenderer>();
      component.sortingOrder = 300;
      // The path request goes out before update is subscribed, so the first frames normally find
      // waitRefreshPath set and just count time.
      this.RefreshPath();
      SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE, new MsgCallBack(this.update));
    }

    private void onMatAssetLoaded(bool _isSuc, GarvaFen.ALAssetBundleObj _assetObj)
    {
      if (!_isSuc)
      {
        UnityEngine.Debug.LogError(this.matName + "   Basic Ref Download err!");
      }
      else
      {
        UnityEngine.Material original = _assetObj.load(this.matName) as UnityEngine.Material;
        if (null == original)
        {
          UnityEngine.Debug.LogError(this.matName + " Actor In City Material Load err!");
        }
        else
        {
          UnityEngine.Material material = UnityEngine.Object.Instantiate<UnityEngine.Object>(original) as UnityEngine.Material;
          this.actorRace.ActorMeshRenderer.material = material;
        }
      }
    }

    private void update(object _obj)
    {
      // Nothing moves while the actor is hidden or the controlled camera's culling mask renders no
      // layer.
      if (!this.actorRace.gameObject.activeInHierarchy || WCGCameraController.instance.controlCamera.cullingMask == 0)
        return;
      if (this.isMove)
      {
        if (this.waitRefreshPath)
        {
          this.waitRefreshPathTime += UnityEngine.Time.deltaTime;
          // After 30 seconds without an accepted path, the flag is cleared and a new target is
          // tried.
          if (this.waitRefreshPathTime >= 30.0)
          {
            this.waitRefreshPathTime = 0.0f;
            this.waitRefreshPath = false;
            this.RefreshPath();
          }
        }
        else
        {
          this.updateForward();
          // Reached with no pending request, so RefreshPath really starts one; curPathIndex
          // restarts at the first point.
          if (this.curPath == null || this.curPath.Count <= 1)
          {
            this.curPathIndex = 0;
            this.RefreshPath();
          }
          else
          {
            this.time += UnityEngine.Time.deltaTime;
            if (this.curPathIndex + 1 < this.curPath.Count)
            {
              // time / 2 makes each segment last two seconds, e.g. time 0.5 puts the actor a
              // quarter of the way along; Lerp clamps t, so overshoot holds at the segment end.
              this.actorRace.gameObject.transform.position = UnityEngine.Vector3.Lerp(this.curPath[this.curPathIndex], this.curPath[this.curPathIndex + 1], this.time / 2f) + this.offect;
              this.tarForward = this.curPath[this.curPathIndex + 1] - this.curPath[this.curPathIndex];
            }
            if (this.time <= 2.0)
              return;
            this.time = 0.0f;
            ++this.curPathIndex;
            // With 5 points, the index moves 0→4 across four segments and stops once it equals
            // Count - 1.
            if (this.curPathIndex < this.curPath.Count - 1)
              return;
            this.isMove = false;
            // Idle for a random 5–10 seconds; the victory animation is started on the first idle
            // frame.
            this.waitTime = UnityEngine.Random.Range(5f, 10f);
            this.curPathIndex = 0;
            this.actorRace.animator.SetBool("move", false);
            this.actorRace.animator.SetFloat("mov_s", 0.0f);
            this.isPlayVictory = true;
          }
        }
      }
      else
      {
        this.waitTime -= UnityEngine.Time.deltaTime;
        if (this.isPlayVictory)
        {
          this.isPlayVictory = false;
          this.actorRace.animator.Play("Victory");
        }
        if (this.waitTime > 0.0)
          return;
        this.waitTime = 0.0f;
        this.isMove = true;
        this.actorRace.animator.SetBool("move", true);
        this.actorRace.animator.SetFloat("mov_s", 0.3f);
        // RefreshPath starts from curX/curY, which already hold the target of the path just
        // finished.
        this.RefreshPath();
      }
    }

    private void updateForward()
    {
      this.angle = UnityEngine.Vector3.Angle(this.actorRace.gameObject.transform.forward, this.tarForward);
      // Turns over 90 degrees snap at once; smaller ones are eased by SmoothDamp with a
      // 0.02-second smoothing time.
      if (this.angle > 90.0)
        this.actorRace.gameObject.transform.forward = this.tarForward;
      else
        this.actorRace.gameObject.transform.forward = UnityEngine.Vector3.SmoothDamp(this.actorRace.gameObject.transform.forward, this.tarForward, ref this.currentVelocity, 0.02f);
    }

    private UnityEngine.Vector3 GetBornPos()
    {
      // Random cells are drawn until one with PatrolTerrains value 0 is found.
      while (true)
      {
        this.range_x = UnityEngine.Random.Range(0, this.mapModel.PatrolTerrains.GetLength(0));
        this.range_y = UnityEngine.Random.Range(0, this.mapModel.PatrolTerrains.GetLength(1));
        if (this.mapModel.PatrolTerrains[this.range_x, this.range_y] == 0)
          break;
      }
      // The birth cell becomes the start of the first path.
      this.curX = this.range_x;
      this.curY = this.range_y;
      return this.mapModel.MapPointToWorldPoint(new DLMapPos(this.range_x, this.range_y));
    }

    private void RefreshPath()
    {
      // Only one request may be outstanding at a time.
      if (this.waitRefreshPath)
        return;
      this.waitRefreshPath = true;
      this.waitRefreshPathTime = 0.0f;
      AStarPoint startP = new AStarPoint();
      startP.x = this.curX;
      startP.y = this.curY;
      AStarPoint endP = new AStarPoint();
      while (true)
      {
        // The target lies within 20 cells on each axis, clamped to the grid; the integer
        // Random.Range excludes its upper bound, e.g. curX 5 on a 100-wide grid gives 0..24.
        this.range_x = UnityEngine.Random.Range(UnityEngine.Mathf.Clamp(this.curX - 20, 0, this.mapModel.PatrolTerrains.GetLength(0)), UnityEngine.Mathf.Clamp(this.curX + 20, 0, this.mapModel.PatrolTerrains.GetLength(0)));
        this.range_y = UnityEngine.Random.Range(UnityEngine.Mathf.Clamp(this.curY - 20, 0, this.mapModel.PatrolTerrains.GetLength(1)), UnityEngine.Mathf.Clamp(this.curY + 20, 0, this.mapModel.PatrolTerrains.GetLength(1)));
        if (this.mapModel.PatrolTerrains[this.range_x, this.range_y] == 0)
        {
          endP.x = this.range_x;
          endP.y = this.range_y;
          // The start moves to the target before the path is known, so a rejected path still
          // changes the next start cell.
          this.curX = this.range_x;
          this.curY = this.range_y;
          break;
        }
      }
      this.aStar.SetMap(this.mapModel.PatrolTerrains);
      this.aStar.FindPathAsync(startP, endP, new System.Action<AStarFindPath.CalcObject>(this.RefreshPathCallBack));
    }

    private void RefreshPathCallBack(AStarFindPath.CalcObject _calcObj)
    {
      // Results with two or fewer points are dropped and waitRefreshPath stays set, so update's
      // 30-second timeout triggers the retry; a null mapModel means Discard already ran.
      if (this.mapModel == null || _calcObj.path == null || _calcObj.path.Count <= 2)
        return;
      this.waitRefreshPath = false;
      System.Collections.Generic.List<UnityEngine.Vector3> vector3List = new System.Collections.Generic.List<UnityEngine.Vector3>();
      this.curDLPath.Clear();
      // The A* result is read from last to first, and world points and cells are added in the same
      // order so both lists share indices.
      for (int index = _calcObj.path.Count - 1; index >= 0; --index)
      {
        DLMapPos _mapPos = new DLMapPos(_calcObj.path[index].x, _calcObj.path[index].y);
        vector3List.Add(this.mapModel.MapPointToWorldPoint(_mapPos));
        this.curDLPath.Add(_mapPos);
      }
      this.curPath = vector3List;
    }

    public void SetActive(bool _active)
    {
      // Uses Unity's overloaded null checks, so a destroyed object also counts as missing.
      if (!(this.actorRace != null) || !(this.actorRace.gameObject != null))
        return;
      this.actorRace.gameObject.SetActive(_active);
    }
  }
}
