/*
 * Holds an event object together with an animation session in two public fields.
 */
namespace GarvaFen
{
	public class ALCreatureDealLaterAniEventInfo
	{
		public _AALSOBaseEvent eventObj;
		public ALCreatureAnimationSession animationSession;
	}
}
