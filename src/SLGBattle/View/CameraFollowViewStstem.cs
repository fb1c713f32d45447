using System.Collections.Generic;
using DG.Tweening;
using Entitas;
using SLGGame;
using SLGGame.RefData;
using TrueSync;
using UnityEngine;

namespace SLGBattle.View {

  public partial class CameraFollowViewStstem : IExecuteSystem, IInitializeSystem, IBattleStateListener, ITearDownSystem, IPlayerSkillStateListener, IEnemySkillStateListener {
    /// <summary>
    /// Listens to battle, player-skill and enemy-skill state. While following, it keeps the camera
    /// on the attacker heroes' average Z. Skills take over the camera with tweens. The victory
    /// sequence freezes time, zooms in with radial blur, then walks the heroes into formation.
    /// </summary>
    LogicContext _m_logic;
    Contexts _m_Contexts;
    IGroup<LogicEntity> _m_actorALLEntities;
    HashSet<LogicEntity> _m_attackerHeroEntitys = new HashSet<LogicEntity>();

    float _m_CurrentScale = 17.0f;
    float _m_ScaleSpeed = 5f;
    float _m_MinScale = 15;
    float _m_MaxScale = 25.0f;
    bool _isAttackMove = false;
    bool _defendMove = false;
    Camera _m_Camer;
    float _m_CamerOffer = 5;
    Vector3 _begPos = Vector3.zero;
    public bool _m_isFollow = false;
    private bool _m_InitPos = false;
    float _m_SetCameraPostionZ;
    float _m_MoveOffset;
    float _m_AttackerHeroPosZ;

    RadialBlurEffect2 _radialBlurEffect;
    string _shaderString = "NewUnlitShader";
    float velocity;

    public CameraFollowViewStstem(Contexts _contexts) {
      _m_Contexts = _contexts;
      _m_logic = _contexts.logic;
      _m_actorALLEntities = _m_logic.GetGroup(LogicMatcher.ActorInstance);
      _m_actorALLEntities.OnEntityAdded += GetGroupChange;
      _m_actorALLEntities.OnEntityRemoved += RemovedGroupChange;
      _m_isFollow = true;
      _m_InitPos = true;
      SingletonMonoBehaviour<BattleControllerMono>.Instance.effectCamera.orthographicSize = 17;
      
      this._radialBlurEffect = Singleton<WCGGame>.instance.mainCamera.AddMissingComponent<RadialBlurEffect2>();
      SLGGameResModule.instance.loadAsset(DmConstant.ShaderString, _shaderString, _onAssetLoaded);

      _m_Contexts.logic.battleEntity.AddPlayerSkillStateListener(this);
      _m_Contexts.logic.battleEntity.AddEnemySkillStateListener(this);
    }

    public void _onAssetLoaded(bool _isSuc, GarvaFen.ALAssetBundleObj _assetObj) {
      if (!_isSuc) {
        Debug.LogError(_shaderString + " Basic Ref Download err!");
        return;
      }
      _radialBlurEffect.shader = _assetObj.load(_shaderString) as Shader;
    }

    private void GetGroupChange(IGroup<LogicEntity> group, LogicEntity entity, int index, Entitas.IComponent component) {
      if (entity.actorInstance.Comp == Comp.Attacker && entity.actorInstance.ActorRef.ActorType == EnumActorType.HERO) {
        _m_attackerHeroEntitys.Add(entity);
      }
    }

    private void RemovedGroupChange(IGroup<LogicEntity> group, LogicEntity entity, int index, Entitas.IComponent component) {
      if (_m_attackerHeroEntitys.Contains(entity)) {
        _m_attackerHeroEntitys.Remove(entity);
      }
    }

    bool _isVictoryArrive = true;
    float _victoryCentrePos = 0;
    public void Execute() {

      // Only false after BlurEffect has run. Each frame, every hero not yet on place is re-sent
      // toward its formation slot. When it has arrived it turns to 120 degrees and switches to the
      // VICTORY state.
      if (!_isVictoryArrive) {
        foreach (var item in _m_attackerHeroEntitys) {
          if (!item.actorOnPlaceMark.IsOnPlace) {
            var targetPos = GetVictoryShowPos(item.actorInstance.TeamIndex, (FP)_victoryCentrePos);
            FP dis = TSVector2.Distance(item.position.value, targetPos);
            // The move is re-issued every frame until the distance is exactly zero, so arrival
            // depends on the move system landing precisely on targetPos.
            if (dis > 0) {
              item.ReplaceMove(item.position.value, targetPos);
            } else {
              item.actorOnPlaceMark.IsOnPlace = true;
              _m_Contexts.meta.service.I.gameViewService.ActorViewSetRotation(120, item.actorInstance.InstanceId);
              item.ReplaceActorState(ESLGActorState.VICTORY);
            }
          }
        }
      }
      // The formation walk above runs before this guard on purpose: the battle is already Over by
      // then. Camera following stops while the game is paused or frozen, including the timeScale 0
      // of the victory zoom.
      if (!_m_logic.hasBattleState || _m_logic.battleState.BattleState != BattleState.Doing || Time.timeScale == 0 || Time.deltaTime == 0) {
        return;
      }

      // Pinch zoom changes _m_CurrentScale without bounds; clamping here keeps the camera size
      // within 15..25.
      _m_CurrentScale = Mathf.Clamp(_m_CurrentScale, _m_MinScale, _m_MaxScale);
      _m_Camer.orthographicSize = _m_CurrentScale;


      //遍历每个攻击方英雄，计算攻击方英雄Pos-25，取平均值，得到平均的目标位置SetCameraPostionZ
      //算出当前Z轴与camera所处z轴的差值
      //用z轴的变化量使用Mathf.SmoothDamp方法，算出拉镜头所处的位置
      {
        if (_m_isFollow) {
          // With no attacker heroes there is nothing to average, and dividing by the count below
          // would yield NaN.
          if (_m_attackerHeroEntitys.Count == 0) {
            return;
          }
        
          float totalPosZ = 0;
          foreach (var item in _m_attackerHeroEntitys) {
            totalPosZ += item.position.PosV3.z.AsFloat();
          }

          // Average hero Z minus 25. For example, heroes at Z 40 and 60 give 50 - 25 = 25 before
          // the zoom offset is added.
          totalPosZ = totalPosZ / _m_attackerHeroEntitys.Count - 25;
          _m_AttackerHeroPosZ = totalPosZ;

          _m_MoveOffset = CalcCameraOffset.UpdateOffsetZ(_m_CurrentScale, -15, 15);
          totalPosZ = totalPosZ + _m_MoveOffset;
          // The first frame snaps directly to the target so the camera does not glide in from its
          // starting place. Later frames smooth toward it over about 0.1 s.
          if (!_m_InitPos) {
            // 5 is subtracted from the current camera Z because _m_CamerOffer is 5, so the
            // smoothing starts from the same frame as the target.
            _m_SetCameraPostionZ = Mathf.SmoothDamp(WCGCameraController.instance.cameraPostion.z - _m_CamerOffer, totalPosZ, ref velocity, 0.1f);
          }
          else {
            _m_SetCameraPostionZ = totalPosZ;
            _m_InitPos = false;
          }
          Singleton<SLGBattleCameraController>.instance.SetRealPosDelta(_m_SetCameraPostionZ);
        }
      }
    }

    public void Initialize() {
      _m_Camer = WCGCameraController.instance.controlCamera;
      CalcCameraOffset.Init();
      _m_logic.battleEntity.AddBattleStateListener(this);
    }

    private bool IsEnlarge(Vector2 old0, Vector2 old1, Vector2 cur0, Vector2 cur1) {
      float oldD = Mathf.Sqrt((old0.x - old1.x) * (old0.x - old1.x) + (old0.y - old1.y) * (old0.y - old1.y));
      float curD = Mathf.Sqrt((cur0.x - cur1.x) * (cur0.x - cur1.x) + (cur0.y - cur1.y) * (cur0.y - cur1.y));
      // Returns true when the two touch points are farther apart than before, meaning the pinch is
      // spreading.
      if (oldD < curD) {
        return true;
      }
      else {
        return false;
      }
    }

    private void FullRenderScale(bool isBig, float scale) {
      if (isBig) {
        // Each check is made before the step, so one step can overshoot the limit. Execute clamps
        // the result back.
        if (_m_CurrentScale <= this._m_MaxScale) {
          _m_CurrentScale += scale;
        }
      }
      else {
        if (_m_CurrentScale > this._m_MinScale) {
          _m_CurrentScale -= scale;
        }
      }
    }

    float _orthographicSize = 14;
    Vector2 _victoryCameraPos;
    public void OnBattleState(LogicEntity entity, BattleState BattleState, bool Victory) {
      
      // The victory zoom runs only when a victory position exists and the battle is not being
      // skipped.
      if (BattleState == BattleState.Over && _m_logic.hasVictoryPos && !_m_Contexts.meta.isSkip) {
        if (SLGGame.RefData.AudioTable.ContainsKey(20105)) {
          Singleton<PlayAudioMgr>.instance.playOneShotClip(20105);
        }
        // Starts the zoom tween from the camera's current size so there is no jump.
        _orthographicSize = _m_Camer.orthographicSize;
        this._radialBlurEffect.enabled = true;

        _radialBlurEffect.blurFactor = 0;
        WCGCameraController.instance.setCameraPosTransMoveToPosZ(0, (float)_m_logic.victoryPos.VictoryPos.x + 35.0f, (float)_m_logic.victoryPos.VictoryPos.z - _m_SetCameraPostionZ-25f, 0.4f);
        DOTween.To(() => this._radialBlurEffect.blurFactor, x => this._radialBlurEffect.blurFactor = x, 0.08f, 0.2f).SetEase(Ease.Linear).SetUpdate(true).OnComplete(RecoverBlurFactor);
        // Time freezes during the zoom. Every tween here uses SetUpdate(true) so it runs on
        // unscaled time; without that it would never advance.
        Time.timeScale = 0;
        // Zooms to 9 over 0.4 s. SETsize then fades the blur out and ramps timeScale back to 1
        // over 1 s, and chains into BlurEffect.
        DOTween.To(() => _orthographicSize, x => _orthographicSize = x, 9, 0.4f).OnUpdate(TimeSizeUpdate).SetEase(Ease.OutQuad).SetUpdate(true).OnComplete(SETsize);
      }
    }

    Vector3 _focusPos;
    private void FocusPosUpdate() {
      Singleton<SLGBattleCameraController>.instance.SetRealPosDelta(_focusPos);
    }

    private void RecoverBlurFactor() {
      DOTween.To(() => this._radialBlurEffect.blurFactor, x => this._radialBlurEffect.blurFactor = x, 0.02f, 0.2f).SetEase(Ease.Linear).SetUpdate(true);
    }

    private void BlurEffect() {
      _radialBlurEffect.enabled = false;
      // Sends actors of this mark 50 units along Y so they leave the formation area.
      var Actors = _m_Contexts.logic.GetEntitiesWithActorMark(_m_Contexts.meta.service.I.SkillUtils.GetActorTypeMark(0, 0, 1));

      foreach (var item in Actors) {
        item.ReplaceMove(item.position.value, new TSVector2(item.position.value.x, item.position.value.y + 50));
      }

      //镜头移动
      if (_m_attackerHeroEntitys.Count != 0) {
        _victoryCentrePos = 0;
        foreach (var item in _m_attackerHeroEntitys) {
          _victoryCentrePos += item.position.PosV3.z.AsFloat();
          // Clearing the mark lets Execute walk each hero to its slot again.
          item.actorOnPlaceMark.IsOnPlace = false;
        }

        _victoryCentrePos = _victoryCentrePos / _m_attackerHeroEntitys.Count;

        // Centre Z is the heroes' average Z. The offset is taken relative to _m_SetCameraPostionZ,
        // the base that the follow logic last applied.
        WCGCameraController.instance.setCameraPosTransMoveToPosZ(0, 60, _victoryCentrePos - 25.0f - _m_SetCameraPostionZ, 0.5f);
      }


      DOTween.To(() => _orthographicSize, x => _orthographicSize = x, 10, 0.5f).OnUpdate(TimeSizeUpdate).SetEase(Ease.Linear).SetUpdate(true);

      // Enables the formation walk in Execute.
      _isVictoryArrive = false;
    }

    private void Vector2SizeUpdate() {
      Singleton<SLGBattleCameraController>.instance.SetRealPosDelta(_victoryCameraPos.x, _victoryCameraPos.y);
    }

    private TSVector2 GetVictoryShowPos(int _teamIndex, FP _posZ) {
      // Two rows of three, 10 apart on X (15/25/35), at centre Z +5 and -5. Any team index of 5 or
      // above shares the last slot.
      switch (_teamIndex) {
        case 0:
          return new TSVector2(15, _posZ + 5);
        case 1:
          return new TSVector2(25, _posZ + 5);
        case 2:
          return new TSVector2(35, _posZ + 5);
        case 3:
          return new TSVector2(15, _posZ - 5);
        case 4:
          return new TSVector2(25, _posZ - 5);
        default:
          return new TSVector2(35, _posZ - 5);
      }
    }
    private void SETsize() {
      DOTween.To(() => this._radialBlurEffect.blurFactor, x => this._radialBlurEffect.blurFactor = x, 0, 1f).SetEase(Ease.InSine).SetUpdate(true).OnComplete(BlurEffect);
      DOTween.To(() => Time.timeScale, (x)=> Time.timeScale = x, 1, 1f).SetEase(Ease.InSine).SetUpdate(true);
    }
    void TimeSizeUpdate() {
      _m_Camer.orthographicSize = _orthographicSize;

      Singleton<BattleControllerMono>.Instance.effectCamera.orthographicSize = _orthographicSize;
    }

    public void TearDown() {
      WCGCameraController.instance.setCameraPosTransMoveToPosZ(0,60.0f, 5f);
      // Only the battle-state listener is removed. The two skill listeners added in the
      // constructor stay registered.
      if (_m_logic.battleEntity.hasBattleStateListener) {
        _m_logic.battleEntity.RemoveBattleStateListener(this);
      }
    }

    float _effecttorthographicSize = 17;
    void EffectTimeSizeUpdate() {
      _m_Camer.orthographicSize = _effecttorthographicSize;

      Singleton<BattleControllerMono>.Instance.effectCamera.orthographicSize = _effecttorthographicSize;
    }

    float _SkillStatePosZ;
    void SetSkillStatePosZ() {
      Singleton<SLGBattleCameraController>.instance.SetRealPosDelta(_SkillStatePosZ);
    }

    public void OnPlayerSkillState(LogicEntity entity, PlayerSkillState PlayerSkillStatus, int SkillID) {

      try {
        bool isPVE = _m_Contexts.meta.service.I.SkillUtils.IsPVEBattle(_m_Contexts);

        switch (PlayerSkillStatus) {
          case PlayerSkillState.PlayerSkillStart:
            // Following stops while a skill plays. Follow resumes only after both player and enemy
            // skill pans have ended; see PlayerSkillOverOnComplete.
            _isAttackMove = true; ;
            _m_isFollow = false;
            CalcCameraOffset.Init();

            _SkillStatePosZ = _m_AttackerHeroPosZ;
            // Pans 5 units back from the heroes' last followed Z over 1 s.
            DOTween.To(() => _SkillStatePosZ, x => _SkillStatePosZ = x, _m_AttackerHeroPosZ - 5f, 1f).OnUpdate(SetSkillStatePosZ).SetEase(Ease.InOutQuad).SetUpdate(true);

            if (isPVE) {
              // Only in PVE, both cameras widen to size 20 for the skill and return to 17
              // afterwards.
              DOTween.To(() => _effecttorthographicSize, x => _effecttorthographicSize = x, 20, 1f).OnUpdate(EffectTimeSizeUpdate).SetEase(Ease.Linear).SetUpdate(true);
            }
            break;

          case PlayerSkillState.PlayerSkillOver:

            _isAttackMove = false;
            DOTween.To(() => _SkillStatePosZ, x => _SkillStatePosZ = x, _m_AttackerHeroPosZ, 1f).OnUpdate(SetSkillStatePosZ).SetEase(Ease.InOutQuad).SetUpdate(true).OnComplete(PlayerSkillOverOnComplete);

            if (isPVE) {
              DOTween.To(() => _effecttorthographicSize, x => _effecttorthographicSize = x, 17, 1f).OnUpdate(EffectTimeSizeUpdate).SetEase(Ease.Linear).SetUpdate(true);
            }
            break;
        }
      }
      catch (System.Exception e) {
        Services.Debug.LogException(e);
      }
     
    }

    private void PlayerSkillOverOnComplete() {
      // An enemy skill may still be running when a player skill ends, or the reverse. Follow comes
      // back only once neither is active.
      if (!_defendMove && !_isAttackMove) {
        _m_isFollow = true;
      }
    }
    public void OnEnemySkillState(LogicEntity entity, PlayerSkillState PlayerSkillStatus, int SkillID) {
      try {
        switch (PlayerSkillStatus) {
          case PlayerSkillState.PlayerSkillStart:
            _defendMove = true;
            _m_isFollow = false;
            CalcCameraOffset.Init();

            // The pan starts from the heroes' last followed Z and ends 20 units before the
            // defender team's centre.
            _SkillStatePosZ = _m_AttackerHeroPosZ;
            float central = _m_Contexts.meta.service.I.SkillUtils.GetTeamCentralPoint(_m_Contexts, Comp.Defender);
            DOTween.To(() => _SkillStatePosZ, x => _SkillStatePosZ = x, central - 20f, 1f).OnUpdate(SetSkillStatePosZ).SetEase(Ease.InOutQuad).SetUpdate(true);

            break;
          case PlayerSkillState.PlayerSkillOver:
            _defendMove = false;
            DOTween.To(() => _SkillStatePosZ, x => _SkillStatePosZ = x, _m_AttackerHeroPosZ, 1f).OnUpdate(SetSkillStatePosZ).SetEase(Ease.InOutQuad).SetUpdate(true).OnComplete(PlayerSkillOverOnComplete);

            break;
        }
      }
      catch (System.Exception e) {
        Services.Debug.LogException(e);
      }
    }
  }
}
