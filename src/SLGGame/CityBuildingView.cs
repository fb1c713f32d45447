/*
 * Wraps one building on the city map: a root GameObject with a "3D_model" child, onto which either
 * a 2D actor model or a 3D race model is attached. ClearModel, which both model setters call
 * first, hands the current model back to the building cache. Attaching a 2D model also looks up
 * its anchor and state children, which the point getters and state properties then read.
 * Direction, rotation, scale, visibility, sorting order and material color are forwarded to
 * whichever model is attached. The scale-in, color pulse, move hop and floating effects each
 * register a per-frame callback on the UPDATE message and unregister it when they finish or are
 * stopped; the move hop and floating share the height timer, toggle flag, baseline and amplitude
 * fields.
 */
using GarvaFen;
using DG.Tweening;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace SLGGame
{
	public partial class CityBuildingView
	{
		/// <summary>
		/// These state objects are filled by Set2DModel from fixed child paths of the 2D model; any
		/// of them may be null when the model lacks that child.
		/// </summary>
		public GameObject BuildingGo
		{
			get
			{
				return this.buildingGo;
			}
		}

		public GameObject IdleGO
		{
			get
			{
				return this.idleGO;
			}
		}

		public GameObject InvestigationGO
		{
			get
			{
				return this.investigationGO;
			}
		}

		public GameObject NormalGo
		{
			get
			{
				return this.normalGo;
			}
		}

		public GameObject BrokenGo
		{
			get
			{
				return this.brokenGo;
			}
		}

		public GameObject DailyRewardGo
		{
			get
			{
				return this.dailyRewardGo;
			}
		}

		/// <summary>
		/// Root transform; Discard sets it to null, after which the methods that test it return
		/// early.
		/// </summary>
		private Transform trans;
		private GameObject go;
		/// <summary>
		/// Holder child for 3D models; ClearModel resets its local rotation because the 3D model
		/// turns it through setRotateTrans.
		/// </summary>
		private GameObject _m_g3DModelGo;
		private GameObject colliderGo;
		private WCGActorModel _m_a2DModel;
		private WCGActorRace _m_a3DModel;
		private GameObject arrowGo;
		private GameObject buildingGo;
		private GameObject idleGO;
		private GameObject investigationGO;
		private GameObject normalGo;
		private GameObject brokenGo;
		private GameObject dailyRewardGo;

		private WCGModelIndex _m_miModelIndex;

		private Animator _m_a3DAnim;

		private Transform menuPointGo;

		private Transform bubblePointGo;

		private Transform levelPointGo;

		/// <summary>
		/// Renderers of the 2D model, refetched lazily when null; while a color pulse runs,
		/// materialList holds their shared materials at the same indices.
		/// </summary>
		private Renderer[] _m_Renderers;

		private List<Material> materialList = new List<Material>();

		/// <summary>
		/// Cached result of GetRotation, paired with the direction and flip below that produced it.
		/// </summary>
		private Quaternion _m_qRotation = Quaternion.identity;

		public EWCGAnimDirection _m_lastCalcRotDirection;

		private bool _m_flip;

		private float _m_fCurScale = 1f;

		/// <summary>
		/// Wanted visibility; ClearModel sets it back to true.
		/// </summary>
		private bool _m_bVisable;

		private Vector3 beginPos;

		/// <summary>
		/// Elapsed time of the scale-in animation, reset to zero when it ends.
		/// </summary>
		private float time = 0f;

		/// <summary>
		/// Length in seconds of each half of the color pulse.
		/// </summary>
		private float _m_fCirculationTime = 1f;

		private float _m_fTimeByColor;

		/// <summary>
		/// Dim end of the color pulse; white is the other end.
		/// </summary>
		private Color _m_cMaterialColor = new Color(0.5f, 0.5f, 0.5f, 1f);

		/// <summary>
		/// True while the pulse fades from white to the dim color, false while it fades back.
		/// </summary>
		private bool _m_bColorChangeTag = true;

		public bool IsExchange;

		/// <summary>
		/// Elapsed time of the 0.2-second move between _m_vBeginPos and _m_vTagPos.
		/// </summary>
		private float _m_fTimeByMovePos;

		private Vector3 _m_vTagPos;

		private Vector3 _m_vBeginPos;

		/// <summary>
		/// Half period of the bobbing in _updateHeight; StartFloating sets it to 0.75.
		/// </summary>
		private float _m_fCirculationTimeByHeight = 0.75f;

		private float _m_fTimeByHeight;

		/// <summary>
		/// False while the bob rises, true while it falls; shared by the hop and the floating.
		/// </summary>
		private bool _m_bHeightChangeTag;

		/// <summary>
		/// Position whose y is the bobbing baseline.
		/// </summary>
		private Vector3 _m_basePos;

		private float _m_height;

		/// <summary>
		/// Bobbing amplitude: 0.3 after a move, 0.1 for StartFloating.
		/// </summary>
		private float _m_maxHeight = 0.3f;

		public Vector3 BeginPos
		{
			get
			{
				return this.beginPos;
			}
		}

		public Transform Trans
		{
			get
			{
				return this.trans;
			}
		}

		public GameObject Go
		{
			get
			{
				return this.go;
			}
		}

		public GameObject TDModelGo
		{
			get
			{
				return this._m_g3DModelGo;
			}
		}

		public GameObject ColliderGo
		{
			get
			{
				return this.colliderGo;
			}
		}

		public WCGActorModel Model_2d
		{
			get
			{
				return this._m_a2DModel;
			}
		}

		public WCGActorRace Model_3d
		{
			get
			{
				return this._m_a3DModel;
			}
		}

		/// <summary>
		/// 3D models hang under the "3D_model" child, so their turning stays separate from the root
		/// that SetPosition moves.
		/// </summary>
		public CityBuildingView()
		{
			this.go = new GameObject();
			this.trans = this.go.transform;
			this._m_g3DModelGo = new GameObject();
			this._m_g3DModelGo.transform.SetParent(this.trans);
			this._m_g3DModelGo.name = "3D_model";
			this._m_g3DModelGo.transform.localRotation = Quaternion.identity;
		}

		/// <summary>
		/// Resets the model scale to 1 and enables the root.
		/// </summary>
		public void Init(float _additionScale = 0f)
		{
			this.SetScale(1f, 1f);
			ALUGUICommon.setGameObjEnable(this.go, true);
		}

		public void SetActive(bool _active)
		{
			ALUGUICommon.setGameObjEnable(this.go, _active);
		}

		public void Set2DModel(WCGModelIndex _modelIndex, WCGActorModel _model)
		{
			// Returns any current model to the cache under the old index before the new index
			// overwrites it; this also sets _m_bVisable to true, so the DirectSetVisable call
			// below always shows the new model.
			this.ClearModel();
			if (null == _model || null == _model.transform)
			{
				return;
			}
			this._m_miModelIndex = _modelIndex;
			_model.transform.transform.parent = this.trans;
			_model.transform.localPosition = Vector3.zero;
			// The collider is the model's base_collider object, or null when it has none.
			this.colliderGo = ((!(_model.base_collider != null)) ? null : _model.base_collider.gameObject);
			this._m_a2DModel = _model;
			// Renderers are refetched and the saved shared materials dropped because both belonged
			// to the previous model.
			this._m_Renderers = _model.transform.GetComponentsInChildren<Renderer>(true);
			this.materialList.Clear();
			if (null != this._m_a2DModel)
			{
				this._m_a2DModel.FSM.Set2DAnimState(Actor2DAnimState.Idle);
				this._m_a2DModel.FSM.StartFSM();
			}
			this.menuPointGo = _model.transform.Find("menuPoint");
			this.bubblePointGo = _model.transform.Find("bubblePoint");
			this.levelPointGo = _model.transform.Find("levelPoint");
			this.arrowGo = ((!(_model.transform.Find("Go_Arrow") != null)) ? null : _model.transform.Find("Go_Arrow").gameObject);
			// Each of these fields is assigned only when its path exists, so a missing child
			// leaves the value the field already held.
			if (_model.transform.Find("com/building") != null)
			{
				this.buildingGo = _model.transform.Find("com/building").gameObject;
			}
			if (_model.transform.Find("com/idle") != null)
			{
				this.idleGO = _model.transform.Find("com/idle").gameObject;
			}
			if (_model.transform.Find("com/Investigation") != null)
			{
				this.investigationGO = _model.transform.Find("com/Investigation").gameObject;
			}
			if (_model.transform.Find("com/Normal") != null)
			{
				this.normalGo = _model.transform.Find("com/Normal").gameObject;
			}
			if (_model.transform.Find("com/Broken") != null)
			{
				this.brokenGo = _model.transform.Find("com/Broken").gameObject;
			}
			if (_model.transform.Find("bubblePoint/sfx_6000_1069") != null)
			{
				this.dailyRewardGo = _model.transform.Find("bubblePoint/sfx_6000_1069").gameObject;
			}
			ALUGUICommon.setGameObjEnable(_model.gameObject, true);
			this.DirectSetVisable(this._m_bVisable);
			// For subId 26 the daily reward effect is shown when any entry of SevenDayRewardState
			// equals 1; otherwise, including a null list, it is hidden. With no effect child
			// nothing changes.
			if (_modelIndex.subId == 26)
			{
				if (Singleton<RechargeGiftMgr>.instance.SevenDayRewardState != null)
				{
					for (int i = 0; i < Singleton<RechargeGiftMgr>.instance.SevenDayRewardState.Count; i++)
					{
						if (Singleton<RechargeGiftMgr>.instance.SevenDayRewardState[i] == 1 && this.DailyRewardGo != null)
						{
							this.DailyRewardGo.SetActive(true);
							return;
						}
					}
				}
				if (this.DailyRewardGo != null)
				{
					this.DailyRewardGo.SetActive(false);
				}
			}
		}

		public void Set3DModel(WCGModelIndex _modelIndex, WCGActorRace _model)
		{
			this.ClearModel();
			if (null == _model || null == _model.transform)
			{
				return;
			}
			this._m_miModelIndex = _modelIndex;
			// The model goes under the holder child, and setRotateTrans hands that holder to the
			// model, so rotation turns the holder.
			_model.transform.parent = this._m_g3DModelGo.transform;
			_model.transform.localPosition = Vector3.zero;
			this.colliderGo = _model.gameObject;
			this._m_a3DModel = _model;
			this._m_a3DAnim = this._m_a3DModel.animator;
			this._m_a3DModel.setRotateTrans(this._m_g3DModelGo.transform);
			// Falls back to the Animator on the model itself when the model's animator field is
			// null.
			if (null == this._m_a3DAnim)
			{
				this._m_a3DAnim = this._m_a3DModel.GetComponent<Animator>();
			}
			// attack and move are cleared only when the animator is active and enabled.
			if (this._m_a3DAnim.isActiveAndEnabled)
			{
				this._m_a3DAnim.SetBool("attack", false);
				this._m_a3DAnim.SetBool("move", false);
			}
			ALUGUICommon.setGameObjEnable(_model.gameObject, true);
			this.DirectSetVisable(this._m_bVisable);
		}

		public void SetName(string _name)
		{
			if (this.go != null)
			{
				this.go.name = _name;
			}
		}

		/// <summary>
		/// Adds menuPoint's local offset to the root's world position, ignoring the model's
		/// rotation and scale; e.g. root at (10,0,5) and menuPoint at local (0,2,0) give (10,2,5).
		/// Without menuPoint the result is the root position.
		/// </summary>
		public Vector3 GetMenuPoint()
		{
			if (this.trans == null)
			{
				return Vector3.zero;
			}
			Vector3 vector = this.trans.position;
			if (null != this.menuPointGo)
			{
				vector += this.menuPointGo.localPosition;
			}
			return vector;
		}

		/// <summary>
		/// Unlike the menu point, this uses bubblePoint's world position directly; it returns zero
		/// once the root is gone.
		/// </summary>
		public Vector3 GetBubblePoint()
		{
			if (this.trans == null)
			{
				return Vector3.zero;
			}
			Vector3 vector = this.trans.position;
			if (null != this.bubblePointGo)
			{
				vector = this.bubblePointGo.position;
			}
			return vector;
		}

		public Transform GetBubblePointGo()
		{
			return this.bubblePointGo;
		}

		/// <summary>
		/// Same offset rule as GetMenuPoint, using levelPoint.
		/// </summary>
		public Vector3 GetLevelPoint()
		{
			Vector3 vector = this.trans.position;
			if (null != this.levelPointGo)
			{
				vector += this.levelPointGo.localPosition;
			}
			return vector;
		}

		/// <summary>
		/// Each model is pushed back under the index it was taken with, so the index is nulled only
		/// after both pushes.
		/// </summary>
		public void ClearModel()
		{
			if (null != this._m_a2DModel)
			{
				CityBuildMgr.instance.buildingCaheMgr.pushBack2DCacheItem(this._m_miModelIndex, this._m_a2DModel);
				this._m_a2DModel = null;
			}
			if (null != this._m_a3DModel)
			{
				// The 3D model's rotate transform is reset before it goes back to the cache.
				this._m_a3DModel.resetRotateTrans();
				CityBuildMgr.instance.buildingCaheMgr.pushBack3DCacheItem(this._m_miModelIndex, this._m_a3DModel);
				this._m_a3DModel = null;
				this._m_a3DAnim = null;
				this.colliderGo = null;
			}
			// A cleared view counts as visible, so the next model attached is shown.
			this._m_bVisable = true;
			if (this._m_g3DModelGo != null)
			{
				this._m_g3DModelGo.transform.localRotation = Quaternion.identity;
			}
			this._m_miModelIndex = null;
		}

		public void Clear()
		{
			this.ClearModel();
			ALUGUICommon.setGameObjDisable(this.go);
			this.ResetRotCalcVar();
		}

		/// <summary>
		/// The color is reset to white first because SetMaterialColor needs the 2D model, which
		/// Clear removes; afterwards both GameObjects are released and their references nulled.
		/// </summary>
		public void Discard()
		{
			this.SetMaterialColor(Color.white);
			this.Clear();
			ALCommon.releaseGameObj(this.go);
			ALCommon.releaseGameObj(this._m_g3DModelGo);
			this.go = null;
			this.trans = null;
			this._m_g3DModelGo = null;
			this.materialList.Clear();
		}

		/// <summary>
		/// Skips work when the state is unchanged; DirectSetVisable applies it unconditionally.
		/// </summary>
		public void SetVisable(bool _visable)
		{
			if (this._m_bVisable == _visable)
			{
				return;
			}
			this._m_bVisable = _visable;
			this.DirectSetVisable(this._m_bVisable);
		}

		/// <summary>
		/// Hiding calls hideModel; showing restores layers instead, the 2D model getting unit,
		/// shadow and trigger layers and the 3D model only the unit layer.
		/// </summary>
		public void DirectSetVisable(bool _visable)
		{
			if (!_visable)
			{
				if (this._m_a2DModel != null)
				{
					this._m_a2DModel.hideModel();
				}
				if (this._m_a3DModel != null)
				{
					this._m_a3DModel.hideModel();
				}
			}
			else
			{
				if (this._m_a2DModel != null)
				{
					this._m_a2DModel.setLayer(WCGResCommon.WCG_C_LAYER_UNIT, WCGResCommon.WCG_C_LAYER_UNIT_SHADOW, WCGResCommon.WCG_C_LAYER_TRIGGER);
				}
				if (this._m_a3DModel != null)
				{
					this._m_a3DModel.setLayer(WCGResCommon.WCG_C_LAYER_UNIT);
				}
			}
		}

		/// <summary>
		/// Does nothing without a 2D model or for subIds 24, 25 and 26; otherwise it sets one
		/// sorting order on every renderer, fetching them first if none are cached.
		/// </summary>
		public void SetSortingOrder(int _value)
		{
			if (this._m_a2DModel == null || this._m_miModelIndex.subId == 24 || this._m_miModelIndex.subId == 25 || this._m_miModelIndex.subId == 26)
			{
				return;
			}
			if (this._m_Renderers == null)
			{
				this._m_Renderers = this._m_a2DModel.transform.GetComponentsInChildren<Renderer>(true);
			}
			if (this._m_Renderers == null)
			{
				return;
			}
			for (int i = 0; i < this._m_Renderers.Length; i++)
			{
				this._m_Renderers[i].sortingOrder = _value;
			}
		}

		public void SetPosition(Vector3 _pos)
		{
			if (this.trans != null)
			{
				this.trans.position = _pos;
			}
		}

		public void RecordBegin()
		{
			if (this.trans != null)
			{
				this.beginPos = this.trans.position;
			}
		}

		public void SetGround(bool _isShow)
		{
			if (this._m_a2DModel != null)
			{
				this._m_a2DModel.setGroundShow(_isShow);
			}
		}

		/// <summary>
		/// Reapplies the last scale given to SetScale to whichever model is attached, for use after
		/// a new model is set.
		/// </summary>
		public void RefreshModelScale()
		{
			if (null == this.trans)
			{
				return;
			}
			if (this._m_a2DModel != null)
			{
				this._m_a2DModel.transform.localScale = new Vector3(this._m_fCurScale, this._m_fCurScale, this._m_fCurScale);
			}
			if (this._m_a3DModel != null)
			{
				this._m_a3DModel.transform.localScale = new Vector3(this._m_fCurScale, this._m_fCurScale, this._m_fCurScale);
			}
		}

		/// <summary>
		/// _m_fCurScale is stored even when no model is attached, so RefreshModelScale can apply it
		/// later.
		/// </summary>
		public void SetScale(float _modelScale, float _sfxScale)
		{
			if (null == this.trans)
			{
				return;
			}
			this._m_fCurScale = _modelScale;
			if (this._m_a2DModel != null)
			{
				this._m_a2DModel.transform.localScale = new Vector3(_modelScale, _modelScale, _modelScale);
			}
			if (this._m_a3DModel != null)
			{
				this._m_a3DModel.transform.localScale = new Vector3(_modelScale, _modelScale, _modelScale);
			}
		}

		/// <summary>
		/// A zero vector is ignored; a 2D model gets an eight-way direction and flip from
		/// GetDirection, and a 3D model gets a rotation looking along the vector.
		/// </summary>
		public void SetDirection(Vector3 _direction)
		{
			if (_direction == Vector3.zero)
			{
				return;
			}
			if (this._m_a2DModel != null)
			{
				bool flip = true;
				EWCGAnimDirection direction = this.GetDirection(_direction, out flip);
				this._m_a2DModel.FSM.setFlip(flip);
				this._m_a2DModel.FSM.setDirection(direction);
			}
			if (this._m_a3DModel != null)
			{
				this._m_a3DModel.setRotation(Quaternion.LookRotation(_direction));
			}
		}

		/// <summary>
		/// For a 2D model the rotation is recalculated only when the FSM direction or flip differs
		/// from the pair last used; otherwise the cached value is returned. With a 3D model
		/// attached the first condition always holds, so CalcRotation rereads getDestRotation on
		/// each call.
		/// </summary>
		public Quaternion GetRotation()
		{
			if (this._m_a3DModel != null || (this._m_a2DModel != null && (this._m_lastCalcRotDirection != this._m_a2DModel.FSM.direction || this._m_flip != this._m_a2DModel.FSM.flip)))
			{
				if (this._m_a2DModel != null)
				{
					this._m_lastCalcRotDirection = this._m_a2DModel.FSM.direction;
					this._m_flip = this._m_a2DModel.FSM.flip;
				}
				this.CalcRotation();
			}
			else if (this._m_a3DModel != null)
			{
				return this._m_a3DModel.getDestRotation();
			}
			return this._m_qRotation;
		}

		public void setBool(string _trigger, bool _value)
		{
			if (this._m_a3DAnim != null)
			{
				this._m_a3DAnim.SetBool(_trigger, _value);
			}
		}

		/// <summary>
		/// Splits the plane around the flattened camera forward into 45-degree sectors: the angle
		/// picks UP (under 22.5), UP_RIGHT, RIGHT, DOWN_RIGHT or DOWN (157.5 and over), and the
		/// sign of the cross product's y picks the side. With y positive the direction lies to the
		/// camera's right and flip is always true; with y negative the three side sectors return
		/// flip false. Example: a direction 90 degrees to the camera's left gives RIGHT with flip
		/// false.
		/// </summary>
		private EWCGAnimDirection GetDirection(Vector3 _direction, out bool _flip)
		{
			Vector3 forward = WCGCameraController.instance.controlCamera.transform.forward;
			forward.y = 0f;
			Vector3 vector = Vector3.Cross(forward, _direction);
			float angle = Vector3.Angle(forward, _direction);
			float y = vector.y;
			if (y > 0f)
			{
				if (angle < 22.5f)
				{
					_flip = true;
					return EWCGAnimDirection.UP;
				}
				if (angle < 67.5f)
				{
					_flip = true;
					return EWCGAnimDirection.UP_RIGHT;
				}
				if (angle < 112.5f)
				{
					_flip = true;
					return EWCGAnimDirection.RIGHT;
				}
				if (angle < 157.5f)
				{
					_flip = true;
					return EWCGAnimDirection.DOWN_RIGHT;
				}
				_flip = true;
				return EWCGAnimDirection.DOWN;
			}
			else if (y < 0f)
			{
				if (angle < 22.5f)
				{
					_flip = true;
					return EWCGAnimDirection.UP;
				}
				if (angle < 67.5f)
				{
					_flip = false;
					return EWCGAnimDirection.UP_RIGHT;
				}
				if (angle < 112.5f)
				{
					_flip = false;
					return EWCGAnimDirection.RIGHT;
				}
				if (angle < 157.5f)
				{
					_flip = false;
					return EWCGAnimDirection.DOWN_RIGHT;
				}
				_flip = true;
				return EWCGAnimDirection.DOWN;
			}
			else
			{
				// A zero y means the direction's horizontal part is parallel to the flattened
				// forward, so only UP or DOWN applies.
				if (angle < 90f)
				{
					_flip = true;
					return EWCGAnimDirection.UP;
				}
				_flip = true;
				return EWCGAnimDirection.DOWN;
			}
		}

		/// <summary>
		/// cameraAngle is the unsigned angle, from 0 to 180, between the flattened camera forward and world
		/// forward. Each direction is offset from it, and flip mirrors the offset. For example,
		/// with cameraAngle = 45, DOWN_RIGHT without a flip gives a yaw of -90 and with a flip gives 180.
		/// </summary>
		private Quaternion DirectionToRotation(EWCGAnimDirection direction, bool flip)
		{
			Vector3 forward = WCGCameraController.instance.controlCamera.transform.forward;
			forward.y = 0f;
			float cameraAngle = Vector3.Angle(forward, Vector3.forward);
			EWCGAnimDirection ewcganimDirection = direction;
			switch (ewcganimDirection)
			{
			case EWCGAnimDirection.NONE:
				return Quaternion.identity;
			case EWCGAnimDirection.DOWN:
				return Quaternion.Euler(0f, cameraAngle - 180f, 0f);
			case EWCGAnimDirection.DOWN_RIGHT:
				if (!flip)
				{
					return Quaternion.Euler(0f, cameraAngle - 135f, 0f);
				}
				return Quaternion.Euler(0f, cameraAngle + 135f, 0f);
			case EWCGAnimDirection.RIGHT:
				if (!flip)
				{
					return Quaternion.Euler(0f, cameraAngle - 90f, 0f);
				}
				return Quaternion.Euler(0f, cameraAngle + 90f, 0f);
			case EWCGAnimDirection.UP_RIGHT:
				if (!flip)
				{
					return Quaternion.Euler(0f, cameraAngle - 45f, 0f);
				}
				return Quaternion.Euler(0f, cameraAngle + 45f, 0f);
			case EWCGAnimDirection.UP:
				return Quaternion.Euler(0f, cameraAngle, 0f);
			// The LEFT directions use the same offsets as their RIGHT counterparts, so only flip
			// tells the sides apart.
			case EWCGAnimDirection.UP_LEFT:
				if (!flip)
				{
					return Quaternion.Euler(0f, cameraAngle - 45f, 0f);
				}
				return Quaternion.Euler(0f, cameraAngle + 45f, 0f);
			case EWCGAnimDirection.LEFT:
				if (!flip)
				{
					return Quaternion.Euler(0f, cameraAngle - 90f, 0f);
				}
				return Quaternion.Euler(0f, cameraAngle + 90f, 0f);
			case EWCGAnimDirection.DOWN_LEFT:
				if (!flip)
				{
					return Quaternion.Euler(0f, cameraAngle - 135f, 0f);
				}
				return Quaternion.Euler(0f, cameraAngle + 135f, 0f);
			default:
				return Quaternion.identity;
			}
		}

		/// <summary>
		/// Takes the rotation from the 2D FSM's direction and flip, else from the 3D model's
		/// destination rotation, else identity.
		/// </summary>
		private void CalcRotation()
		{
			if (this._m_a2DModel != null)
			{
				this._m_qRotation = this.DirectionToRotation(this._m_a2DModel.FSM.direction, this._m_a2DModel.FSM.flip);
			}
			else if (this._m_a3DModel != null)
			{
				this._m_qRotation = this._m_a3DModel.getDestRotation();
			}
			else
			{
				this._m_qRotation = Quaternion.identity;
			}
		}

		/// <summary>
		/// Only the 2D model takes an alpha.
		/// </summary>
		public void SetAlpha(float _alpha)
		{
			if (this._m_a2DModel != null)
			{
				this._m_a2DModel.setAlpha(_alpha);
			}
		}

		/// <summary>
		/// Forgets the cached rotation and the pair that produced it, so a 2D model's next
		/// GetRotation recomputes unless its FSM still reads NONE without flip, for which identity
		/// is already the result.
		/// </summary>
		private void ResetRotCalcVar()
		{
			this._m_qRotation = Quaternion.identity;
			this._m_lastCalcRotDirection = EWCGAnimDirection.NONE;
			this._m_flip = false;
		}

		/// <summary>
		/// Plays the buildingShowScale curve from SLGGameCommonInfo once, advancing one step per
		/// UPDATE message.
		/// </summary>
		public void ShowScaleAnimtion()
		{
			SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE, new MsgCallBack(this._updateScale));
		}

		/// <summary>
		/// Time is checked before it advances, so the last step evaluates the curve slightly past
		/// its final key; the frame after that resets time and unregisters. A new MsgCallBack for
		/// the same method and instance equals the registered one by delegate equality.
		/// </summary>
		private void _updateScale(object _objs)
		{
			AnimationCurve obj = SLGGameCommonInfo.instance.obj.buildingShowScale;
			if (this.time <= obj[obj.length - 1].time)
			{
				this.time += Time.deltaTime;
				this.SetScale(obj.Evaluate(this.time), 1f);
			}
			else
			{
				this.time = 0f;
				SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE, new MsgCallBack(this._updateScale));
			}
		}

		/// <summary>
		/// Shows the arrow, starts the pulse and gives every renderer its own copy of its shared
		/// material, so the color changes do not spread to other objects using that material.
		/// Shared materials are saved only when materialList is empty, so repeated starts copy from
		/// the originals rather than from earlier copies.
		/// </summary>
		public void StartColorGradient()
		{
			this._m_fTimeByColor = 0f;
			this._m_bColorChangeTag = true;
			if (this.arrowGo != null)
			{
				this.arrowGo.SetActive(true);
			}
			SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE, new MsgCallBack(this._updateColor));
			if (this._m_Renderers == null)
			{
				this._m_Renderers = this._m_a2DModel.transform.GetComponentsInChildren<Renderer>(true);
			}
			if (this.materialList.Count == 0 && this._m_Renderers != null)
			{
				for (int i = 0; i < this._m_Renderers.Length; i++)
				{
					this.materialList.Add(this._m_Renderers[i].sharedMaterial);
				}
			}
			for (int j = 0; j < this._m_Renderers.Length; j++)
			{
				if (null != this.materialList[j])
				{
					Material material = new Material(this.materialList[j]);
					this._m_Renderers[j].material = material;
				}
			}
		}

		/// <summary>
		/// Unregisters the pulse, hides the arrow and sets white, then destroys each per-renderer
		/// copy and puts the saved shared material back.
		/// </summary>
		public void StopColorGradient()
		{
			SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE, new MsgCallBack(this._updateColor));
			this._m_fTimeByColor = 0f;
			this._m_bColorChangeTag = true;
			if (this.arrowGo != null)
			{
				this.arrowGo.SetActive(false);
			}
			this.SetMaterialColor(Color.white);
			for (int i = 0; i < this._m_Renderers.Length; i++)
			{
				if (i < this.materialList.Count && null != this._m_Renderers[i])
				{
					UnityEngine.Object.Destroy(this._m_Renderers[i].material);
					this._m_Renderers[i].material = this.materialList[i];
				}
			}
		}

		/// <summary>
		/// Ping-pongs between white and the dim color, each half lasting _m_fCirculationTime.
		/// Example: 0.25 s into a white-to-dim half, each channel is Lerp(1, 0.5, 0.25) = 0.875.
		/// When the timer passes the half length it restarts at zero and the direction flips.
		/// </summary>
		private void _updateColor(object _objs)
		{
			this._m_fTimeByColor += Time.deltaTime;
			if (this._m_fTimeByColor > this._m_fCirculationTime)
			{
				this._m_fTimeByColor = 0f;
				this._m_bColorChangeTag = !this._m_bColorChangeTag;
			}
			if (!this._m_bColorChangeTag)
			{
				this.SetMaterialColor(Color.Lerp(this._m_cMaterialColor, Color.white, this._m_fTimeByColor / this._m_fCirculationTime));
			}
			else
			{
				this.SetMaterialColor(Color.Lerp(Color.white, this._m_cMaterialColor, this._m_fTimeByColor / this._m_fCirculationTime));
			}
		}

		/// <summary>
		/// Renderer.material returns a per-renderer instance, creating one if the renderer still
		/// uses its shared material; _Color is set on that instance.
		/// </summary>
		private void SetMaterialColor(Color _color)
		{
			if (this._m_a2DModel == null)
			{
				return;
			}
			if (this._m_Renderers == null)
			{
				this._m_Renderers = this._m_a2DModel.transform.GetComponentsInChildren<Renderer>(true);
			}
			if (this._m_Renderers == null)
			{
				return;
			}
			for (int i = 0; i < this._m_Renderers.Length; i++)
			{
				this._m_Renderers[i].material.SetColor("_Color", _color);
			}
		}

		/// <summary>
		/// Records the start position and resets the hop state before registering _updateMove; the
		/// hop fields are shared with floating.
		/// </summary>
		public void ChangePosWithAnim(Vector3 _tagPos)
		{
			this.IsExchange = true;
			this._m_fTimeByMovePos = 0f;
			this._m_vTagPos = _tagPos;
			this._m_vBeginPos = new Vector3(this.trans.position.x, this.trans.position.y, this.trans.position.z);
			this._m_bHeightChangeTag = false;
			this._m_fTimeByHeight = 0f;
			SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE, new MsgCallBack(this._updateMove));
		}

		/// <summary>
		/// Moves from the start to the target over 0.2 s while hopping up to 1 unit and back every
		/// 0.1 s. Example: at 0.05 s the building is a quarter of the way along and 0.5 up. Once
		/// past 0.2 s it snaps to the target and hands over to _updateHeight, bobbing up to 0.3
		/// above the target with the current half period.
		/// </summary>
		private void _updateMove(object _objs)
		{
			this._m_fTimeByMovePos += Time.deltaTime;
			this._m_fTimeByHeight += Time.deltaTime;
			if (this._m_fTimeByHeight > 0.1f)
			{
				this._m_fTimeByHeight = 0f;
				this._m_bHeightChangeTag = !this._m_bHeightChangeTag;
			}
			if (!this._m_bHeightChangeTag)
			{
				this._m_height = Mathf.Lerp(0f, 1f, this._m_fTimeByHeight / 0.1f);
			}
			else
			{
				this._m_height = Mathf.Lerp(1f, 0f, this._m_fTimeByHeight / 0.1f);
			}
			this.SetPosition(Vector3.Lerp(this._m_vBeginPos, this._m_vTagPos, this._m_fTimeByMovePos / 0.2f) + new Vector3(0f, this._m_height, 0f));
			if (this._m_fTimeByMovePos > 0.2f)
			{
				this.SetPosition(this._m_vTagPos);
				SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE, new MsgCallBack(this._updateMove));
				this._m_basePos = new Vector3(this._m_vTagPos.x, this._m_vTagPos.y, this._m_vTagPos.z);
				this._m_fTimeByHeight = 0f;
				this._m_bHeightChangeTag = false;
				this._m_maxHeight = 0.3f;
				SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE, new MsgCallBack(this._updateHeight));
			}
		}

		/// <summary>
		/// Stops the move and any bobbing; the building stays where the last frame left it.
		/// </summary>
		public void StopChangePosWithAnim()
		{
			SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE, new MsgCallBack(this._updateMove));
			SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE, new MsgCallBack(this._updateHeight));
		}

		/// <summary>
		/// Unregisters itself once the root is gone. Only y is driven, from _m_basePos.y plus the
		/// current bob, so x and z set elsewhere are kept. Example: with amplitude 0.3 and half
		/// period 0.75, a point 0.375 s into a rising half is 0.15 above the baseline.
		/// </summary>
		private void _updateHeight(object _objs)
		{
			if (this.trans == null)
			{
				SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE, new MsgCallBack(this._updateHeight));
				return;
			}
			this._m_fTimeByHeight += Time.deltaTime;
			if (this._m_fTimeByHeight > this._m_fCirculationTimeByHeight)
			{
				this._m_fTimeByHeight = 0f;
				this._m_bHeightChangeTag = !this._m_bHeightChangeTag;
			}
			if (!this._m_bHeightChangeTag)
			{
				this._m_height = Mathf.Lerp(0f, this._m_maxHeight, this._m_fTimeByHeight / this._m_fCirculationTimeByHeight);
			}
			else
			{
				this._m_height = Mathf.Lerp(this._m_maxHeight, 0f, this._m_fTimeByHeight / this._m_fCirculationTimeByHeight);
			}
			this.SetPosition(new Vector3(this.trans.position.x, this._m_basePos.y + this._m_height, this.trans.position.z));
		}

		/// <summary>
		/// Bobs up to 0.1 above the current position with a 0.75 s half period, using the same
		/// callback and state as the bob after a move.
		/// </summary>
		public void StartFloating()
		{
			this._m_basePos = new Vector3(this.trans.position.x, this.trans.position.y, this.trans.position.z);
			this._m_fTimeByHeight = 0f;
			this._m_bHeightChangeTag = false;
			this._m_maxHeight = 0.1f;
			this._m_fCirculationTimeByHeight = 0.75f;
			SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE, new MsgCallBack(this._updateHeight));
		}

		/// <summary>
		/// Leaves the building at its current bob height.
		/// </summary>
		public void StopFloating()
		{
			SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE, new MsgCallBack(this._updateHeight));
		}
	}
}
