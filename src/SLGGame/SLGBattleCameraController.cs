/*
 * Supplies a position offset to WCGCameraController as an extra controller. InitCameraController
 * registers this singleton and the SetRealPosDelta overloads change the offset. The two
 * getExtraOrigin methods return that offset, while the other two positions stay zero.
 */
using GarvaFen;
using UnityEngine;

namespace SLGGame
{
	public class SLGBattleCameraController : Singleton<SLGBattleCameraController>, _IALCameraExtraController
	{
		#region 需要更新的变量

		// 真实的资源位置偏移量
		private Vector3 _m_vRealPosDelta;

		#endregion

		public Vector3 RealPosDelta
		{
			get
			{
				return _m_vRealPosDelta;
			}
		}

		public void InitCameraController()
		{
			WCGCameraController.instance.regExtraController(this);
		}

		public void UnregCameraController()
		{
			WCGCameraController.instance.unregExtraController(this);
			// Unregistering also resets the offset, so a later registration starts from zero.
			_m_vRealPosDelta = Vector3.zero;
		}

		public void SetRealPosDelta(Vector3 _pos)
		{
			_m_vRealPosDelta = _pos;
		}

		/// <summary>
		/// Y is always 0 here. The single-float overload below also sets X to 0.
		/// </summary>
		public void SetRealPosDelta(float _posX, float _posZ)
		{
			_m_vRealPosDelta = new Vector3(_posX, 0, _posZ);
		}

		public void SetRealPosDelta(float _posZ)
		{
			_m_vRealPosDelta = new Vector3(0, 0, _posZ);
		}

		#region _IALCameraExtraController

		public bool enable
		{
			get {
				return true;
			}
		}

		public Vector3 getExtraFocusPosition()
		{
			return Vector3.zero;
		}

		public Vector3 getExtraOriginFocusPosition()
		{
			return _m_vRealPosDelta;
		}

		public Vector3 getExtraOriginPosition()
		{
			return _m_vRealPosDelta;
		}

		public Vector3 getExtraPosition()
		{
			return Vector3.zero;
		}

		#endregion
	}
}
