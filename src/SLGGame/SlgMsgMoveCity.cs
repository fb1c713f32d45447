using UnityEngine;

namespace SLGGame
{
	public class SlgMsgMoveCity
	{
		public long userID;
		public Vector3 moveVec;
		// Screen position the move effect starts from.
		public Vector3 pos;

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
