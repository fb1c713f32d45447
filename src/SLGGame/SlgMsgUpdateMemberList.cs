/*
 * Carries three flags about a member-list update: job change, isMySelf and isPrePresident, set at
 * construction.
 */
namespace SLGGame
{
	public class SlgMsgUpdateMemberList
	{
		public bool isJobChange;
		public bool isMySelf;
		public bool isPrePresident;

		public SlgMsgUpdateMemberList(bool _isJobChange, bool _isMyself, bool _isPrePresident)
		{
			isJobChange = _isJobChange;
			isMySelf = _isMyself;
			isPrePresident = _isPrePresident;
		}
	}
}
