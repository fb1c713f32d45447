using RVO;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Entitas;
using System;
using System.Runtime.CompilerServices;
using System.Text;
using GarvaFen;
#if UNITY_5_3_OR_NEWER
using UnityEngine.SceneManagement;
#endif

namespace SLGBattle.View
{
    public sealed partial class UnityGameView : IHeroSkillStateListener, ISkillListener, IPlayerSkillStateListener, IPlayerSkillAttackShowNoticeListener, IPlayerSkillDefenceShowNoticeListener, IEnemySkillStateListener, _IALCoroutineDealer, ISkillEffectListener, IShieldChgListener, IDotChgListener, IAddHeroStatusListener, IStatusDisappearListener, IGameView, IWoundListener, IBattleGroundStateListener, IBattleStateListener, IHealListener, IBuffAddNoticeListener, IBuffDisappearNoticeListener, ISkipListener, IDodgeNoticeListener, IAngerSkillChgListener, IImmuneNoticeListener, IBattleProcesListener,IInitializeSystem,ITearDownSystem
    {
        private EndSkillTask _m_EndSkillTask;
        private TimePauseTask _m_TimePauseTask;
        private SLGGame.RefData.Sfx _m_SfxData;
        private SLGGame.WCGSfxMono _m_SfxMono;

        private Action _m_PlayerCallBack;
        private Queue<SkillShowInfo> _m_SkillShowInfo = new Queue<SkillShowInfo>();

        private DelayTask _m_DelayTask;
        private bool _m_IsInShow;

        private Dictionary<int, Dictionary<uint, SLGGame.WCGActorModel>> _m_NormalModel2DList = new Dictionary<int, Dictionary<uint, SLGGame.WCGActorModel>>();

        private Dictionary<uint, List<ActorSfxViewObj>> _m_ActorSfxViewDic = new Dictionary<uint, List<ActorSfxViewObj>>();
        private Dictionary<uint, List<ActorSfxViewObj>> _m_UniqueSfxViewDic = new Dictionary<uint, List<ActorSfxViewObj>>();

        private bool _m_TearDown = false;
        private Contexts _m_Contexts;

        private Dictionary<uint, ActorViewObj> actorViewDic = new Dictionary<uint, ActorViewObj>();
        private Dictionary<uint, SLGGame.LifeBarViewObj> lifeBarDic = new Dictionary<uint, SLGGame.LifeBarViewObj>();
        private Dictionary<int, BulletViewObj> bulletViewDic = new Dictionary<int, BulletViewObj>();
        private SLGGame.RefData.GuildLanguageIndex _m_LangInde;
        private Dictionary<string, int> _m_FontDic = new Dictionary<string, int>();
        private StringBuilder _content = new StringBuilder();
        private StringBuilder _prefixContent = new StringBuilder();

        private class EndSkillTask : _IALBaseMonoTask
        {
            UnityGameView _m_view;
            public EndSkillTask(UnityGameView _view)
            {
                _m_view = _view;
            }

            public void deal()
            {
                _m_view.EndSkill();
            }

        }
        private class TimePauseTask : _IALBaseMonoTask
        {
            Contexts _m_Contexts;
            UnityGameView _m_view;
            public TimePauseTask(Contexts _contexts, UnityGameView _view)
            {
                _m_Contexts = _contexts;
                _m_view = _view;
            }

            public void deal()
            {
                if (_m_Contexts.logic.playerSkillState.PlayerSkillStatus == PlayerSkillState.PlayerSkillStart && _m_view._m_IsInShow)
                {
                    GarvaFen.ALMonoTaskMgr.instance.addLaterMonoTask(this, 0.1f);
                }
                else
                {
                    SLGGame.BattleControllerMono.Instance.CurrentBattle.Services.inputService.OnTimeScaleChange(SLGGame.Singleton<SLGGame.SettingMgr>.instance.battleSpeed);
                    Time.timeScale = SLGGame.Singleton<SLGGame.SettingMgr>.instance.battleSpeed;
                    SLGGame.Singleton< SLGGame.PlayAudioMgr>.instance.RestartALLSound();
                }
            }
        }
        private class DelayTask : _IALBaseMonoTask
        {
            private Action _m_CallBack;
            public DelayTask(Action _callBack)
            {
                _m_CallBack = _callBack;
            }

            public void deal()
            {
                if (_m_CallBack != null)
                {
                    _m_CallBack();
                    _m_CallBack = null;
                }
            }
        }
        public struct SkillShowInfo
        {
            public int Comp;
            public int SkillID;
            public long PlayerID;
        }


        public UnityGameView(Contexts _contexts)
        {
            _m_Contexts = _contexts;
            _m_TearDown = false;
            _m_LangInde = SLGGame.RefData.GuildLanguageIndexTable.GuildLanguageIndexsByKey((int)SLGGame.Singleton<SLGGame.SettingMgr>.instance.Language);
        }

        private List<SLGGame.RefData.Buff> _m_BuffIconList = new List<SLGGame.RefData.Buff>();
        private List<SLGGame.RefData.BuffIcon> _m_BuffIconData = new List<SLGGame.RefData.BuffIcon>();

        public void OnHeroSkillState(LogicEntity entity, HeroSkillState HeroSkillStatus, uint HeroInstanceID)
        {
            try
            {
                if (HeroSkillStatus == HeroSkillState.HeroSkillStart)
                {
                    HeroSkillShow();
                }
            }
            catch (Exception ex)
            {
                Services.Debug.LogException(ex);
            }
        }
        private void HeroSkillShow()
        {
            if (_m_EndSkillTask == null)
            {
                _m_EndSkillTask = new EndSkillTask(this);
            }
            if (_m_Contexts.logic.heroSkillState.HeroSkillStatus == HeroSkillState.HeroSkillStart)
            {
                if (_m_Contexts.logic.heroSkillState.HeroInstanceID == 0)
                {
                    return;
                }
                var _logicHero = ContextsExtensions.GetEntityWithActorInstanceInstanceId(_m_Contexts.logic, _m_Contexts.logic.heroSkillState.HeroInstanceID);
                if (_logicHero == null || _logicHero.isActorDead)
                {
                    return;
                }
                _m_Contexts.meta.service.I.gameViewService.ActorHierarchyChg(_m_Contexts.logic.heroSkillState.HeroInstanceID, WCGResCommon.C_CAST_SKILL_LAYER,1.5f);
                SkillMask(true);
                SLGGame.SLGBasicUIWnd<SLGGame.GUIWndBattle, SLGGame.GUIMonoBattleNew>.instance.SetBattleBtnShow(false);
                _m_SfxData = SLGGame.RefData.SfxTable.SfxsByKey(SLGGame.RefData.GeneralTable.Instance.HeroSkilllFlashSfx);
                _m_SfxMono = SLGGame.BattleControllerMono.Instance.PreLoadMgr.popCacheGo(_m_SfxData);
                if (_m_SfxMono != null)
                {
                    _m_SfxMono.setEnable();
                    var _view = actorViewDic[_m_Contexts.logic.heroSkillState.HeroInstanceID];
                    _m_SfxMono.transform.SetParent(_view.ModelGo.transform);
                    _m_SfxMono.transform.localPosition = new Vector3(0, 0, 0);
                    _m_SfxMono.transform.localScale = new Vector3(3, 3, 3);
                    _m_SfxMono.setLayer(WCGResCommon.C_CAST_SKILL_LAYER);
                    SLGGame.WCGCommon.AddMissingComponent<SLGGame.UnscaledTimeEffect>(_m_SfxMono).ResetTime();
                }
                if (SLGGame.RefData.AudioTable.ContainsKey(2001))
                {
                    SLGGame.Singleton<SLGGame.PlayAudioMgr>.instance.playOneShotClip(2001);
                }
                _m_TimePauseTask = new TimePauseTask(_m_Contexts, this);
                SLGGame.BattleControllerMono.Instance.CurrentBattle.Services.inputService.OnTimeScaleChange(0);
                Time.timeScale = 0;
                var _data = SLGGame.RefData.GeneralTable.Instance;
                var _time = _data.BlackScreenFreezeTime;
                GarvaFen.ALMonoTaskMgr.instance.addLaterMonoTask(_m_TimePauseTask, _time);
                GarvaFen.ALMonoTaskMgr.instance.addLaterMonoTask(_m_EndSkillTask, _logicHero.actorInstance.ActorRef.SilhouetteTime + _time);
            }
        }
        private void SkillMask(bool _isShow)
        {
            SLGGame.BattleControllerMono.Instance.maskPlane.SetActive(_isShow);
        }
        private void QueueSkillShow(SkillShowInfo _showInfo)
        {
            _m_IsInShow = true;
            if (_showInfo.Comp == 0)
            {
                _m_Contexts.logic.ReplacePlayerSkillState(PlayerSkillState.PlayerSkillStart, _showInfo.SkillID);
            }
            else
            {
                _m_Contexts.logic.ReplaceEnemySkillState(PlayerSkillState.PlayerSkillStart, _showInfo.SkillID);
            }
        }
        private void AddQueueSkillInfo(int _comp, int _skill, long _playID)
        {
            SkillShowInfo _info;
            _info.Comp = _comp;
            _info.SkillID = _skill;
            _info.PlayerID = _playID;
            _m_SkillShowInfo.Enqueue(_info);
            if (!_m_IsInShow)
            {
                QueueSkillShow(_m_SkillShowInfo.Dequeue());
            }
        }
        public void OnPlayerSkillAttackShowNotice(LogicEntity entity, long PlayerID, int SkillID)
        {
            AddQueueSkillInfo(0, SkillID, PlayerID);
        }
        public void OnPlayerSkillDefenceShowNotice(LogicEntity entity, long PlayerID, int SkillID)
        {
            AddQueueSkillInfo(1, SkillID, PlayerID);
        }
        public void EndSkill()
        {
            var _logicContext = _m_Contexts.logic;
            if (_logicContext.heroSkillState.HeroInstanceID != 0)
            {
                _m_Contexts.meta.service.I.gameViewService.ActorHierarchyChg(_logicContext.heroSkillState.HeroInstanceID, WCGResCommon.WCG_C_LAYER_UNIT,1f);
            }

            SkillMask(false);
            SLGGame.SLGBasicUIWnd<SLGGame.GUIWndBattle, SLGGame.GUIMonoBattleNew>.instance.SetBattleBtnShow(true);
            SLGGame.BattleControllerMono.Instance.PreLoadMgr.PushBackCacheSfxItem(_m_SfxData, _m_SfxMono);
            _m_Contexts.logic.ReplaceHeroSkillState(HeroSkillState.HeroSkillOver, 0);
        }

        public void OnSkill(LogicEntity entity, SkillLevelData SkillLevelRef, TrueSync.FP CastTime, TrueSync.FP Duration, TrueSync.FP HitDelay, bool IsHited, uint OwerInstanceId, uint TargetInstanceId, int BulletId, EWCGSpecialHurtTipType HurtTipType, bool IsCastSkill, TrueSync.TSVector Towards)
        {
            LogicEntity _logicObj = ContextsExtensions.GetEntityWithActorInstanceInstanceId(_m_Contexts.logic, OwerInstanceId);
            if (_logicObj == null || _logicObj.isActorDead)
            {
                return;
            }
            if (!actorViewDic.ContainsKey(_logicObj.actorInstance.InstanceId))
            {
                return;
            }
            ActorViewObj _viewObj = actorViewDic[_logicObj.actorInstance.InstanceId];
            if (HurtTipType == EWCGSpecialHurtTipType.Skill)
            {
                long _playID = _logicObj.actorInstance.Comp != Comp.Attacker ? _m_Contexts.logic.battle.DefenceInfo.PlayerID : _m_Contexts.logic.battle.AttackInfo.PlayerID; 
                if (_playID == SLGGame.Singleton<SLGGame.CharacterMgr>.instance.PlayerId)
                {
                    int _soundID = SLGGame.TransitionUtil.GetBattleHeroShoutSound(_logicObj.actorInstance.ActorRef.Id, _m_LangInde.AudioFirstId);
                    if (SLGGame.RefData.AudioTable.ContainsKey(_soundID))
                    {
                        if (!_m_Contexts.logic.soundManage.PlaySoundID.Contains(_soundID))
                        {
                            _m_Contexts.logic.soundManage.PlaySoundID.Add(_soundID);
                        }
                    }
                    else
                    {
                        UnityEngine.Debug.LogError("音乐ID不存在配置出错" + _soundID);
                    }
                }      
            }
            else
            {
                int _soundID;
                if (_logicObj.actorInstance.ActorRef.ActorType == SLGGame.RefData.EnumActorType.NORMAL)
                {
                    _soundID = SLGGame.TransitionUtil.GetBattleSoilderSound(_logicObj.actorInstance.ActorRef.Id);
                }
                else
                {
                   _soundID = SLGGame.TransitionUtil.GetBattleHeroNormalSound(_logicObj.actorInstance.ActorRef.Id);
                }
                if (SLGGame.RefData.AudioTable.ContainsKey(_soundID))
                {
                    if (!_m_Contexts.logic.soundManage.PlaySoundID.Contains(_soundID))
                    {
                        _m_Contexts.logic.soundManage.PlaySoundID.Add(_soundID);
                    }
                }
                else
                {
                    UnityEngine.Debug.LogError("音乐ID不存在配置出错" + _soundID);
                }

            }
        }

        #region 技能镜头播放
        private void EnemyShowSkill(int _skillID, Comp _comp)
        {
            SLGGame.RefData.AstrologyDoc _data = SLGGame.RefData.AstrologyDocTable.AstrologyDocsByKey(_skillID);
            int _soundID = _data.PassiveType * 100 + 1;
            if (SLGGame.RefData.AudioTable.ContainsKey(_soundID))
            {
                SLGGame.Singleton<SLGGame.PlayAudioMgr>.instance.playOneShotClip(_soundID, null);
            }

            SLGGame.Singleton<SLGGame.WCGGame>.instance.mainCamera.uiCamera.enabled = false;
            SLGGame.SLGBasicUIWnd<SLGGame.GUIWndBattle, SLGGame.GUIMonoBattleNew>.instance.getGameObj().transform.localPosition = new Vector3(10000, 10000);
            SLGGame.SLGBasicUIWnd<SLGGame.GUIWndBattle, SLGGame.GUIMonoBattleNew>.instance.SetBattleBtnShow(false);
            float _teamPos = _m_Contexts.meta.service.I.SkillUtils.GetTeamCentralPoint(_m_Contexts, _comp);
            PlayTeamSfx(_skillID, _teamPos);
            var _skillCutInSfx = SLGGame.RefData.SfxTable.SfxsByKey(_data.AstrologySfx);
            var _skillSfxMono = SLGGame.BattleControllerMono.Instance.PreLoadMgr.popCacheGo(_skillCutInSfx);
            if (_skillSfxMono != null)
            {
                _skillSfxMono.transform.position = new Vector3(25f, 4.42f, _teamPos - _data.SfxDeviationY);
                _skillSfxMono.transform.localEulerAngles = new Vector3(0, 180, 0);
                _skillSfxMono.transform.GetComponent<WCGSfxSkillHideMono>().SetGoShowOrHide(false);
                _skillSfxMono.setEnable();
                _skillSfxMono.CleanTrailRenderer();
                CreateSfxViewObj(0, _skillCutInSfx, _skillSfxMono);
            }
            _m_Contexts.meta.service.I.inputService.OnTimeScaleChange(0f);
            Time.timeScale = 0;
            _m_DelayTask = new DelayTask(this.DefenseTimeCallBack);
            GarvaFen.ALMonoTaskMgr.instance.addLaterMonoTask(this._m_DelayTask, _data.SfxPlayTime);
        }
        private void PlayTeamSfx(int _skillID, float _teamPos)
        {
            var _passSkillRef = SLGGame.RefData.SkillActiveEffectTable.SkillActiveEffectsByKey(_skillID);
            if (_passSkillRef.ActivePosSfxListLength != 0)
            {
                var _teamSfx = SLGGame.RefData.SfxTable.SfxsByKey(_passSkillRef.ActivePosSfxList(0));
                var _teamSfxMono = SLGGame.BattleControllerMono.Instance.PreLoadMgr.popCacheGo(_teamSfx);
                if (_teamSfxMono != null)
                {
                    _teamSfxMono.transform.position = new Vector3(20f, 0, _teamPos);
                    _teamSfxMono.setEnable();
                    CreateSfxViewObj(0, _teamSfx, _teamSfxMono);
                }
            }
        }
        private void PlayerSkillShow(int _skillID, Comp _comp)
        {
            SLGGame.RefData.AstrologyDoc _data = SLGGame.RefData.AstrologyDocTable.AstrologyDocsByKey(_skillID);

            SLGGame.SlgMsgSend.SendMsg(SLGGame.SlgMsgType.UPDATE_SKILL_RELEASE, _skillID / 100);

            int _soundID = _data.PassiveType * 100 + 1;
            if (SLGGame.RefData.AudioTable.ContainsKey(_soundID))
            {
                SLGGame.Singleton<SLGGame.PlayAudioMgr>.instance.playOneShotClip(_soundID, null);
            }
            SLGGame.Singleton<SLGGame.WCGGame>.instance.mainCamera.uiCamera.enabled = false;
            SLGGame.SLGBasicUIWnd<SLGGame.GUIWndBattle, SLGGame.GUIMonoBattleNew>.instance.getGameObj().transform.localPosition = new Vector3(10000, 10000);
            SLGGame.SLGBasicUIWnd<SLGGame.GUIWndBattle, SLGGame.GUIMonoBattleNew>.instance.SetBattleBtnShow(false);
            float _teamPos = _m_Contexts.meta.service.I.SkillUtils.GetTeamCentralPoint(_m_Contexts, _comp);
            PlayTeamSfx(_skillID, _teamPos);
            var _skillCutInSfx = SLGGame.RefData.SfxTable.SfxsByKey(_data.AstrologySfx);
            var _skillSfxMono = SLGGame.BattleControllerMono.Instance.PreLoadMgr.popCacheGo(_skillCutInSfx);
            if (_skillSfxMono != null)
            {
                _skillSfxMono.transform.position = new Vector3(20f, 4.42f, _teamPos + _data.SfxDeviationY);
                _skillSfxMono.transform.localEulerAngles = new Vector3(0, 0, 0);
                _skillSfxMono.setLayer(WCGResCommon.C_CAST_SKILL_LAYER);
                _skillSfxMono.transform.GetComponent<WCGSfxSkillHideMono>().SetGoShowOrHide(_m_Contexts.meta.service.I.SkillUtils.IsPVEBattle(_m_Contexts));
                _skillSfxMono.setEnable();
                _skillSfxMono.CleanTrailRenderer();
                CreateSfxViewObj(0, _skillCutInSfx, _skillSfxMono);
            }

            //点击技能释放前檫掉无用Layer
            //被释放技能的所有英雄提到摄像机下 
            if (_m_Contexts.meta.service.I.SkillUtils.IsPVEBattle(_m_Contexts))
            {
                if (_m_Contexts.logic.heroSkillState.HeroSkillStatus == HeroSkillState.HeroSkillStart)
                {
                    if (_m_Contexts.logic.heroSkillState.HeroInstanceID != 0)
                    {
                        var _logicHero = ContextsExtensions.GetEntityWithActorInstanceInstanceId(_m_Contexts.logic, _m_Contexts.logic.heroSkillState.HeroInstanceID);
                        if (_logicHero != null && !_logicHero.isActorDead)
                        {
                            _m_Contexts.meta.service.I.gameViewService.ActorHierarchyChg(_m_Contexts.logic.heroSkillState.HeroInstanceID, WCGResCommon.WCG_C_LAYER_UNIT,1f);
                            _m_Contexts.logic.heroSkillState.HeroInstanceID = 0;
                        }
                    }
                }

                var _logicSfx = SLGGame.RefData.SfxTable.SfxsByKey(900001);
                var _skillBlackMaskSfxMono = SLGGame.BattleControllerMono.Instance.PreLoadMgr.popCacheGo(_logicSfx);
                if (_skillBlackMaskSfxMono != null)
                {
                    _skillBlackMaskSfxMono.setLayer(WCGResCommon.C_CAST_SKILL_LAYER);
                    _skillBlackMaskSfxMono.transform.position = new Vector3(0, 0, _teamPos + _data.SfxDeviationY);
                    _skillBlackMaskSfxMono.setEnable();
                    CreateSfxViewObj(0, _logicSfx, _skillBlackMaskSfxMono);
                }

                var _index = 0;
                if (_m_Contexts.logic.playerSkillExhibition.SkillExhibition.ContainsKey(_index))
                {
                    var _playS = _m_Contexts.logic.playerSkillExhibition.SkillExhibition[_index];
                    for (int i = 0; i < _playS.Count; i++)
                    {
                        _m_Contexts.meta.service.I.gameViewService.ActorHierarchyChg(_playS[i], WCGResCommon.C_CAST_SKILL_LAYER,1.5f);
                        var _logicActor = ContextsExtensions.GetEntityWithActorInstanceInstanceId(_m_Contexts.logic, _playS[i]);
                        for (int j = 0; j < _logicActor.subordinate.ArmySidList.Count; j++)
                        {
                            _m_Contexts.meta.service.I.gameViewService.ActorHierarchyChg(_logicActor.subordinate.ArmySidList[j], WCGResCommon.C_CAST_SKILL_LAYER, 1.5f);
                        }
                    }
                }
            }
            _m_Contexts.meta.service.I.inputService.OnTimeScaleChange(0f);
            Time.timeScale = 0;
            _m_DelayTask = new DelayTask(this.AttackTimeCallBack);
            GarvaFen.ALMonoTaskMgr.instance.addLaterMonoTask(this._m_DelayTask, _data.SfxPlayTime);
        }
        private void RestActorHierarchyChg()
        {
            if (_m_Contexts.meta.service.I.SkillUtils.IsPVEBattle(_m_Contexts))
            {
                var _index = 0;
                if (_m_Contexts.logic.playerSkillExhibition.SkillExhibition.ContainsKey(_index))
                {
                    var _playS = _m_Contexts.logic.playerSkillExhibition.SkillExhibition[_index];
                    for (int i = 0; i < _playS.Count; i++)
                    {
                        _m_Contexts.meta.service.I.gameViewService.ActorHierarchyChg(_playS[i], WCGResCommon.WCG_C_LAYER_UNIT,1f);
                        var _logicActor = ContextsExtensions.GetEntityWithActorInstanceInstanceId(_m_Contexts.logic, _playS[i]);
                        for (int j = 0; j < _logicActor.subordinate.ArmySidList.Count; j++)
                        {
                            _m_Contexts.meta.service.I.gameViewService.ActorHierarchyChg(_logicActor.subordinate.ArmySidList[j], WCGResCommon.WCG_C_LAYER_UNIT, 1f);
                        }
                    }
                }
            }
        }
        private void EndPlayerSkill()
        {
            SLGGame.Singleton<SLGGame.WCGGame>.instance.mainCamera.uiCamera.enabled = true;
            SLGGame.Singleton<SLGGame.WCGGame>.instance.mainCamera.enabled = true;
            SLGGame.SLGBasicUIWnd<SLGGame.GUIWndBattle, SLGGame.GUIMonoBattleNew>.instance.getGameObj().transform.localPosition = Vector3.zero;
            SLGGame.SLGBasicUIWnd<SLGGame.GUIWndBattle, SLGGame.GUIMonoBattleNew>.instance.SetBattleBtnShow(true);
            if (SLGGame.Singleton<SLGGame.WCGGame>.instance.isInTutorial)
            {
                //引导第一段时发送开始命运火焰
                SLGGame.SlgMsgSend.SendMsg(SLGGame.SlgMsgType.TUTORIAL_ASTROLOGY_END,null);
            }
        }
        private void AttackTimeCallBack()
        {
            _m_Contexts.meta.service.I.inputService.OnTimeScaleChange(SLGGame.Singleton<SLGGame.SettingMgr>.instance.battleSpeed);
            UnityEngine.Time.timeScale = SLGGame.Singleton<SLGGame.SettingMgr>.instance.battleSpeed;
            SLGGame.Singleton< SLGGame.PlayAudioMgr>.instance.RestartALLSound();
            _m_Contexts.logic.ReplacePlayerSkillState(PlayerSkillState.PlayerSkillOver, 0);
        }
        private void DefenseTimeCallBack()
        {
            _m_Contexts.meta.service.I.inputService.OnTimeScaleChange(SLGGame.Singleton<SLGGame.SettingMgr>.instance.battleSpeed);
            UnityEngine.Time.timeScale = SLGGame.Singleton<SLGGame.SettingMgr>.instance.battleSpeed;
            SLGGame.Singleton< SLGGame.PlayAudioMgr>.instance.RestartALLSound();
            _m_Contexts.logic.ReplaceEnemySkillState(PlayerSkillState.PlayerSkillOver, 0);
        }
        public void OnEnemySkillState(LogicEntity entity, PlayerSkillState PlayerSkillStatus, int SkillID)
        {
            switch (PlayerSkillStatus)
            {
                case PlayerSkillState.PlayerSkillStart:
                    {
                        EnemyShowSkill(SkillID, Comp.Defender);
                    }
                    break;
                case PlayerSkillState.PlayerSkillOver:
                    {
                        if (_m_SkillShowInfo.Count == 0)
                        {
                            _m_IsInShow = false;
                            GarvaFen.ALCoroutineDealerMgr.instance.addCoroutine(this);                    
                        }
                        else
                        {
                            QueueSkillShow(_m_SkillShowInfo.Dequeue());
                        }
                    }
                    break;
            }
        }
        public void OnPlayerSkillState(LogicEntity entity, PlayerSkillState PlayerSkillStatus, int SkillID)
        {
            try
            {
                switch (PlayerSkillStatus)
                {
                    case PlayerSkillState.PlayerSkillStart:
                        {
                            PlayerSkillShow(SkillID, Comp.Attacker);
                        }
                        break;
                    case PlayerSkillState.PlayerSkillOver:
                        {
                            RestActorHierarchyChg();

                            if (_m_SkillShowInfo.Count == 0)
                            {
                                _m_IsInShow = false;
                                GarvaFen.ALCoroutineDealerMgr.instance.addCoroutine(this);
                            }
                            else
                            {
                                QueueSkillShow(_m_SkillShowInfo.Dequeue());
                            }
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                Services.Debug.LogException(ex);
            }
        }

        public IEnumerator dealCoroutine()
        {
            yield return SLGGame.Yielders.GetWaitForSeconds(0.5f);
            EndPlayerSkill();
        }
        #endregion

        public void OnStatusDisappear(LogicEntity _entity, uint _heroInstanceId, SLGGame.RefData.Buff _buffInfo)
        {
            try
            {
                if (_buffInfo.SfxId != 0)
                {
                    var _sfxData = SLGGame.RefData.SfxTable.SfxsByKey(_buffInfo.SfxId);
                    RemoveUniqueSfxObj(_heroInstanceId, _sfxData);
                }
                _entity.Destroy();
            }
            catch (Exception ex)
            {
                Services.Debug.LogException(ex);
            }
        }
        public void OnAddHeroStatus(LogicEntity _entity, uint _heroInstanceId, SLGGame.RefData.Buff _buffInfo)
        {
            try
            {
                if (_buffInfo.SfxId != 0)
                {
                    var _logicContext = _m_Contexts.logic;
                    var _logicHero = ContextsExtensions.GetEntityWithActorInstanceInstanceId(_logicContext, _heroInstanceId);
                    var _sfxData = SLGGame.RefData.SfxTable.SfxsByKey(_buffInfo.SfxId);
                    var _sfxMono = PlaySfx(_logicHero, _logicHero, _sfxData, false);
                    CreateUniqueSfxObj(_heroInstanceId, _sfxData, _sfxMono);
                }
                _entity.Destroy();
            }
            catch (Exception ex)
            {
                Services.Debug.LogException(ex);
            }
        }
        public void OnDotChg(LogicEntity entity, uint HeroInstanceId, long SfxID, bool IsSfxShow)
        {
            try
            {
                if (SfxID == 0)
                {
                    return;
                }
                var _logicContext = _m_Contexts.logic;
                var _logicHero = ContextsExtensions.GetEntityWithActorInstanceInstanceId(_logicContext, HeroInstanceId);
                var _sfxData = SLGGame.RefData.SfxTable.SfxsByKey((int)SfxID);
                if (IsSfxShow)
                {
                    var _sfxMono = PlaySfx(_logicHero, _logicHero, _sfxData, false);
                    CreateUniqueSfxObj(HeroInstanceId, _sfxData, _sfxMono);
                }
                else
                {
                    RemoveUniqueSfxObj(HeroInstanceId, _sfxData);
                }
            }
            catch (Exception ex)
            {
                Services.Debug.LogException(ex);
            }
        }
        public void OnShieldChg(LogicEntity entity, uint HeroInstanceId, bool HasShield)
        {
            try
            {
                var _logicContext = _m_Contexts.logic;
                var _logicHero = ContextsExtensions.GetEntityWithActorInstanceInstanceId(_logicContext, HeroInstanceId);
                var _sfxData = SLGGame.RefData.SfxTable.SfxsByKey(SLGGame.RefData.GeneralTable.Instance.SkillShieldSfx);
                UpdateActorHp(_logicHero, _logicHero.actorHp.Hp);
                if (HasShield)
                {
                    var _sfxMono = PlaySfx(_logicHero, _logicHero, _sfxData, false);
                    CreateUniqueSfxObj(HeroInstanceId, _sfxData, _sfxMono);
                }
                else
                {
                    RemoveUniqueSfxObj(HeroInstanceId, _sfxData);
                }
            }
            catch (Exception ex)
            {
                Services.Debug.LogException(ex);
            }
        }
        public void OnSkillEffect(LogicEntity entity, uint CasterID, uint EffectTargetID, long SfxID, bool _castSkill)
        {
            try
            {
                var _logicContext = _m_Contexts.logic;
                var _sfxData = SLGGame.RefData.SfxTable.SfxsByKey((int)SfxID);
                var _caster = ContextsExtensions.GetEntityWithActorInstanceInstanceId(_logicContext, CasterID);
                var _target = ContextsExtensions.GetEntityWithActorInstanceInstanceId(_logicContext, EffectTargetID);
                var _sfxMono = PlaySfx(_caster, _target, _sfxData, _castSkill);
                if (_sfxMono != null && _sfxData.Duration > 0f)
                {
                    CreateSfxViewObj(EffectTargetID, _sfxData, _sfxMono);
                }
                entity.AddNeedDestroy(0);
            }
            catch (Exception ex)
            {
                Services.Debug.LogException(ex);
            }
        }
        private SLGGame.WCGSfxMono PlaySfx(LogicEntity _caster, LogicEntity _target, SLGGame.RefData.Sfx _sfxRef, bool _isCastSkill)
        {
            var _actorInstance = _target.actorInstance;
            if (!actorViewDic.ContainsKey(_actorInstance.InstanceId))
            {
                return null;
            }
            ActorViewObj _viewObj = actorViewDic[_actorInstance.InstanceId];
            if (_sfxRef.BreakActorPos && _viewObj == null)
            {
                return null;
            }
            var _sfxMono = SLGGame.BattleControllerMono.Instance.PreLoadMgr.popCacheGo(_sfxRef);
            if (_sfxMono == null)
            {
                return null;
            }
            _sfxMono.setEnable();
            float _height = 0f;
            switch (_sfxRef.PlayPos)
            {
                case SLGGame.RefData.EnumPlayPos.FOOT:
                    _height = _actorInstance.ActorRef.FootHeight;
                    break;
                case SLGGame.RefData.EnumPlayPos.CENTER:
                    _height = _actorInstance.ActorRef.CenterHeight;
                    break;
                case SLGGame.RefData.EnumPlayPos.HEAD:
                    _height = _actorInstance.ActorRef.HeadHeight;
                    break;
            }
            float _scale = _actorInstance.ActorLvlRef.ModelScale;
            TrueSync.TSVector _pos = _target.position.PosV3;
            Transform _actorTr = _viewObj.ActorGo.transform;
            Quaternion _rotation = _actorTr.rotation;
            if (_viewObj == null || _actorTr == null)
            {
                Vector3 _sfxPos = new Vector3((float)_pos.x, (float)_pos.y, (float)_pos.z);
                _sfxPos.y = _sfxPos.y + _height * _scale;
                _sfxMono.transform.position = _sfxPos;
                if (_sfxRef.FollowActorRotate)
                {
                    _sfxMono.transform.rotation = _rotation;
                }
            }
            else if (_sfxRef.PlayRangePos == SLGGame.RefData.EnumSfxRangePosType.Target)
            {
                if (_sfxRef.SfxType == SLGGame.RefData.EnumHeroModelType.MODEL_2D)
                {
                    _sfxMono.transform.SetParent(_actorTr);
                }
                else
                {
                    _sfxMono.transform.SetParent(_viewObj.ModelGo.transform);
                }
                _sfxMono.transform.localPosition = new Vector3(0, _height * _scale, 0);
                _sfxMono.transform.localScale = _viewObj.ActorGo.transform.localScale;
                if (_sfxRef.FollowActorRotate)
                {
                    _sfxMono.transform.localEulerAngles = _viewObj.ActorGo.transform.localEulerAngles;
                }
            }
            else
            {
                _sfxMono.transform.position = _actorTr.position + new Vector3(0, _height * _scale, 0);
                _sfxMono.transform.localScale = _viewObj.ActorGo.transform.localScale;
                if (_sfxRef.FollowActorRotate)
                {
                    _sfxMono.transform.rotation = _rotation;
                }
            }
            if (_isCastSkill && _target.actorInstance.InstanceId == _caster.actorInstance.InstanceId)
            {
                _sfxMono.setLayer(WCGResCommon.C_CAST_SKILL_LAYER);
            }
            if (_sfxRef.AudioId != 0 && !_m_Contexts.logic.soundManage.PlaySoundID.Contains(_sfxRef.AudioId))
            {
                _m_Contexts.logic.soundManage.PlaySoundID.Add(_sfxRef.AudioId);
            }
            return _sfxMono;
        }

        public int ActorCount { get
            {
                return actorViewDic.Count;
            } }

        #region 人物特效，动画播放
        public void PreloadActorSfxView(uint _actorInstId)
        {
            List<ActorSfxViewObj> _list = new List<ActorSfxViewObj>();
            if (!_m_ActorSfxViewDic.ContainsKey(_actorInstId))
            {
                _m_ActorSfxViewDic.Add(_actorInstId, _list);
            }
            else
            {
                UnityEngine.Debug.LogError("PreloadActorSfxView已经存在ID" + _actorInstId);
            }

            List<ActorSfxViewObj> _uniqueList = new List<ActorSfxViewObj>();
            if (!_m_UniqueSfxViewDic.ContainsKey(_actorInstId))
            {
                _m_UniqueSfxViewDic.Add(_actorInstId, _uniqueList);
            }
            else
            {
                UnityEngine.Debug.LogError("PreloadActorSfxView已经存在ID" + _actorInstId);
            }
        }

        public void RemoveUniqueSfxObj(uint _actorInstId, SLGGame.RefData.Sfx _data)
        {
            if (_m_UniqueSfxViewDic.ContainsKey(_actorInstId))
            {
                for (int i = _m_UniqueSfxViewDic[_actorInstId].Count - 1; i >= 0; i--)
                {
                    if (_m_UniqueSfxViewDic[_actorInstId][i].SfxData.Id == _data.Id)
                    {
                        SLGGame.BattleControllerMono.Instance.PreLoadMgr.PushBackCacheSfxItem(_m_UniqueSfxViewDic[_actorInstId][i].SfxData, _m_UniqueSfxViewDic[_actorInstId][i].SfxGo);
                        _m_UniqueSfxViewDic[_actorInstId].Remove(_m_UniqueSfxViewDic[_actorInstId][i]);
                        break;
                    }
                }
            }
        }

        public void CreateUniqueSfxObj(uint _actorInstId, SLGGame.RefData.Sfx _data, SLGGame.WCGSfxMono _mono)
        {
            if (_mono == null)
            {
                UnityEngine.Debug.LogError("特效加载错误");
                return;
            }
            ActorSfxViewObj _viewObj = new ActorSfxViewObj();
            _viewObj.SfxGo = _mono;
            _viewObj.SfxData = _data;

            if (!_m_UniqueSfxViewDic.ContainsKey(_actorInstId))
            {
                List<ActorSfxViewObj> _list = new List<ActorSfxViewObj>();
                _list.Add(_viewObj);
                _m_UniqueSfxViewDic.Add(_actorInstId, _list);
                UnityEngine.Debug.LogError("应该预加载唯一人物特效列表" + _actorInstId);
            }
            else
            {
                _m_UniqueSfxViewDic[_actorInstId].Add(_viewObj);
            }
        }
        public void CreateSfxViewObj(uint _actorInstId, SLGGame.RefData.Sfx _data, SLGGame.WCGSfxMono _mono)
        {
            if (_mono == null)
            {
                UnityEngine.Debug.LogError("特效加载错误");
                return;
            }
            ActorSfxViewObj _viewObj = new ActorSfxViewObj();
            _viewObj.SfxGo = _mono;
            _viewObj.Durationtime = _m_Contexts.logic.time.Time + _data.Duration;
            _viewObj.SfxData = _data;
            if (!_m_ActorSfxViewDic.ContainsKey(_actorInstId))
            {
                List<ActorSfxViewObj> _list = new List<ActorSfxViewObj>();
                _list.Add(_viewObj);
                _m_ActorSfxViewDic.Add(_actorInstId, _list);
                UnityEngine.Debug.LogError("应该预加载唯一人物特效列表" + _actorInstId);
            }
            else
            {
                _m_ActorSfxViewDic[_actorInstId].Add(_viewObj);
            }
        }
        public void CleanUniqueSfxViewObj(uint _actorInstId)
        {
            if (_m_UniqueSfxViewDic.ContainsKey(_actorInstId))
            {
                for (int i = _m_UniqueSfxViewDic[_actorInstId].Count - 1; i >= 0; i--)
                {
                    SLGGame.BattleControllerMono.Instance.PreLoadMgr.PushBackCacheSfxItem(_m_UniqueSfxViewDic[_actorInstId][i].SfxData, _m_UniqueSfxViewDic[_actorInstId][i].SfxGo);
                    _m_UniqueSfxViewDic[_actorInstId].Remove(_m_UniqueSfxViewDic[_actorInstId][i]);
                }
                _m_UniqueSfxViewDic.Remove(_actorInstId);
            }
        }
        public void CleanSfxViewObj(uint _actorInstId)
        {
            if (_m_ActorSfxViewDic.ContainsKey(_actorInstId))
            {
                for (int i = _m_ActorSfxViewDic[_actorInstId].Count - 1; i >= 0; i--)
                {
                    SLGGame.BattleControllerMono.Instance.PreLoadMgr.PushBackCacheSfxItem(_m_ActorSfxViewDic[_actorInstId][i].SfxData, _m_ActorSfxViewDic[_actorInstId][i].SfxGo);
                    _m_ActorSfxViewDic[_actorInstId].Remove(_m_ActorSfxViewDic[_actorInstId][i]);
                }             
                _m_ActorSfxViewDic.Remove(_actorInstId);
            }
        }

        public void BattleSfxViewObjUpdate()
        {
            foreach (var item in _m_ActorSfxViewDic)
            {
                for (int i = item.Value.Count - 1; i >= 0; i--)
                {
                    TrueSync.FP _time = _m_Contexts.logic.time.Time;
                    {
                        if (_time >= item.Value[i].Durationtime)
                        {
                            SLGGame.BattleControllerMono.Instance.PreLoadMgr.PushBackCacheSfxItem(item.Value[i].SfxData, item.Value[i].SfxGo);
                            item.Value.Remove(item.Value[i]);
                        }
                    }
                }
            }
        }
        #endregion
        private void OnCreateActorView(ActorViewObj _actorViewObj)
        {
            if (_actorViewObj == null)
            {
                return;
            }
            actorViewDic.Add(_actorViewObj.ActorInstanceId, _actorViewObj);
            if (_actorViewObj.ActorModel2D != null)
            {
                if (!_m_NormalModel2DList.ContainsKey(_actorViewObj.ActorBattlegroundID))
                {
                    Dictionary<uint, SLGGame.WCGActorModel> _list = new Dictionary<uint, SLGGame.WCGActorModel>();
                    _m_NormalModel2DList.Add(_actorViewObj.ActorBattlegroundID, _list);
                }
                _m_NormalModel2DList[_actorViewObj.ActorBattlegroundID].Add(_actorViewObj.ActorInstanceId, _actorViewObj.ActorModel2D);
            }

        }
        public void CreateActorView(uint _actorInstId)
        {
            ActorViewObj _viewObj = new ActorViewObj(_m_Contexts);

            _viewObj.CreateActorView(_actorInstId, _m_LangInde.AudioFirstId, OnCreateActorView);
        }
        public void DestroyActorView(uint _actorInstId)
        {
            if (!actorViewDic.ContainsKey(_actorInstId))
            {
                return;
            }
            ActorViewObj _viewObj = actorViewDic[_actorInstId];
            if (_viewObj == null)
            {
                return;
            }
            if (_viewObj.ActorModel2D != null)
            {
                _m_NormalModel2DList[_viewObj.ActorBattlegroundID].Remove(_viewObj.ActorInstanceId);
            }     
            _viewObj.DestroyActorView(false);
            actorViewDic.Remove(_actorInstId);
        }


        public void Actor2DModeStateUpdate()
        {
            BattleSfxViewObjUpdate();
            Dictionary<uint, SLGGame.WCGActorModel> _list;
            if (_m_NormalModel2DList.TryGetValue(_m_Contexts.logic.battleGroundState.CurBattleGround, out _list))
            {
                foreach (var item in _list)
                {
                    item.Value.FSM.deal();
                }
            }

            if (_m_NormalModel2DList.ContainsKey(0))
            {
                foreach (var item in _m_NormalModel2DList[0])
                {
                    item.Value.FSM.deal();
                }
            }   
        }

        #region 气泡特效相关
        public void CreateLifeBarView(LogicEntity _logicEntity)
        {
            if (!_logicEntity.hasActorInstance)
            {
                return;
            }
            var _actorRef = SLGGame.RefData.ActorTable.ActorsByKey(_logicEntity.actorInstance.ActorRef.Id);
            if (_actorRef.ActorType != SLGGame.RefData.EnumActorType.HERO)
            {
                return;
            }
            var _lvRef = SLGGame.RefData.ActorLvlTable.ActorLvlsByKey(_logicEntity.actorInstance.ActorRef.Id);

            var _comp = _logicEntity.actorInstance.Comp != Comp.Attacker ? EWCGRelationType.Enemy : EWCGRelationType.Self;

            TrueSync.FP _hpV = _logicEntity.actorInstance.Properties.Hp == 0 ? 0 : _logicEntity.actorHp.Hp / _logicEntity.actorInstance.Properties.Hp;
            TrueSync.FP _spV = (float)_logicEntity.actorSp.Sp / SLGGame.RefData.GeneralTable.Instance.HeroAngerMaxValue;
            SLGGame.LifeBarViewObj _bloodBarViewObj = new SLGGame.LifeBarViewObj();
            _bloodBarViewObj.CreateLifeBar(_actorRef, _lvRef, _comp, (float)_hpV, (float)_spV);
            lifeBarDic.Add(_logicEntity.actorInstance.InstanceId, _bloodBarViewObj);
            if (_logicEntity.actorInstance.BattlegroundID > 1)
            {
                HideLifeBar(_logicEntity.actorInstance.InstanceId);
            }
        }
        public void UpdateLifeBarPos(LogicEntity _logicEntity)
        {
            if (!_logicEntity.hasPosition)
            {
                return;
            }
            if (!_logicEntity.hasActorInstance)
            {
                return;
            }
            if (!lifeBarDic.ContainsKey(_logicEntity.actorInstance.InstanceId))
            {
                return;
            }
            var _obj = lifeBarDic[_logicEntity.actorInstance.InstanceId];
            if (_obj == null || !_obj.BloodBar.isShow)
            {
                return;
            }

            float _boolerV = _obj.ActorRef.BloodPosY * _obj.ActorLvlRef.ModelScale * 0.0001f;

            Vector3 _areaPos = new Vector3(_logicEntity.position.PosV3.x.AsFloat(), _boolerV, _logicEntity.position.PosV3.z.AsFloat());
            _areaPos = SLGGame.WCGCameraController.instance.controlCamera.WorldToScreenPoint(_areaPos);
            _obj.ActorLifeBarGo.anchoredPosition = _AALMonoMain.instance.swapUIVector(_areaPos);
        }
        public void UpdateActorSp(LogicEntity _logicEntity, TrueSync.FP _sp)
        {
            if (!_logicEntity.hasPosition)
            {
                return;
            }
            if (!_logicEntity.hasActorInstance)
            {
                return;
            }
            if (!_logicEntity.hasActorSp)
            {
                return;
            }
            if (!lifeBarDic.ContainsKey(_logicEntity.actorInstance.InstanceId))
            {
                return;
            }
            SLGGame.LifeBarViewObj _obj = lifeBarDic[_logicEntity.actorInstance.InstanceId];
            if (_obj == null)
            {
                return;
            }
            var _yV = (float)_logicEntity.actorSp.Sp / SLGGame.RefData.GeneralTable.Instance.HeroAngerMaxValue;
            _obj.BloodBar.RefreshSpBarValue(_yV);
        }
        public void UpdateActorHp(LogicEntity _logicEntity, TrueSync.FP _hp)
        {
            if (!_logicEntity.hasPosition)
            {
                return;
            }
            if (!_logicEntity.hasActorInstance)
            {
                return;
            }
            if (!_logicEntity.hasActorHp)
            {
                return;
            }
            if (!lifeBarDic.ContainsKey(_logicEntity.actorInstance.InstanceId))
            {
                return;
            }
            SLGGame.LifeBarViewObj _obj = lifeBarDic[_logicEntity.actorInstance.InstanceId];
            if (_obj == null)
            {
                return;
            }
            TrueSync.FP _hpV = TrueSync.TSMath.Min(_logicEntity.actorHp.Hp / _logicEntity.actorInstance.Properties.Hp, 1);

            TrueSync.FP _shieldVale = 0, _shieldRealityVale = 0, _shieldOverflow = 0;
            if (_logicEntity.hasShieldManage && _logicEntity.shieldManage.ShieldInfoList.Count > 0)
            {
                for (int i = 0; i < _logicEntity.shieldManage.ShieldInfoList.Count; i++)
                {
                    _shieldVale += _logicEntity.shieldManage.ShieldInfoList[i].ShieldVale;
                }
            }
            if (_logicEntity.actorInstance.Properties.Hp <= 0)
            {
                _shieldRealityVale = 0;
            }
            TrueSync.FP _hpValTotal = _shieldVale + _logicEntity.actorHp.Hp;
            if (_hpValTotal > _logicEntity.actorInstance.Properties.Hp)
            {
                _shieldOverflow = (_hpValTotal - _logicEntity.actorInstance.Properties.Hp) / _logicEntity.actorInstance.Properties.Hp;
                _shieldRealityVale = 1f;
            }
            else
            {
                _shieldRealityVale = _hpValTotal / _logicEntity.actorInstance.Properties.Hp;
            }
            _obj.BloodBar.RefreshHpBarValue(_hpV.AsFloat(), (int)_shieldVale, _shieldRealityVale.AsFloat(), _shieldOverflow.AsFloat());
        }
        public void DestroyLifeBar(LogicEntity _logicEntity)
        {
            if (!lifeBarDic.ContainsKey(_logicEntity.actorInstance.InstanceId))
            {
                return;
            }
            SLGGame.LifeBarViewObj _obj = lifeBarDic[_logicEntity.actorInstance.InstanceId];
            if (_obj == null)
            {
                return;
            }
            _obj.DestroyLifeBar();
            lifeBarDic.Remove(_logicEntity.actorInstance.InstanceId);
        }
        #endregion


        /// <summary>
        /// 因为创建performer时可能res还没有准备好，所以延迟加载 
        /// </summary>
        public void Initialize()
        {
            //把字体中文转数字建立字典,打包后不HY字体将没办法打包这个数据没办法需要手动添加
            for (int i = 1; i <= SLGGame.RefData.ArtFontTable.Count; ++i)
            {
                SLGGame.RefData.ArtFont _idDataObj = SLGGame.RefData.ArtFontTable.ArtFontsByKey(i);
                if (!_m_FontDic.ContainsKey(_idDataObj.Des))
                {
                    _m_FontDic.Add(_idDataObj.Des, _idDataObj.Index);                 
                }
            }   
            _m_Contexts.meta.CreateEntity().AddSkipListener(this);

            _m_ActorSfxViewDic.Add(0, new List<ActorSfxViewObj>());
            RegListener();
        }
        public void RegListener()
        {
            _m_Contexts.logic.battleEntity.AddEnemySkillStateListener(this);
            _m_Contexts.logic.battleEntity.AddPlayerSkillAttackShowNoticeListener(this);
            _m_Contexts.logic.battleEntity.AddPlayerSkillDefenceShowNoticeListener(this);
            _m_Contexts.logic.battleEntity.AddBattleProcesListener(this);
            _m_Contexts.logic.battleEntity.AddBattleStateListener(this);
            _m_Contexts.logic.battleEntity.AddHeroSkillStateListener(this);
            _m_Contexts.logic.battleEntity.AddSkillEffectListener(this);
            _m_Contexts.logic.battleEntity.AddWoundListener(this);
            _m_Contexts.logic.battleEntity.AddHealListener(this);
            _m_Contexts.logic.battleEntity.AddBattleGroundStateListener(this);
            _m_Contexts.logic.battleEntity.AddPlayerSkillStateListener(this);
            _m_Contexts.logic.battleEntity.AddBuffAddNoticeListener(this);
            _m_Contexts.logic.battleEntity.AddBuffDisappearNoticeListener(this);
            _m_Contexts.logic.battleEntity.AddShieldChgListener(this);
            _m_Contexts.logic.battleEntity.AddDotChgListener(this);
            _m_Contexts.logic.battleEntity.AddAddHeroStatusListener(this);
            _m_Contexts.logic.battleEntity.AddStatusDisappearListener(this);
            _m_Contexts.logic.battleEntity.AddSkillListener(this);
            _m_Contexts.logic.battleEntity.AddDodgeNoticeListener(this);
            _m_Contexts.logic.battleEntity.AddAngerSkillChgListener(this);
            _m_Contexts.logic.battleEntity.AddImmuneNoticeListener(this);
        }
        public void UnRegListener()
        {
            if (_m_Contexts.logic.battleEntity.hasPlayerSkillAttackShowNoticeListener)
            {
                _m_Contexts.logic.battleEntity.RemovePlayerSkillAttackShowNoticeListener(this, true);
            }
            if (_m_Contexts.logic.battleEntity.hasPlayerSkillDefenceShowNoticeListener)
            {
                _m_Contexts.logic.battleEntity.RemovePlayerSkillDefenceShowNoticeListener(this, true);
            }
            if (_m_Contexts.logic.battleEntity.hasBattleProcesListener)
            {
                _m_Contexts.logic.battleEntity.RemoveBattleProcesListener(this, true);
            }
            if (_m_Contexts.logic.battleEntity.hasBuffAddNoticeListener)
            {
                _m_Contexts.logic.battleEntity.RemoveBuffAddNoticeListener(this, true);
            }
            if (_m_Contexts.logic.battleEntity.hasBuffDisappearNoticeListener)
            {
                _m_Contexts.logic.battleEntity.RemoveBuffDisappearNoticeListener(this, true);
            }
            if (_m_Contexts.logic.battleEntity.hasHealListener)
            {
                _m_Contexts.logic.battleEntity.RemoveHealListener(this, true);
            }
            if (_m_Contexts.logic.battleEntity.hasHeroSkillStateListener)
            {
                _m_Contexts.logic.battleEntity.RemoveHeroSkillStateListener(this, true);
            }
            if (_m_Contexts.logic.battleEntity.hasSkillEffectListener)
            {
                _m_Contexts.logic.battleEntity.RemoveSkillEffectListener(this, true);
            }
            if (_m_Contexts.logic.battleEntity.hasWoundListener)
            {
                _m_Contexts.logic.battleEntity.RemoveWoundListener(this, true);
            }
            if (_m_Contexts.logic.battleEntity.hasBattleGroundStateListener)
            {
                _m_Contexts.logic.battleEntity.RemoveBattleGroundStateListener(this, true);
            }
            if (_m_Contexts.logic.battleEntity.hasPlayerSkillStateListener)
            {
                _m_Contexts.logic.battleEntity.RemovePlayerSkillStateListener(this, true);
            }
            if (_m_Contexts.logic.battleEntity.hasShieldChgListener)
            {
                _m_Contexts.logic.battleEntity.RemoveShieldChgListener(this, true);
            }
            if (_m_Contexts.logic.battleEntity.hasDotChgListener)
            {
                _m_Contexts.logic.battleEntity.RemoveDotChgListener(this, true);
            }
            if (_m_Contexts.logic.battleEntity.hasAddHeroStatusListener)
            {
                _m_Contexts.logic.battleEntity.RemoveAddHeroStatusListener(this, true);
            }
            if (_m_Contexts.logic.battleEntity.hasStatusDisappearListener)
            {
                _m_Contexts.logic.battleEntity.RemoveStatusDisappearListener(this, true);
            }
            if (_m_Contexts.logic.battleEntity.hasSkillListener)
            {
                _m_Contexts.logic.battleEntity.RemoveSkillListener(this, true);
            }
            if (_m_Contexts.logic.battleEntity.hasDodgeNoticeListener)
            {
                _m_Contexts.logic.battleEntity.RemoveDodgeNoticeListener(this, true);
            }
            if (_m_Contexts.logic.battleEntity.hasAngerSkillChgListener)
            {
                _m_Contexts.logic.battleEntity.RemoveAngerSkillChgListener(this, true);
            }
            if (_m_Contexts.logic.battleEntity.hasImmuneNoticeListener)
            {
                _m_Contexts.logic.battleEntity.RemoveImmuneNoticeListener(this, true);
            }
        }
        public void TearDown()
        {
            UnRegListener();

            if (_m_Contexts.logic.battleEntity.hasBattleStateListener)
            {
                _m_Contexts.logic.battleEntity.RemoveBattleStateListener(this, true);
            }

            foreach (var item in actorViewDic)
            {           
                item.Value.DestroyActorView(true);
            }
            foreach (var item in lifeBarDic)
            {
                item.Value.DestroyLifeBar();
            }
            foreach (var item in bulletViewDic)
            {
                item.Value.DestroyBulletView();
            }
            actorViewDic.Clear();
            lifeBarDic.Clear();
            _m_NormalModel2DList.Clear();
            _m_FontDic.Clear();
            bulletViewDic.Clear();
            _m_ActorSfxViewDic.Clear();
            _m_UniqueSfxViewDic.Clear();
            _m_TearDown = true;
        }

        #region 使用测试
        public void ActorViewSetRotation(float _rotationY, uint _actorInstance)
        {
            if (!actorViewDic.ContainsKey(_actorInstance))
            {
                return;
            }
            ActorViewObj _viewObj = actorViewDic[_actorInstance];
            if (_viewObj == null)
            {
                return;
            }
            _viewObj.ActorModel3D.transform.localEulerAngles = new Vector3(0, _rotationY, 0);
        }
        #endregion
        public void UpdateActorViewDirection(LogicEntity logicEntity)
        {
            if (!actorViewDic.ContainsKey(logicEntity.actorInstance.InstanceId))
            {
                return;
            }
            ActorViewObj _viewObj = actorViewDic[logicEntity.actorInstance.InstanceId];
            if (_viewObj == null)
            {
                return;
            }
            if(logicEntity.actorInstance.ActorRef.ActorType == SLGGame.RefData.EnumActorType.TOWER)
            {
                return;
            }

            if (logicEntity.hasDirection)
            {             
                Vector3 _dir = new Vector3((float)logicEntity.direction.x, (float)logicEntity.direction.y, (float)logicEntity.direction.z);
                if (logicEntity.actorInstance.ActorRef.ModelType == SLGGame.RefData.EnumHeroModelType.MODEL_3D)
                {
                    Vector3 direction = _dir.normalized;
                    Quaternion rotation = Quaternion.LookRotation(direction, _viewObj.ModelGo.transform.up);
                    _viewObj.ActorModel3D.setRotation(rotation);
                }
                else
                {
                    var _comp = _viewObj.ActorModel2D;
                    EWCGAnimDirection _direction = _comp.FSM.direction;

                    bool _isFlip = _comp.FSM.flip;
                    _direction = ViewUtils.GetDirection(_dir, out _isFlip, logicEntity.actorInstance.Comp);
                    _comp.FSM.setFlip(_isFlip);
                    _comp.FSM.setDirection(_direction);
                }
            }
        }
        public void UpdateActorViewPosition(LogicEntity logicEntity)
        {
            if (!logicEntity.hasActorInstance || logicEntity.isActorDead)
            {
                return;
            }
            if (!actorViewDic.ContainsKey(logicEntity.actorInstance.InstanceId))
            {
                return;
            }
            ActorViewObj _viewObj = actorViewDic[logicEntity.actorInstance.InstanceId];
            if (_viewObj == null)
            {
                return;
            }
            Transform _modelTr = _viewObj.ModelTr;
            if (_modelTr == null)
            {
                return;
            }
            _modelTr.position = new Vector3((float)logicEntity.position.PosV3.x, (float)logicEntity.position.PosV3.y, (float)logicEntity.position.PosV3.z );

            if (logicEntity.actorType.Value != SLGGame.RefData.EnumActorType.NORMAL)
            {
                var _agentId = Simulator.Instance.GetAgnetIdByExternalId(logicEntity.actorInstance.InstanceId);
                Simulator.Instance.setAgentPosition(_agentId, new RVO.Vector2((float)logicEntity.position.PosV3.x, (float)logicEntity.position.PosV3.z));
            }
        }
        public void UpdateBulletViewDirection(LogicEntity bulletEntity)
        {
            if (bulletEntity == null)
            {
                return;
            }
            int _instId = bulletEntity.bulletInstance.InstanceId;
            if (!bulletViewDic.ContainsKey(_instId))
            {
                return;
            }
            BulletViewObj _viewObj = bulletViewDic[_instId];
            if (_viewObj.BulletGo == null)
            {
                return;
            }
            Transform _tr = _viewObj.BulletGo.transform;
            if (bulletEntity.hasDirection)
            {
                Vector3 _dir = new Vector3((float)bulletEntity.direction.x, (float)bulletEntity.direction.y, (float)bulletEntity.direction.z);
                Vector3 direction = _dir.normalized;
                Quaternion rotation = Quaternion.LookRotation(direction, _viewObj.BulletGo.transform.up);
                _tr.rotation = rotation;
            }

        }

        public void UpdateBulletViewPosition(LogicEntity bulletEntity)
        {
            if (bulletEntity == null)
            {
                return;
            }
            int _instId = bulletEntity.bulletInstance.InstanceId;
            if (!bulletViewDic.ContainsKey(_instId))
            {
                return;
            }
            BulletViewObj _viewObj = bulletViewDic[_instId];
            if (_viewObj.BulletGo == null)
            {
                return;
            }
            Transform _tr = _viewObj.BulletTr;
            _tr.position = new Vector3((float)bulletEntity.position.PosV3.x, (float)bulletEntity.position.PosV3.y, (float)bulletEntity.position.PosV3.z);
        }
        private void OnCreateBulletView(BulletViewObj _obj)
        {
            if (_obj == null)
            {
                return;
            }
            bulletViewDic.Add(_obj.BulletInstanceId, _obj);
        }

        public void CreateBulletView(BulletInstanceComponent _com)
        {
            BulletViewObj _viewObj = new BulletViewObj(_m_Contexts);
            _viewObj.CreateBulletView(_com, OnCreateBulletView);

        }
        public void DestroyBulletView(int _bulletInstId)
        {
            if (bulletViewDic.ContainsKey(_bulletInstId))
            {
                BulletViewObj _viewObj = bulletViewDic[_bulletInstId];
                _viewObj.DestroyBulletView();
                bulletViewDic.Remove(_viewObj.BulletInstanceId);
            }
        }
        /// <summary>
        /// 获取文本字符前缀
        /// </summary>
        private string GetTextPrefixion(Comp _comp, int _vale, EWCGSpecialHurtTipType _hurtTipType)
        {
            _content.Remove(0, _content.Length);
            int _count = Mathf.Abs(_vale);
            string _valeStr = _count.ToString();

            string _LogoSpriteStr = string.Empty;
            string _ValSpriteStr = string.Empty;

            switch (_hurtTipType)
            {
                case EWCGSpecialHurtTipType.HEAL:
                    _LogoSpriteStr = "friendheal_logo";
                    _ValSpriteStr = "friendheal_";
                    break;
                case EWCGSpecialHurtTipType.Skill:
                    _ValSpriteStr = _comp == Comp.Attacker ? "friendhurt_" : "enemyhurt_";
                    break;
                case EWCGSpecialHurtTipType.CRIT:
                    _LogoSpriteStr = "enemycrit_logo";
                    _ValSpriteStr = "enemycrit_";
                    break;
                case EWCGSpecialHurtTipType.BECrit:
                    _LogoSpriteStr = "friendcrit_logo";
                    _ValSpriteStr = "friendcrit_";
                    break;
                case EWCGSpecialHurtTipType.ADDANGER:
                    _LogoSpriteStr = "angeradd_logo";
                    _ValSpriteStr = "anger_";
                    break;
                case EWCGSpecialHurtTipType.REDUCEANGER:
                    _LogoSpriteStr = "angersub_logo";
                    _ValSpriteStr = "anger_";
                    break;

            }

            if (!string.IsNullOrEmpty(_LogoSpriteStr))
            {
                _prefixContent.Remove(0, _prefixContent.Length);
                _prefixContent.Append(_LogoSpriteStr);
                int _fontN = 0;
                _m_FontDic.TryGetValue(_prefixContent.ToString(), out _fontN);
                _content.Append((char)_fontN);
            }
           
            for (int i = 0; i < _valeStr.Length; i++)
            {
                _prefixContent.Remove(0, _prefixContent.Length);
                _prefixContent.Append(_ValSpriteStr);
                _prefixContent.Append(_valeStr[i]);
                int _fontN = 0;
                _m_FontDic.TryGetValue(_prefixContent.ToString(), out _fontN);
                _content.Append((char)_fontN);

            }
            return _content.ToString();
        }
        #region 技能相关Listener
        public void OnAngerSkillChg(LogicEntity entity, uint HeroInstanceId, TrueSync.FP AngerVale)
        {
            var _injuredObj = ContextsExtensions.GetEntityWithActorInstanceInstanceId(_m_Contexts.logic, HeroInstanceId);
            if (_injuredObj == null || _injuredObj.isActorDead || !actorViewDic.ContainsKey(HeroInstanceId))
            {
                entity.Destroy();
                return;
            }
            var _actorHP = actorViewDic[HeroInstanceId];
            EWCGSpecialHurtTipType _hurtTip = AngerVale > 0 ? EWCGSpecialHurtTipType.ADDANGER : EWCGSpecialHurtTipType.REDUCEANGER;
            string _angerStr = GetTextPrefixion(_injuredObj.actorInstance.Comp, (int)AngerVale, _hurtTip);
            _actorHP.AddHurtTip(_hurtTip,_angerStr);
            entity.Destroy();
        }
        public void OnImmuneNotice(LogicEntity entity, uint ImmunityHeroID)
        {
            var _injuredObj = ContextsExtensions.GetEntityWithActorInstanceInstanceId(_m_Contexts.logic, ImmunityHeroID);
            if (_injuredObj == null || _injuredObj.isActorDead || !actorViewDic.ContainsKey(ImmunityHeroID))
            {              
                entity.Destroy();
                return;
            }
            var _actorHP = actorViewDic[ImmunityHeroID];
            int _fontN = 0;
            _m_FontDic.TryGetValue("immune_logo", out _fontN);
            _actorHP.AddHurtTip(EWCGSpecialHurtTipType.IMMUNE, ((char)_fontN).ToString());
            entity.Destroy();
        }

        public void OnDodgeNotice(LogicEntity entity, uint AttackerId, uint DodgersId)
        {
            var _injuredObj = ContextsExtensions.GetEntityWithActorInstanceInstanceId(_m_Contexts.logic, DodgersId);
            if (_injuredObj == null || _injuredObj.isActorDead || !actorViewDic.ContainsKey(DodgersId))
            {              
                entity.Destroy();
                return;
            }
            var _actorHP = actorViewDic[DodgersId];
            int _fontN = 0;
            _m_FontDic.TryGetValue("miss_logo", out _fontN);
            _actorHP.AddHurtTip(EWCGSpecialHurtTipType.DODGE, ((char)_fontN).ToString());
            entity.Destroy();
        }

        public void WoundView(int DamageValue, uint AttackInstanceId, uint InjuredInstanceId, EWCGSpecialHurtTipType HurtTipType)
        {
            if (!actorViewDic.ContainsKey(InjuredInstanceId))
            {
                return;
            }
            var _actorHP = actorViewDic[InjuredInstanceId];
            var _injuredObj = ContextsExtensions.GetEntityWithActorInstanceInstanceId(_m_Contexts.logic, InjuredInstanceId);
            if (_actorHP != null)
            {
                //字体初始化
                switch (HurtTipType)
                {
                    case EWCGSpecialHurtTipType.CRIT:
                        {
                            HurtTipType = _injuredObj.actorInstance.Comp == Comp.Attacker ? EWCGSpecialHurtTipType.BECrit : EWCGSpecialHurtTipType.CRIT;
                        }
                        break;
                    case EWCGSpecialHurtTipType.DODGE:
                        {
                            HurtTipType = _injuredObj.actorInstance.Comp == Comp.Attacker ? EWCGSpecialHurtTipType.BEDODGE : EWCGSpecialHurtTipType.DODGE;
                        }
                        break;
                }

                string _damegeValue = GetTextPrefixion(_injuredObj.actorInstance.Comp,DamageValue,HurtTipType);
                _actorHP.AddHurtTip(HurtTipType, _damegeValue);
            }
        }

        #region IWoundListener，IHealListener，ISkillEffectListener
        public void OnWound(LogicEntity entity, TrueSync.FP DamageValue, int _skillID, SLGGame.RefData.Effect _effectObj, uint AttackInstanceId, uint InjuredInstanceId, int AttackRefID, EWCGSpecialHurtTipType HurtTipType, EWCGDmgType DmgType)
        {
            try
            {
                if (HurtTipType != EWCGSpecialHurtTipType.None)
                {
                    WoundView((int)DamageValue, AttackInstanceId, InjuredInstanceId, HurtTipType);
                }
            }
            catch (Exception ex)
            {
                Services.Debug.LogException(ex);
            }
        }

        public void OnHeal(LogicEntity entity, TrueSync.FP HealValue, int SkillID, uint AttackInstanceId, uint InjuredInstanceId, EWCGSpecialHurtTipType HurtTipType,bool IsCastSkill)
        {
            try
            {
                WoundView((int)HealValue, AttackInstanceId, InjuredInstanceId, HurtTipType);

            }
            catch (Exception ex)
            {
                Services.Debug.LogException(ex);
            }
        }
        #endregion
        #endregion

        #region IBattleStateListener, IBattleGroundStateListener
        public void HideLifeBar(uint _instanceId)
        {
            if (lifeBarDic.ContainsKey(_instanceId))
            {
                lifeBarDic[_instanceId].BloodBar.hideWnd();
            }
        }
        private void ShowActorMode(uint _actorID)
        {
            if (actorViewDic.ContainsKey(_actorID))
            {
                var _view = actorViewDic[_actorID];
                if (_view.ActorModel2D != null)
                {
                    _view.ActorModel2D.setLayer(WCGResCommon.WCG_C_LAYER_UNIT, WCGResCommon.WCG_C_LAYER_UNIT, WCGResCommon.WCG_C_LAYER_UNIT);
                    _view.ActorModel2D.gameObject.SetActive(true);
                }
                if (_view.ActorModel3D != null)
                {
                    _view.ActorModel3D.setLayer(WCGResCommon.WCG_C_LAYER_UNIT);
                    for (int i = 0; i < _view.ManekiObjList.Count; i++)           
                    {
                        _view.ManekiObjList[i].sfxMono.setLayer(WCGResCommon.WCG_C_LAYER_UNIT);
                    }
                }
            }
        }
        public void OnBattleProces(LogicEntity entity, BattleProces BattleProceType)
        {
            switch (BattleProceType)
            {
                case BattleProces.ActorLoadingCompleted:
                    {
                        var _list1 = ContextsExtensions.GetEntitiesWithActorInstanceBattlegroundID(_m_Contexts.logic, 0);
                        foreach (var _logicEntity in _list1)
                        {                                                       
                            if (actorViewDic.ContainsKey(_logicEntity.actorInstance.InstanceId))
                            {                             
                                ShowActorMode(_logicEntity.actorInstance.InstanceId);
                            }
                        }
                        var _list2 = ContextsExtensions.GetEntitiesWithActorInstanceBattlegroundID(_m_Contexts.logic, 1);
                        foreach (var _logicEntity in _list2)
                        {                      
                            if (actorViewDic.ContainsKey(_logicEntity.actorInstance.InstanceId))
                            {                     
                                ShowActorMode(_logicEntity.actorInstance.InstanceId);
                            }
                        }
                    }
                    break;
            }
        }
        public void OnBattleGroundState(LogicEntity entity, int CurBattleGround)
        {
            try
            {
                var _list = ContextsExtensions.GetEntitiesWithActorInstanceBattlegroundID(_m_Contexts.logic, CurBattleGround);
                foreach (var _logicEntity in _list)
                {
                    if (lifeBarDic.ContainsKey(_logicEntity.actorInstance.InstanceId))
                    {
                        lifeBarDic[_logicEntity.actorInstance.InstanceId].BloodBar.showWnd();
                    }

                    if (actorViewDic.ContainsKey(_logicEntity.actorInstance.InstanceId))
                    {                      
                        ShowActorMode(_logicEntity.actorInstance.InstanceId);
                        RVO.Simulator.Instance.SetAgentInNormalSensitiveMode(_logicEntity.actorInstance.InstanceId, _logicEntity.actorInstance.ActorRef.ActorType);
                    }
                }
            }
            catch (Exception ex)
            {
                Services.Debug.LogException(ex);
            }
        }
        #endregion

        public void ActorHierarchyChg(uint _instanceID, int _layer, float _scale)
        {
            if (_instanceID == 0)
            {
                return;
            }
            if (actorViewDic.ContainsKey(_instanceID))
            {
                var _view = actorViewDic[_instanceID];
                if (_view.ActorModel3D != null)
                {
                    _view.ActorModel3D.setLayer(_layer);
                    _view.ModelGo.transform.localScale = new Vector3(_scale, _scale, _scale);
                    for (int i = 0; i < _view.ManekiObjList.Count; i++)
                    {
                        _view.ManekiObjList[i].sfxMono.setLayer(_layer);
                    }
                }
                else
                {
                    Dictionary<uint, SLGGame.WCGActorModel> _uits2DList;
                    if (_m_NormalModel2DList.TryGetValue(_view.ActorBattlegroundID, out _uits2DList))
                    {
                        int _ordren = _layer == WCGResCommon.C_CAST_SKILL_LAYER ? 2 : -1;
                        if (_uits2DList.ContainsKey(_instanceID))
                        {

                            _uits2DList[_instanceID].componentList[0].actor_renderer.sortingOrder = _ordren;
                            _uits2DList[_instanceID].componentList[0].actor_renderer.gameObject.layer = _layer;
                        }
                    }                                 
                }
            }
            
            if(_layer == WCGResCommon.WCG_C_LAYER_UNIT)
            {
                foreach (var item in lifeBarDic)
                {
                    item.Value.BloodBar.SetBarValueGrayscale(false);
                }
            }
            else
            {
                foreach (var item in lifeBarDic)
                {
                    if(_instanceID != item.Key)
                    {
                        item.Value.BloodBar.SetBarValueGrayscale(true);
                    }                  
                }
            }       
        }

        #region IBuffAddNoticeListener, IBuffDisappearNoticeListener
        public void OnBuffAddNotice(LogicEntity entity, uint CastInstanceId, uint InjuredInstanceId, int SkillID, long BuffID, SLGGame.RefData.Effect EffectInfo, TrueSync.FP StartTime, TrueSync.FP DurationTime, bool IsCastSkill)
        {
            var _logicEntity = ContextsExtensions.GetEntityWithActorInstanceInstanceId(_m_Contexts.logic, InjuredInstanceId);
            if (_logicEntity != null && !_logicEntity.isActorDead)
            {
                UpdateBuffIcon(_logicEntity);
            }
        }
        public void OnBuffDisappearNotice(LogicEntity entity, uint HeroInstanceId, long BuffID)
        {
            var _logicEntity = ContextsExtensions.GetEntityWithActorInstanceInstanceId(_m_Contexts.logic, HeroInstanceId);
            if (_logicEntity != null && !_logicEntity.isActorDead)
            {
                UpdateBuffIcon(_logicEntity);
            }
        }
        public void UpdateBuffIcon(LogicEntity _logicEntity)
        {
            if (!_logicEntity.hasPosition)
            {
                return;
            }
            if (!_logicEntity.hasActorHp)
            {
                return;
            }
            if (!_logicEntity.hasBuffManage)
            {
                return;
            }
            if (!lifeBarDic.ContainsKey(_logicEntity.actorInstance.InstanceId))
            {
                return;
            }
            var _obj = lifeBarDic[_logicEntity.actorInstance.InstanceId];
            if (_obj == null)
            {
                return;
            }
            _m_BuffIconList.Clear();
            foreach (var item in _logicEntity.buffManage.BuffDic.Keys)
            {
                SLGGame.RefData.Buff _buffRef = SLGGame.RefData.BuffTable.BuffsByKey((int)item);
                if (_buffRef.BuffIconLength != 0)
                {
                    _m_BuffIconList.Add(_buffRef);
                }
            }

            if (_m_BuffIconList.Count != 0)
            {
                _m_BuffIconList.Sort((_buff1, _buff2) =>
                {
                    if (_buff1.BuffAdditionType < _buff2.BuffAdditionType)
                    {
                        return -1;
                    }
                    else if (_buff1.BuffAdditionType > _buff2.BuffAdditionType)
                    {
                        return 1;
                    }
                    else
                    {
                        BuffInfo _info1 = _logicEntity.buffManage.BuffDic[_buff1.Id];
                        BuffInfo _info2 = _logicEntity.buffManage.BuffDic[_buff2.Id];
                        if (_info1.StartTime > _info2.StartTime)
                        {
                            return -1;
                        }
                        else if (_info1.StartTime < _info2.StartTime)
                        {
                            return 1;
                        }
                    }
                    return 0;
                });
            }

            _m_BuffIconData.Clear();
            for (int i = 0; i < _m_BuffIconList.Count; i++)
            {
                for (int j = 0; j < _m_BuffIconList[i].BuffIconLength; j++)
                {
                    var _data = _m_BuffIconList[i];
                    SLGGame.RefData.BuffIcon _iconData = SLGGame.RefData.BuffIconTable.BuffIconsByKey(_data.BuffIcon(j));
                    _m_BuffIconData.Add(_iconData);
                }
            }
            _obj.BloodBar.RefreshBuffIcon(_m_BuffIconData);
        }

        #endregion
        #region  ISkipListener
        public void OnSkip(MetaEntity entity)
        {
            if (_m_Contexts.meta.isSkip)
            {
                UnRegListener();
            }
        }

        #endregion
        public void OnBattleState(LogicEntity entity, BattleState BattleState, bool Victory)
        {
            if(BattleState == BattleState.Over)
            {
                foreach (var item in _m_UniqueSfxViewDic)
                {
                    for (int i = item.Value.Count - 1; i >= 0; i--)
                    {
                        SLGGame.BattleControllerMono.Instance.PreLoadMgr.PushBackCacheSfxItem(item.Value[i].SfxData, item.Value[i].SfxGo);
                    }
                }
                _m_UniqueSfxViewDic.Clear();
                foreach (var item in lifeBarDic)
                {
                    item.Value.BloodBar.hideWnd();
                }
            }       
        }
    }
}
