/*
 * Wraps a single tutorial trigger type value, set at construction.
 */
namespace SLGGame
{
	/// <summary>
	/// 教学发送消息模型
	/// </summary>
	public class SlgMsgTutorialTriggerType
	{
		public SLGTutorialTriggerType type;

		public SlgMsgTutorialTriggerType(SLGTutorialTriggerType _type)
		{
			type = _type;
		}
	}
}
