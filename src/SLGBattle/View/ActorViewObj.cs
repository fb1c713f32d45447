/*
 * Builds and drives the battle view for one logic actor. CreateActorView reads the actor's logic
 * entity and reference tables, starts an asynchronous model load, preloads skill effects and
 * sounds, registers this object as a listener and, for heroes, spawns the hero's troop actors.
 * When the model arrives, LoadActorCallBack places it under a new pivot object, sets up either the
 * 3D animator path or the 2D state machine path, and reports back through the stored callback.
 * From then on, logic notifications for state, velocity and HP drive animator flags, wall damage
 * layers and death handling, while queued hurt tips are shown one at a time through frame tasks.
 * Teardown runs from the death state through a coroutine to DestroyActorView, which unhooks the
 * listeners and either destroys the model at once or first dissolves a hero over a short delay.
 */
namespace SLGBattle.View
{
	using GarvaFen;
	using System.Collections.Generic;
	using UnityEngine;
	using TrueSync;
	using SLGGame;
	using RefData = SLGGame.RefData;
	using GarvaFen;

	public partial class ActorViewObj : IActorStateListener, IValocityListener, IActorHpListener, GarvaFen._IALCoroutineDealer
    {
		/// <summary>
		/// Countdown in seconds before the next queued hurt tip may show. HitTipTask sets it to 0.3
		/// when more tips are waiting, and HitTipRepetitionDelayTime lowers it on each update; zero
		/// or below means no delay is pending.
		/// </summary>
		private float _m_HitTipRepetitionTime;
		/// <summary>
		/// Speed multiplier written to the animator's att_s float. It stays 1.0 unless the 3D
		/// controller has a clip named Attack_1.
		/// </summary>
		private float _m_AttackInterval = 1.0f;

		/// <summary>
		/// Death skill id captured when the DEATH state arrives. Zero makes dealCoroutine request
		/// destruction at once; otherwise the coroutine first waits for that skill's action time.
		/// </summary>
		private int _m_DeathID = 0;

        /// <summary>
        /// Cached at creation so DestroyActorView can pick its teardown path without needing the
        /// logic entity, which it only uses when still found.
        /// </summary>
        private SLGGame.RefData.EnumActorType _m_ActorType;
        private uint _m_actorInstanceId;
        /// <summary>
        /// Battleground index of the actor. Values above 1 move effect objects to the ignore layer,
        /// and non-hero actors are put into low-sensitivity pathing.
        /// </summary>
        private int _m_actorBattlegroundID;

        private Contexts _m_Contexts;
        private Material _m_LoadMaterial;
		private DelayTask _m_DelayTask;
		/// <summary>
		/// Current dissolve amount written to the _DissMix shader float. It starts at 0 and
		/// ActorDeathMelt raises it toward 1.
		/// </summary>
		private float _m_CurVale;
		/// <summary>
		/// Material asset name built as ActorMat_{MainId}_{SubId}. _onAssetLoaded uses it again to
		/// pick the asset out of the loaded bundle.
		/// </summary>
		private string _m_Actormat;
		private Animator _mAnimator;
		/// <summary>
		/// Effect objects played on this actor, collected by RefresManekiObjList as the effect
		/// manager hands them over.
		/// </summary>
		private List<SLGGame.ManekiObj> _m_ManekiObj = new List<SLGGame.ManekiObj>();
		/// <summary>
		/// Effect ids gathered in CreateActorView from the attack skill's bullet, active skills and
		/// birth skill triggers; each one is preloaded at the end of creation.
		/// </summary>
		private List<long> _m_sfxList = new List<long>();
		/// <summary>
		/// Called once with this object after the model is loaded and set up. If it is null, only
		/// an error is logged.
		/// </summary>
		private CreateActorViewCallback _m_callback;
		private HitTipTask _m_HitTipTask;
		/// <summary>
		/// Attribute snapshot for the battle attribute check. LoadCheckEnumAttr builds it with zero
		/// values, and GetCheckEnumAttr fills it in at death; it stays null for actors that were
		/// not selected.
		/// </summary>
		private CheckAttrValue _m_AttributeValue;
		/// <summary>
		/// Lazily cached transform of the pivot object; filled on the first ModelTr read.
		/// </summary>
		private Transform _m_modleGoTr;
		/// <summary>
		/// Per-actor pivot object that holds world position and facing. The instantiated prefab is
		/// its child, so destroying the pivot removes both.
		/// </summary>
		private GameObject _m_modelGo;
		/// <summary>
		/// Instantiated prefab instance, parented at the pivot's origin and scaled by the level's
		/// ModelScale.
		/// </summary>
		private GameObject _m_actorGo;
		private SLGGame.WCGActorRace _mActorModel3D;
		private SLGGame.WCGActorModel _mActorModel2D;
		/// <summary>
		/// Hurt tips waiting to be shown, in arrival order and one at a time. The queue is cleared
		/// when the 3D actor dies.
		/// </summary>
		private Queue<HurtTipFont> _m_QueueHurtTip = new Queue<HurtTipFont>();
		/// <summary>
		/// Only stores the contexts used for every entity and service lookup. Nothing is built
		/// until CreateActorView is called.
		/// </summary>
		public ActorViewObj(Contexts _contexts)
		{
			_m_Contexts = _contexts;
		}

		public int ActorBattlegroundID
        {
            get
            {
                return _m_actorBattlegroundID;
            }
        }

        public uint ActorInstanceId
        {
            get
            {
                return _m_actorInstanceId;
            }
        }

        public GameObject ActorGo
        {
            get
            {
                return _m_actorGo;
            }
        }

		public GameObject ModelGo
		{
			get
			{
				return _m_modelGo;
			}
		}

		public Transform ModelTr
		{
			get
			{
				// Reads the pivot's transform on first access and then reuses it, so the model
				// must have loaded before ModelTr is used.
				if (_m_modleGoTr == null)
				{
					_m_modleGoTr = _m_modelGo.transform;
				}
				return _m_modleGoTr;
			}
		}
		public Animator Animator
		{
			get { return _mAnimator; }
		}

		public SLGGame.WCGActorRace ActorModel3D
        {
            get
            {
                return _mActorModel3D;
            }
        }

        public SLGGame.WCGActorModel ActorModel2D
        {
            get
            {
                return _mActorModel2D;
            }
        }

        public List<SLGGame.ManekiObj> ManekiObjList
        {
            get
            {
                return _m_ManekiObj;
            }
        }

        /// <summary>
        /// Receives each effect object created for this actor by the effect manager. It keeps the
        /// object so it can be reached through ManekiObjList. On battlegrounds above 1, it also
        /// moves the object's effect to the ignore layer.
        /// </summary>
        private void RefresManekiObjList(SLGGame.ManekiObj _obj)
        {
            _m_ManekiObj.Add(_obj);

            if (_m_actorBattlegroundID > 1)
            {
                _obj.sfxMono.setLayer(WCGResCommon.WCG_C_LAYER_IGNORE);
            }
        }

        /// <summary>
        /// Load completion for the actor prefab requested by CreateActorView. It runs
        /// asynchronously after that method returns, so any later setup depends on it. It places
        /// the prefab under a new pivot at the logic entity's position, runs the 3D or 2D setup,
        /// calls the stored callback, and finally adjusts pathing for non-hero actors on
        /// battlegrounds above 1. Every failure, including exceptions, ends in a log entry and no
        /// callback.
        /// </summary>
        private void LoadActorCallBack(_ATALObjResObj<GameObject> obj)
        {
            try
            {
                SLGGame.SLGModelResCore.SLGModelResObj _obj = obj as SLGGame.SLGModelResCore.SLGModelResObj;
                // Any other resource object type is ignored without a log entry.
                if (_obj == null)
                {
                    return;
                }

                // A resource object that is not yet initialised creates its object inside the
                // battle's prefab list container before the prefab is read.
                if (!_obj.Inited)
                {
                    _obj.createObj(SLGGame.SingletonMonoBehaviour<SLGGame.BattleControllerMono>.Instance.BattleActorPrefabListContainer);
                }

                if (_obj.obj == null)
                {
                    Services.Debug.LogErrorFormat("{0}加载的Actor Prefab为空", _m_actorInstanceId.ToString());
                    return;
                }

                // The logic entity is looked up again here because it may have been removed while
                // the model was loading.
                LogicEntity _entity = _m_Contexts.logic.GetEntityWithActorInstanceInstanceId(_m_actorInstanceId);

                if (_entity == null)
                {
                    Services.Debug.LogErrorFormat("instanceId= {0} 的逻辑层的实体不存在", _m_actorInstanceId.ToString());
                    return;
                }

                ActorInstanceComponent _ainst = _entity.actorInstance;

                // The logic position is fixed-point, so each component is converted to float for
                // the Unity transform.
                var _pos = new Vector3(_entity.position.PosV3.x.AsFloat(), _entity.position.PosV3.y.AsFloat(), _entity.position.PosV3.z.AsFloat());
                var _rot = Quaternion.identity;

                // Facing depends on model type and side. A 3D defender turns 180 degrees about Y
                // while other 3D actors face 0; a 2D model gets 150 degrees as a defender and 120
                // otherwise.
                if (_ainst.ActorRef.ModelType == RefData.EnumHeroModelType.MODEL_3D)
                {
                    _rot = _ainst.Comp != Comp.Defender ? Quaternion.Euler(0, 0, 0) : Quaternion.Euler(0, 180, 0);
                }
                else
                {
                    _rot = _ainst.Comp != Comp.Defender ? Quaternion.Euler(0, 120, 0) : Quaternion.Euler(0, 150, 0);
                }

                _m_modelGo = new GameObject();
                _m_modelGo.transform.rotation = _rot;
                _m_modelGo.transform.position = _pos;
				
                // The prefab is created at the origin and parented with worldPositionStays false,
                // so it sits exactly on the pivot. The pivot itself is parented with its world
                // position kept.
                _m_actorGo = UnityEngine.Object.Instantiate(_obj.obj, Vector3.zero, Quaternion.identity);
                _m_actorGo.transform.SetParent(_m_modelGo.transform, false);
                _m_modelGo.transform.SetParent(SingletonMonoBehaviour<BattleControllerMono>.Instance.ActorViewRoot);

                var _transform = _m_actorGo.transform;
				//这里进行缩放.
				float _modleScale = _ainst.ActorLvlRef.ModelScale;
				_m_actorGo.transform.localScale = new Vector3(_modleScale, _modleScale, _modleScale);

                if (_ainst.ActorRef.ModelType == RefData.EnumHeroModelType.MODEL_3D)
                {
					// The hit-tip delay timer is reset and hooked to the update message only on
					// the 3D path. The DEATH state unhooks it again.
					_m_HitTipRepetitionTime = 0.0f;
					SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE, HitTipRepetitionDelayTime);
					_mActorModel3D = _transform.GetComponent<SLGGame.WCGActorRace>();

					if (_mActorModel3D.animator != null)
					{
						//先保存animator 可以节省 性能.
						_mAnimator = _mActorModel3D.animator;

						RuntimeAnimatorController _rc = _mAnimator.runtimeAnimatorController;
						AnimationClip[] _allAni = _rc.animationClips;
						// Attack speed is set so the Attack_1 clip fits the attack skill's action
						// time, which is given in milliseconds. For example, a 1.2 s clip with
						// ActionTime 800 gives 1.2 / 0.8 = 1.5, so the clip plays at 1.5 times
						// speed. If no clip has that name, the default of 1.0 is used.
						for (int _i = 0; _i < _allAni.Length; _i++)
						{
							if (_allAni[_i].name == "Attack_1")
							{
								RefData.SkillLevel _skillLevel = RefData.SkillLevelTable.SkillLevelsByKey(_ainst.ActorLvlRef.AttackSkillId);
								_m_AttackInterval = _allAni[_i].length / (_skillLevel.ActionTime * 0.001f);
								break;
							}
						}
						_mAnimator.SetFloat("att_s", _m_AttackInterval);
					}
					
                    // The rotation is also passed to the model component, on top of the pivot's
                    // rotation.
                    _mActorModel3D.setRotation(_rot);

                    // Only models with a mesh renderer load their material, which comes from a
                    // bundle keyed by model MainId. The swap happens later in _onAssetLoaded.
                    if (_mActorModel3D.ActorMeshRenderer != null)
                    {
                        _m_Actormat = "ActorMat_" + _entity.actorInstance.ActorLvlRef.Model.MainId + "_" + _entity.actorInstance.ActorLvlRef.Model.SubId;
                        string _pkgUrl = DmConstant.ActorMatString + _entity.actorInstance.ActorLvlRef.Model.MainId;
					
                        SLGGameResModule.instance.loadAsset(_pkgUrl, _m_Actormat,_onAssetLoaded, null);
                    }

                    // Both frame tasks are created only for 3D models; DestroyActorView and
                    // AddHurtTip schedule them later.
                    _m_DelayTask = new DelayTask(this);
                    _m_HitTipTask = new HitTipTask(this);

                    // Attached effects are played only for actor ids that have an entry in the
                    // actor effect table.
                    if (RefData.ActorEffectTable.ContainsKey(_ainst.ActorRef.Id))
                    {
                        SLGGame.Singleton<SLGGame.ManekiMgr>.instance.PlaySfx(_ainst.ActorRef.Id, _m_actorGo, false, RefresManekiObjList);
                    }

                    // The 3D model starts hidden. For buildings, the wall's damage layers are then
                    // set from the current HP.
                    _mActorModel3D.hideModel();

                    if (_entity.actorInstance.ActorRef.ActorType == RefData.EnumActorType.BUILDING)
                    {
                        CityWallChg(_entity);
                    }
                }
                else
                {
                    // The 2D path initialises the model and starts its state machine before
                    // setting relation, idle animation and flip. It then hides the model and
                    // deactivates its object until something else shows it.
                    _mActorModel2D = _transform.GetComponent<SLGGame.WCGActorModel>();

                    _mActorModel2D.init();
                    _mActorModel2D.FSM.StartFSM();
                    _mActorModel2D.setRelation(_ainst.Comp == Comp.Attacker);

                    _mActorModel2D.FSM.Set2DAnimState(Actor2DAnimState.Idle);
                    _mActorModel2D.FSM.setFlip(true);
                    _mActorModel2D.hideModel();
                    _mActorModel2D.gameObject.SetActive(false);
                }

                // The callback runs only after all setup for either path is done, so the caller
                // receives a ready view.
                if (_m_callback != null)
                {
                    _m_callback(this);
                }
                else
                {
                    Services.Debug.LogError("创建角色表现层对象的回调函数为空！");

                }

				//如果是战场布阵，改变布阵中士兵的寻路精度
                if (_entity.actorInstance.BattlegroundID > 1 && _entity.actorInstance.ActorRef.ActorType != RefData.EnumActorType.HERO)
                {
                    // On battlegrounds above 1, every non-hero agent is switched to the
                    // simulator's low-sensitivity mode.
                    RVO.Simulator.Instance.SetAgentInLowSensitiveMode(_entity.actorInstance.InstanceId);
                }
            }
            catch (System.Exception e)
            {
                // Only the exception message is logged. Whatever setup was done before the throw
                // stays in place, and the callback may not have run.
                Services.Debug.LogError("创建角色表现层对象出错: " + e.Message);
            }

        }

		/// <summary>
		/// Handler for the per-frame update message, registered only for 3D actors. While the
		/// hit-tip delay is positive, it subtracts the frame time. When the delay reaches zero, it
		/// schedules HitTipTask for the next frame. For example, a 0.3 s delay at 0.016 s per frame
		/// schedules the next tip after about 19 frames.
		/// </summary>
		private void HitTipRepetitionDelayTime(object _objs)
		{
			if (_m_HitTipRepetitionTime > 0.0f)
			{
				_m_HitTipRepetitionTime -= UnityEngine.Time.deltaTime;
				if (_m_HitTipRepetitionTime <= 0.0f)
				{
					GarvaFen.ALMonoTaskMgr.instance.addNextFrameTask(_m_HitTipTask);
				}
			}
		}
		/// <summary>
		/// 暴击和暴击的伤害
		/// </summary>
		public void AddHurtTip(EWCGSpecialHurtTipType _type, string _details)
		{
			// When the queue was empty, nothing is pending, so the task is scheduled to show this
			// tip next frame. When tips are already queued, the running chain of HitTipTask and
			// delay timer will reach this one in turn.
			if (_m_QueueHurtTip.Count == 0)
			{
				AddQueueHurtTipEnqueue(_type, _details);
				GarvaFen.ALMonoTaskMgr.instance.addNextFrameTask(_m_HitTipTask);
			}
			else
			{
				AddQueueHurtTipEnqueue(_type, _details);
			}
		}
		/// <summary>
		/// Wraps the type and text in a new HurtTipFont and adds it to the end of the queue.
		/// </summary>
		private void AddQueueHurtTipEnqueue(EWCGSpecialHurtTipType _type, string _details)
		{
			HurtTipFont _tipFont = new HurtTipFont();
			_tipFont.Details = _details;
			_tipFont.HurtTipType = _type;
			_m_QueueHurtTip.Enqueue(_tipFont);
		}
		/// <summary>
		/// Starts building the view for one actor instance. The logic entity must already exist,
		/// because it is used without a null check. The method records ids and type, requests the
		/// model asynchronously through LoadActorCallBack, and collects and preloads effect ids. It
		/// also preloads sounds by actor type, registers this object as a state listener and sets
		/// up type-specific parts. _langInde only selects the hero shout sound.
		/// </summary>
		public void CreateActorView(uint _actorInstId, int _langInde, CreateActorViewCallback _callback)
        {
            _m_actorInstanceId = _actorInstId;
            _m_callback = _callback;

            LogicEntity _actore = _m_Contexts.logic.GetEntityWithActorInstanceInstanceId(_actorInstId);

            ActorInstanceComponent _ainst = _actore.actorInstance;

            _m_actorBattlegroundID = _ainst.BattlegroundID;

            _m_ActorType = _ainst.ActorRef.ActorType;

            RefData.ActorLvl _actorLevel = RefData.ActorLvlTable.ActorLvlsByKey(_ainst.ActorRef.Id);

            // If the level has no model, nothing is loaded, so LoadActorCallBack never runs and
            // the callback is never called.
            if (_actorLevel.Model != null)
            {
                var _modelSubId = _actorLevel.Model.Value.SubId;

                //  2017-12-18 增加 普通敌军士兵 根据阵营显现不同模型
                if (_ainst.ActorRef.ActorType == RefData.EnumActorType.NORMAL)
                {
                    // Normal soldiers pick a side-specific model variant: the sub id times 10,
                    // plus 1 for an attacker or 2 otherwise. For example, sub id 3 becomes 31 for
                    // attackers and 32 for defenders.
                    _modelSubId = _ainst.Comp != Comp.Attacker ? _modelSubId * 10 + 2 : _modelSubId * 10 + 1;
                }

				SLGModelResCore.instance.loadObj(_actorLevel.Model.Value.MainId, _modelSubId, LoadActorCallBack);

            }

			//计算主角和兵种所有技能表现层结构体
			_m_sfxList.Clear();
			//获取兵种表里技能表现结构体
			if (RefData.SkillActiveEffectTable.ContainsKey(_actorLevel.AttackSkillId))
			{
				RefData.SkillActiveEffect _skillLevelEffect = RefData.SkillActiveEffectTable.SkillActiveEffectsByKey(_actorLevel.AttackSkillId);
				// For an attack skill with a bullet, only the bullet's first active effect is
				// serialised and only its first effect id is kept.
				if (_skillLevelEffect.BulletId != 0)
				{
					RefData.Bullet _bullet = RefData.BulletTable.BulletsByKey(_skillLevelEffect.BulletId);
					RefData.Effect _effects = RefData.EffectTable.EffectsByKey(_bullet.ActiveEffectList(0));
					_m_Contexts.meta.service.I.SkillUtils.GetEffectSerializeInfo(_effects.Id,_effects.EffectInfoList);
					//主动效果 子弹产生时，加入子弹表现Id
					_m_sfxList.Add(_bullet.SfxId(0));
				}
			}

			RefData.StructSkillInfoList? _skillList = null;
			//获取技能列表里的主动技能
			for (int _i = 0; _i < _actorLevel.SkillInfoListLength; _i++)
			{
				_skillList = _actorLevel.SkillInfoList(_i);
				RefData.StructSkillInfoList _skillValue = _skillList.Value;
				// Skill slots with id 0 are empty and are skipped.
				if (_skillValue.Skillid == 0)
				{
					continue;
				}
				// Each active skill serialises all of its active effects and adds both its self
				// and target effect ids for preloading.
				RefData.SkillActiveEffect _skillLevelEffect = RefData.SkillActiveEffectTable.SkillActiveEffectsByKey(_skillValue.Skillid);
				for (int _j = 0; _j < _skillLevelEffect.ActiveEffectListLength; _j++)
				{
					RefData.Effect _effects = RefData.EffectTable.EffectsByKey(_skillLevelEffect.ActiveEffectList(_j));
					//效果序列化信息 英雄单个技能多序列化信息
					_m_Contexts.meta.service.I.SkillUtils.GetEffectSerializeInfo(_effects.Id, _effects.EffectInfoList);
				}
			
				for (int _j = 0; _j < _skillLevelEffect.SelfSfxIdLength; _j++)
				{
					_m_sfxList.Add(_skillLevelEffect.SelfSfxId(_j));
				}
				for (int _j = 0; _j < _skillLevelEffect.TargetSfxIdLength; _j++)
				{
					_m_sfxList.Add(_skillLevelEffect.TargetSfxId(_j));
				}

			}
			//范围召唤技能表现结果
			if (_actorLevel.BirthSkillId != 0)
			{
				// The birth skill's trigger effects are serialised and their played effect ids are
				// added; trigger ids of 0 are skipped.
				RefData.SkillLevel _skillLevel = RefData.SkillLevelTable.SkillLevelsByKey(_actorLevel.BirthSkillId);
				for (int _j = 0; _j < _skillLevel.IntoSkillTriggerEffectLength; _j++)
				{
					int _triggerId = _skillLevel.IntoSkillTriggerEffect(_j);
					if (_triggerId == 0)
					{
						continue;
					}
					RefData.SkillTriggerEffect _triggerEffect = RefData.SkillTriggerEffectTable.SkillTriggerEffectsByKey(_triggerId);
					for (int _k = 0; _k < _triggerEffect.TriggerEffectListLength; _k++)
					{
						RefData.Effect _effects = RefData.EffectTable.EffectsByKey(_triggerEffect.TriggerEffectList(_k));
						//效果序列化信息 英雄单个技能多序列化信息
						_m_Contexts.meta.service.I.SkillUtils.GetEffectSerializeInfo(_effects.Id, _effects.EffectInfoList);
					}
					for (int _k = 0; _k < _triggerEffect.PlaySfxIdListLength; _k++)
					{
						_m_sfxList.Add(_triggerEffect.PlaySfxIdList(_k));
					}
				}
			}
		
			//普攻获得怒气
			if (_actorLevel.AttackGetAngerSkillId != 0)
			{
				// The anger-on-attack skill only serialises its trigger effects. It adds no effect
				// ids, so nothing from it is preloaded.
				RefData.SkillLevel _skillLevel = RefData.SkillLevelTable.SkillLevelsByKey(_actorLevel.AttackGetAngerSkillId);
				for (int _j = 0; _j < _skillLevel.IntoSkillTriggerEffectLength; _j++)
				{
					int _triggerId = _skillLevel.IntoSkillTriggerEffect(_j);
					if (_triggerId == 0)
					{
						continue;
					}
					RefData.SkillTriggerEffect _triggerEffect = RefData.SkillTriggerEffectTable.SkillTriggerEffectsByKey(_triggerId);
					for (int _k = 0; _k < _triggerEffect.TriggerEffectListLength; _k++)
					{
						RefData.Effect _effects = RefData.EffectTable.EffectsByKey(_triggerEffect.TriggerEffectList(_k));
						//效果序列化信息 英雄单个技能多序列化信息
						_m_Contexts.meta.service.I.SkillUtils.GetEffectSerializeInfo(_effects.Id, _effects.EffectInfoList);
					}
				}
			}
			//加载所有技能特效
			for (int _j = 0; _j < _m_sfxList.Count; _j++)
			{
				// Each collected id is cast to int and looked up in the effect table, and its
				// object is warmed in the preload cache before battle use.
				RefData.Sfx _sfx = RefData.SfxTable.SfxsByKey((int)_m_sfxList[_j]);
				SingletonMonoBehaviour<BattleControllerMono>.Instance.PreLoadMgr.preLoadCacheGo(_sfx);
			}

			switch (_actore.actorInstance.ActorRef.ActorType)
            {
                case SLGGame.RefData.EnumActorType.HERO:
					//主角音效
					_m_Contexts.meta.service.I.gameViewService.PreloadActorSfxView(_ainst.InstanceId);
					SLGGame.Singleton<SLGGame.PlayAudioMgr>.instance.PreloadBattleSound(SLGGame.TransitionUtil.GetBattleHeroNormalSound(_ainst.ActorRef.Id));
					//喊话和技能
					SLGGame.Singleton<SLGGame.PlayAudioMgr>.instance.PreloadBattleSound(SLGGame.TransitionUtil.GetBattleHeroShoutSound(_ainst.ActorRef.Id, _langInde));
					SLGGame.Singleton<SLGGame.PlayAudioMgr>.instance.PreloadBattleSound(SLGGame.TransitionUtil.GetBattleHeroSkillSound(_ainst.ActorRef.Id));

					// Attribute check snapshots are built for all attacking heroes, and for
					// defending heroes only on the last battleground (BattlegroundID equal to
					// MaxBattleNum).
					if (_ainst.Comp == Comp.Attacker)
					{
						LoadCheckEnumAttr(_ainst.ActorRef.Id);
					}
					else
					{
						if (_ainst.BattlegroundID == _m_Contexts.logic.battle.MaxBattleNum)
						{
							LoadCheckEnumAttr(_ainst.ActorRef.Id);
						}
					}
					break;
				case SLGGame.RefData.EnumActorType.NORMAL:
					// Soldier sound ids combine the actor id and three fixed offsets as Id * 10000
					// + offset. For example, actor id 12 yields 120000 plus each offset.
					SLGGame.Singleton<SLGGame.PlayAudioMgr>.instance.PreloadBattleSound(_ainst.ActorRef.Id * 10000 + SLGGame.TransitionUtil._soilderSoundID[0]);
					SLGGame.Singleton<SLGGame.PlayAudioMgr>.instance.PreloadBattleSound(_ainst.ActorRef.Id * 10000 + SLGGame.TransitionUtil._soilderSoundID[1]);
					SLGGame.Singleton<SLGGame.PlayAudioMgr>.instance.PreloadBattleSound(_ainst.ActorRef.Id * 10000 + SLGGame.TransitionUtil._soilderSoundID[2]);
					break;
				case SLGGame.RefData.EnumActorType.BUILDING:
				case SLGGame.RefData.EnumActorType.BUILDINGSPLIT:
					_m_Contexts.meta.service.I.gameViewService.PreloadActorSfxView(_ainst.InstanceId);
					break;
                case SLGGame.RefData.EnumActorType.APPARATUS:
					// Apparatus actors preload the normal attack sound only when they have an
					// attack skill.
					_m_Contexts.meta.service.I.gameViewService.PreloadActorSfxView(_ainst.InstanceId);

					if (_actorLevel.AttackSkillId != 0)
					{
						SLGGame.Singleton<SLGGame.PlayAudioMgr>.instance.PreloadBattleSound(SLGGame.TransitionUtil.GetBattleHeroNormalSound(_ainst.ActorRef.Id));
					}
					break;
            }

            // Registered for all actor types; DestroyActorView removes it again.
            _actore.AddActorStateListener(this);

            switch (_ainst.ActorRef.ActorType)
            {
                case SLGGame.RefData.EnumActorType.HERO:
                    {
                        //以0为基础服务器还没数据尾巴时先强制撑起来。
                        SLGGame.RefData.Actor _dataActor = SLGGame.RefData.ActorTable.ActorsByKey(_ainst.ArmyRefID);

                        // Heroes create ArmyNum troop actors of the hero's army ref id through
                        // create commands. Each troop gets a new sid, the hero's side,
                        // battleground and team, and the hero's instance id as owner. The sids are
                        // then stored on the hero as its subordinates.
                        int _num = _dataActor.ArmyNum;
                        List<uint> _contanerList = new List<uint>();
                        for (int _i = 0; _i < _num; _i++)
                        {
                            ActorCreateInfo _actInfo;

                            _actInfo.ActorSid = _m_Contexts.meta.service.I.BattleUtils.GetNewActorSid();
                            _actInfo.ActorRefId = _ainst.ArmyRefID;
                            _actInfo.Comp = _ainst.Comp;
                            _actInfo.ArmyRefID = 0;

                            // For non-negative counts, the clamp returns _num itself, so the full
                            // troop count is passed as the grid size and _i as the slot.
                            TrueSync.TSVector2 _pos = _m_Contexts.meta.service.I.BattleUtils.GetGridPos(UnityEngine.Mathf.Clamp(_num, 0, _num), _i, _ainst.BirthPos, _ainst.Comp == Comp.Attacker);

                            _actInfo.BirthPos = _pos;
                            _actInfo.BattlegroundID = _ainst.BattlegroundID;
                            _actInfo.TeamIndex = _ainst.TeamIndex;
                            _actInfo.OwnerID = (int)_ainst.InstanceId;
                            _actInfo.ActorPropertie = new ActorProperties();
                            CreateActorCommandSystem.AddCommand(_m_Contexts, _actInfo);

                            _contanerList.Add(_actInfo.ActorSid);
                        }
                        _actore.AddSubordinate(_contanerList);
                        // Only heroes get velocity updates; the shield and dot components are
                        // added with initial values.
                        _actore.AddValocityListener(this);
                        _actore.AddShieldChg(_ainst.InstanceId, false);

                        //这里是首次登陆所需要的修改，原本登陆时不添加，等待战场开始时 对象- -得写添加表现层的函数。
                        _actore.AddDotChg(_ainst.InstanceId, 0, false);

                    }
                    break;
                case SLGGame.RefData.EnumActorType.BUILDING:
                    // Buildings listen for HP changes so the wall layers follow damage.
                    _actore.AddActorHpListener(this);
                    break;
            }
        }
        /// <summary>
        /// 获取检测的 属性 值
        /// </summary>
        private void GetCheckEnumAttr(LogicEntity _actor)
        {
            // Called at death to fill the snapshot built by LoadCheckEnumAttr. It does nothing
            // when there is no snapshot or no check list. The filled snapshot goes to the attacker
            // or defender list by side.
            var _needCheckList = SLGGame.Singleton<SLGGame.BattleTeamMgr>.instance.GetNeedCheckEnumAttr();
            if (_m_AttributeValue != null && _needCheckList != null)
            {
                AttributeValue _pTemp;
                for (int _i = 0; _i < _m_AttributeValue.attrs.Count; _i++)
                {
                    _pTemp = _m_AttributeValue.attrs[_i];
                    // Each entry reads the actor's current property. Percent properties are scaled
                    // by 10000, so 0.15 is stored as 1500, while flat values are stored as they
                    // are.
                    float _val = (float)_actor.actorInstance.Properties.GetPropertiesVale((SLGGame.RefData.EnumAttribute)(sbyte)_pTemp.attributeType);
                    bool _isPercent = _actor.actorInstance.Properties.IsPropertiesPercent((SLGGame.RefData.EnumAttribute)(sbyte)_pTemp.attributeType);
                    _val = !_isPercent ? _val : _val * 10000;

                    _pTemp.value = _val;
                }
                if (_actor.actorInstance.Comp == Comp.Attacker)
                {
                    _m_Contexts.view.checkEnumAttrView.AttackerHero.Add(_m_AttributeValue);
                }
                else
                {
                    _m_Contexts.view.checkEnumAttrView.DefenderHero.Add(_m_AttributeValue);
                }
            }
        }
        /// <summary>
        /// Builds a new snapshot for this actor id with one zero-valued entry per attribute type in
        /// the team manager's check list, in list order. It builds nothing when that list is null.
        /// </summary>
        private void LoadCheckEnumAttr(int _actorID)
        {
            var _needCheckList = SLGGame.Singleton<SLGGame.BattleTeamMgr>.instance.GetNeedCheckEnumAttr();
            if (_needCheckList != null)
            {
                _m_AttributeValue = new CheckAttrValue();
                _m_AttributeValue.actorId = _actorID;
                for (int _i = 0; _i < _needCheckList.Count; _i++)
                {
                    var _attrvalue = new AttributeValue();
                    _attrvalue.attributeType = _needCheckList[_i];
                    _attrvalue.value = 0;
                    _m_AttributeValue.attrs.Add(_attrvalue);
                }
            }

        }

        /// <summary>
        /// Completion of the material bundle load started in LoadActorCallBack. A failed load or a
        /// missing asset only logs, and the prefab keeps its own material.
        /// </summary>
        public void _onAssetLoaded(bool _isSuc, GarvaFen.ALAssetBundleObj _assetObj)
        {
            if (!_isSuc)
            {
                UnityEngine.Debug.LogError(_m_Actormat + " Basic Ref Download err!");
                return;
            }

            _m_LoadMaterial = _assetObj.load(_m_Actormat) as Material;
            if (null == _m_LoadMaterial)
            {
                UnityEngine.Debug.LogError("_m_Actormat" + _m_Actormat + "Basic Ref Load err!");
                return;
            }

            // The loaded material is copied before assignment so that dissolve changes affect only
            // this actor's renderer.
            var _temp = UnityEngine.Object.Instantiate(_m_LoadMaterial);

            _mActorModel3D.ActorMeshRenderer.material = _temp;
        }

        /// <summary>
        /// One dissolve step, run each frame by DelayTask. Each call moves the value 2% of the
        /// remaining distance toward 1: 0, 0.02, 0.0396, and so on. About 36 calls (0.6 s at 60
        /// fps) reach roughly 0.52, so the result depends on frame rate. Models without a mesh
        /// renderer are left unchanged.
        /// </summary>
        public void ActorDeathMelt()
        {
			if (_mActorModel3D.ActorMeshRenderer != null)
			{
				float _temp = Mathf.Lerp(_m_CurVale, 1.0f, 0.02f);
				_mActorModel3D.ActorMeshRenderer.material.SetFloat("_DissMix", _temp);
				_m_CurVale = _temp;
			}


        }

        /// <summary>
        /// Velocity update, applied only to a living hero with a 3D model and animator. Here the
        /// raw coefficient is written to mov_s, while the MOVE and RUN states cap it at 1.5.
        /// </summary>
        public void OnValocity(LogicEntity _entity, FP Value, FP Coefficient)
        {
            try
            {
                LogicEntity _entitys = _m_Contexts.logic.GetEntityWithActorInstanceInstanceId(_m_actorInstanceId);

                if (_entitys == null || _entitys.isActorDead || _entitys.actorInstance.ActorRef.ActorType != RefData.EnumActorType.HERO)
                {
                    return;
                }
                if (ActorModel3D != null && _mAnimator != null)
                {
                    _mAnimator.SetFloat("mov_s", (float)Coefficient);
                }
            }
            catch (System.Exception e)
            {
                Services.Debug.LogException(e);
            }
        }

        /// <summary>
        /// Maps logic states to animation. On the 3D path, most states set one of the seven
        /// animator bools and clear the others, and tank turret turning is enabled only while
        /// moving. The 2D path sets the matching state machine animation. Exceptions are logged and
        /// do not propagate.
        /// </summary>
        public void OnActorState(LogicEntity entity, SLGGame.ESLGActorState ActorState)
        {
            try {                 
                switch (ActorState)
                {
                    // CONTROL puts a 3D actor into the same idle pose as IDLE; 2D models are left
                    // unchanged.
                    case SLGGame.ESLGActorState.CONTROL:
                        if (ActorModel3D != null)
                        {
                            Animator.SetBool("idle", true);
                            Animator.SetBool("attack", false);
                            Animator.SetBool("attack_slam", false);
                            Animator.SetBool("move", false);
                            Animator.SetBool("skill", false);
                            Animator.SetBool("death", false);
                            Animator.SetBool("victory", false);
                            if(ActorModel3D.TankTurnRound != null)
                            {
                                ActorModel3D.SetTankTurnRound(0.0f);
                            }
                        }
                        break;
                    // BIRTH only affects 2D models, restoring idle and flip.
                    case SLGGame.ESLGActorState.BIRTH:
                        if (ActorModel2D != null)
                        {
                            ActorModel2D.FSM.Set2DAnimState(Actor2DAnimState.Idle);
                            ActorModel2D.FSM.setFlip(true);
                        }
                        break;
                    case SLGGame.ESLGActorState.IDLE:
                        if (ActorModel3D != null)
                        {
							if (Animator != null)
							{
								Animator.SetBool("idle", true);
								Animator.SetBool("attack", false);
								Animator.SetBool("attack_slam", false);
								Animator.SetBool("move", false);
								Animator.SetBool("skill", false);
								Animator.SetBool("death", false);
								Animator.SetBool("victory", false);
							}
							if(ActorModel3D.TankTurnRound != null)
							{
								ActorModel3D.SetTankTurnRound(0.0f);
							}
                        }
                        if (ActorModel2D != null)
                        {
                            ActorModel2D.FSM.setForceDealAni();
                        }
                        break;
                    // MOVE and RUN share one branch. The speed sent to the animator is capped at
                    // 1.5, so a coefficient of 2.0 plays as 1.5.
                    case SLGGame.ESLGActorState.MOVE:
                    case SLGGame.ESLGActorState.RUN:
                        if (ActorModel3D != null)
                        {
                            Animator.SetBool("idle", false);
                            Animator.SetBool("attack", false);
                            Animator.SetBool("attack_slam", false);
                            Animator.SetBool("move", true);
                            Animator.SetBool("skill", false);
                            Animator.SetBool("death", false);
                            Animator.SetBool("victory", false);

                            var vloocit = TSMath.Min(entity.valocity.Coefficient, (FP)1.5f);
                            Animator.SetFloat("mov_s", (float)vloocit);
                            if(ActorModel3D.TankTurnRound != null)
                            {
                                ActorModel3D.SetTankTurnRound(1.0f);
                            }
                        }
                        if (ActorModel2D != null)
                        {
                            ActorModel2D.FSM.Set2DAnimState(Actor2DAnimState.move);
                        }
                        break;
                    // DEATH stops the hit-tip timer, sets only the death bool and hides the
                    // shadow. It also drops unique effects and pending tips, and fills the
                    // attribute snapshot before the blood bar goes away.
                    case SLGGame.ESLGActorState.DEATH:
                        if (ActorModel3D != null)
                        {
							SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE, HitTipRepetitionDelayTime);
                            if (Animator != null)
                            {
                                Animator.SetBool("death", true);
                            }
                            //死亡时，清除阴影特效
                            if (ActorModel3D.GoShadow != null)
                            {
                                ActorModel3D.GoShadow.SetActive(false);
                            }
                            _m_Contexts.meta.service.I.gameViewService.CleanUniqueSfxViewObj(_m_actorInstanceId);                            
							_m_QueueHurtTip.Clear();

							//检测属性死亡值获取，应该先与 bloodBar消失前使用
							GetCheckEnumAttr(entity);
                        }
                        if (ActorModel2D != null)
                        {
                            ActorModel2D.FSM.Set2DAnimState(Actor2DAnimState.death);

                            for (int _i = 0; _i < ActorModel2D.staticShadowList.Count; _i++)
                            {
                                ActorModel2D.staticShadowList[_i].gameObject.SetActive(false);
                            }

                        }
                        // For both model types, the death skill id is stored and the coroutine is
                        // started; dealCoroutine reads the id to decide how long to wait before
                        // destruction.
                        _m_DeathID = entity.actorInstance.ActorLvlRef.DeathSkillId;
                        GarvaFen.ALCoroutineDealerMgr.instance.addCoroutine(this);
                        break;
                    // SKILL plays the 3D skill pose, while the 2D model reuses its attack
                    // animation.
                    case SLGGame.ESLGActorState.SKILL:
                        if (ActorModel3D != null)
                        {
                            Animator.SetBool("idle", false);
                            Animator.SetBool("attack", false);
                            Animator.SetBool("attack_slam", false);                            
                            Animator.SetBool("move", false);
                            Animator.SetBool("skill", true);
                            Animator.SetBool("death", false);
                            Animator.SetBool("victory", false);
                        }
                        if (ActorModel2D != null)
                        {
                            ActorModel2D.FSM.Set2DAnimState(Actor2DAnimState.attack);
                        }
                        break;
                    case SLGGame.ESLGActorState.ATTACK:
                        if (ActorModel3D != null)
                        {
                            if (Animator != null)
                            {
                                Animator.SetBool("idle", false);
                                Animator.SetBool("attack", true);
                                Animator.SetBool("attack_slam", false);
                                Animator.SetBool("move", false);
                                Animator.SetBool("skill", false);
                                Animator.SetBool("death", false);
                                Animator.SetBool("victory", false);
                            }
							if (ActorModel3D.TankTurnRound != null)
							{
								ActorModel3D.SetTankTurnRound(0.0f);
							}
                        }
                        if (ActorModel2D != null)
                        {
                            ActorModel2D.FSM.Set2DAnimState(Actor2DAnimState.attack);
                        }
                        break;
                    // VICTORY sets the victory bool and stops turret turning only when the
                    // animator exists; 2D models return to idle.
                    case SLGGame.ESLGActorState.VICTORY:
                        if (ActorModel3D != null)
                        {
                            if (Animator != null)
                            {
                                Animator.SetBool("idle", false);
                                Animator.SetBool("attack", false);
                                Animator.SetBool("attack_slam", false);
                                Animator.SetBool("move", false);
                                Animator.SetBool("skill", false);
                                Animator.SetBool("death", false);
                                Animator.SetBool("victory", true);
								if (ActorModel3D.TankTurnRound != null)
								{
									ActorModel3D.SetTankTurnRound(0.0f);
								}
                            }
                        }
                        if (ActorModel2D != null)
                        {
                            ActorModel2D.FSM.Set2DAnimState(Actor2DAnimState.Idle);
                        }
                        break;
                }
            }
            catch (System.Exception e)
            {
                Services.Debug.LogException(e);
            }

        }

        /// <summary>
        /// Final teardown. It removes whichever listeners the entity still has and clears every
        /// effect view for this instance. TOWER actors keep their objects. Heroes with _quick false
        /// dissolve through DelayTask before destruction; everything else has its pivot destroyed
        /// at once, which also removes the prefab child.
        /// </summary>
        public void DestroyActorView(bool _quick)
        {

            LogicEntity _actor = _m_Contexts.logic.GetEntityWithActorInstanceInstanceId(_m_actorInstanceId);

            if (null != _actor)
            {
                if (_actor.hasActorStateListener)
                {
                    _actor.RemoveActorStateListener(this);
                }
                if (_actor.hasValocityListener)
                {
                    _actor.RemoveValocityListener(this);
                }
                if (_actor.hasActorHpListener)
                {
                    _actor.RemoveActorHpListener(this);
                }
            }
            _m_Contexts.meta.service.I.gameViewService.CleanSfxViewObj(_m_actorInstanceId);

            if (_m_ActorType != SLGGame.RefData.EnumActorType.TOWER)
            {
                if (_m_ActorType == SLGGame.RefData.EnumActorType.HERO && !_quick)
                {
                    GarvaFen.ALMonoTaskMgr.instance.addNextFrameTask(_m_DelayTask);
                }
                else
                {
                    // The actor reference is cleared along with the pivot so later reads of
                    // ActorGo return null, for example in HitTipTask.
                    if (_m_modelGo != null)
                    {
                        _m_actorGo = null;
                        GameObject.Destroy(ModelGo);
                        _m_modelGo = null;
                    }

                }
            }
        }

        /// <summary>
        /// Shows one of three wall damage layers from the HP fraction. Dead actors and
        /// non-buildings are ignored. Layer 1 is shown above 0.7, layer 2 above 0.3 up to 0.7, and
        /// layer 3 at 0.3 or below. Element 0 of the layer list is never touched.
        /// </summary>
        private void CityWallChg(LogicEntity _entity)
        {
            if (_entity.isActorDead || _entity.actorInstance.ActorRef.ActorType != RefData.EnumActorType.BUILDING)
            {
                return;
            }

            // A zero maximum HP gives a fraction of 0 and therefore the heaviest damage layer. For
            // example, 500 of 1000 HP gives 0.5, which selects layer 2.
            FP _quanlity = _entity.actorInstance.Properties.WallMaxHp != (FP)0 ? _entity.actorHp.Hp / _entity.actorInstance.Properties.WallMaxHp : (FP)0;

            if (_quanlity > 0.7f)
            {
                //城墙的层次
                if (_mActorModel3D.chgLayerList.Count >= 4 && !_mActorModel3D.chgLayerList[1].activeSelf)
                {
                    _mActorModel3D.chgLayerList[1].SetActive(true);
                    _mActorModel3D.chgLayerList[2].SetActive(false);
                    _mActorModel3D.chgLayerList[3].SetActive(false);
                }
            }
            else if (_quanlity <= 0.7f && _quanlity > 0.3f)
            {
                if (_mActorModel3D.chgLayerList.Count >= 4 && !_mActorModel3D.chgLayerList[2].activeSelf)
                {
                    _mActorModel3D.chgLayerList[1].SetActive(false);
                    _mActorModel3D.chgLayerList[2].SetActive(true);
                    _mActorModel3D.chgLayerList[3].SetActive(false);
                }
            }
            else if (_quanlity <= 0.3f)
            {
                if (_mActorModel3D.chgLayerList.Count >= 4 && !_mActorModel3D.chgLayerList[3].activeSelf)
                {
                    _mActorModel3D.chgLayerList[1].SetActive(false);
                    _mActorModel3D.chgLayerList[2].SetActive(false);
                    _mActorModel3D.chgLayerList[3].SetActive(true);
                }
            }
        }

        /// <summary>
        /// HP listener for buildings; each HP change re-evaluates the wall layers.
        /// </summary>
        public void OnActorHp(LogicEntity _entity, FP Hp)
        {
            CityWallChg(_entity);
        }

        /// <summary>
        /// Death coroutine started from the DEATH state. With no death skill, it asks the view
        /// service to destroy this actor right away. Otherwise it waits the death skill's action
        /// time, given in milliseconds, so 1500 waits 1.5 s. It then asks for destruction only if
        /// the pivot still exists, so an actor already torn down is not destroyed twice.
        /// </summary>
        public System.Collections.IEnumerator dealCoroutine()
        {
            if (_m_DeathID == 0)
            {
                _m_Contexts.meta.service.I.gameViewService.DestroyActorView(_m_actorInstanceId);
            }
            else
            {
                var _skillLevel = RefData.SkillLevelTable.SkillLevelsByKey(_m_DeathID);
                yield return SLGGame.Yielders.GetWaitForSeconds(_skillLevel.ActionTime * 0.001f);
                if (_m_Contexts != null && null != _m_modelGo)
                {
                    _m_Contexts.meta.service.I.gameViewService.DestroyActorView(_m_actorInstanceId);
                }
            }           
        }

        /// <summary>
        /// 用於延時飄字的TASK,是按照畫面來計數時間
        /// </summary>
		private class HitTipTask : GarvaFen._IALBaseMonoTask
		{
			/// <summary>
			/// Back-reference to the owning view, used to reach its queue and model.
			/// </summary>
			private ActorViewObj _m_Obj;
			public HitTipTask(ActorViewObj _obj)
			{
				_m_Obj = _obj;
			}

			/// <summary>
			/// Shows one queued tip, 3 units above the actor object, only while the actor object
			/// exists. If more tips remain, it sets the 0.3 s delay so the update handler schedules
			/// the next call. An empty queue simply ends the chain.
			/// </summary>
			public void deal()
			{
				if ((_m_Obj != null) && (_m_Obj.ActorGo != null) && _m_Obj._m_QueueHurtTip.Count > 0)
				{
					HurtTipFont _fontHurt = _m_Obj._m_QueueHurtTip.Dequeue();

					//不同種類的傷害
					SLGBasicUIWnd<WCGGGUIWndBlood, WCGGGUIMonoBlood>.instance.showSpecialHurtInfo(_fontHurt.HurtTipType, _m_Obj.ActorGo.transform.position + new Vector3(0.0f, 3.0f, 0.0f), _fontHurt.Details);

					if (_m_Obj._m_QueueHurtTip.Count > 0)
					{
						_m_Obj._m_HitTipRepetitionTime = 0.3f;
					}
				}
			}
		}
		/// <summary>
		/// Frame task that dissolves a hero's 3D model before removing it. It runs ActorDeathMelt
		/// and reschedules itself each frame until 0.6 s of frame time have passed, then destroys
		/// the pivot and clears both references. The remaining time is never reset, so a later run
		/// destroys on its first call.
		/// </summary>
		private class DelayTask : GarvaFen._IALBaseMonoTask
        {
            private ActorViewObj _m_Obj;

            /// <summary>
            /// Seconds of dissolve left, lowered by each frame's deltaTime.
            /// </summary>
            private float _m_Time = 0.6f;

            public DelayTask(ActorViewObj _obj)
            {
                _m_Obj = _obj;
            }

            public void deal()
            {
                if (_m_Time > 0.0f)
                {
                    _m_Obj.ActorDeathMelt();
                    // The task re-adds itself for the next frame, because each scheduling runs it
                    // only once.
                    GarvaFen.ALMonoTaskMgr.instance.addNextFrameTask(_m_Obj._m_DelayTask);
                    _m_Time = _m_Time - UnityEngine.Time.deltaTime;
                }
                else
                {
                    if (_m_Obj._m_modelGo != null)
                    {
                        _m_Obj._m_actorGo = null;
                        GameObject.Destroy(_m_Obj.ModelGo);
                        _m_Obj._m_modelGo = null;
                    }
                }

            }

        }

    }
}
