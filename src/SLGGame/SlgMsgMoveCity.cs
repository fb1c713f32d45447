using UnityEngine;

namespace SLGGame
{
	public class SlgMsgMoveCity
	{
		public long userID;
		public Vector3 moveVec;

		/// <summary>
		/// Pairs a user id with a move vector.
		/// </summary>
		public SlgMsgMoveCity(long _userID, Vector3 _moveVec)
		{
			userID = _userID;
			moveVec = _moveVec;
		}
	}
}
