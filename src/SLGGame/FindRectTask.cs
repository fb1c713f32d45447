/*
 * Polls a rect dealer once per frame until it yields a rectangle or five seconds of unscaled time
 * pass, then passes the result to the callback a single time.
 */
using UnityEngine;
using GarvaFen;

namespace SLGGame
{
	/// <summary>
	/// 查找矩形区域任务.
	/// </summary>
	internal partial class FindRectTask : _IALBaseMonoTask
	{
		private float _m_fProcessTime;
		private _AWCGTutorialNoticeRectDealer _rectDealer;
		private System.Action<Rect> _callback;
		private Rect _rect;
	
		public FindRectTask(_AWCGTutorialNoticeRectDealer _rectDealer, System.Action<Rect> _callback)
		{
			this._rectDealer = _rectDealer;
			this._callback = _callback;
		}

		public void deal()
		{
			// Unscaled time keeps counting while the time scale is zero, and the clock starts at
			// the first deal call.
			_m_fProcessTime += Time.unscaledDeltaTime;
			if (_m_fProcessTime < 5.0f)
			{
				if (_rectDealer.getRect(out _rect))
				{
					Singleton<TutorialMgr>.instance.Warning = string.Empty;
					if (null != _callback)
					{
						_callback(_rect);
						_callback = null;
					}
				}
				else
				{
					// Re-queued every frame until it succeeds or times out.
					ALMonoTaskMgr.instance.addNextFrameTask(this);
				}
			}
			else
			{
                if (!string.IsNullOrEmpty(Singleton<TutorialMgr>.instance.Warning))
                {
					Debug.LogError(StringUtil.StringBuild(Singleton<TutorialMgr>.instance.curTutorialIndex, ": ", Singleton<TutorialMgr>.instance.Warning));
                    Singleton<TutorialMgr>.instance.Warning = string.Empty;
                }

				Debug.LogError("超过5秒未找到引导限制区域，请检查是否有误！");
				if (null != _callback)
				{
					// On timeout, an empty rectangle at the origin is passed and the task is not
					// queued again.
					_callback(new Rect(0.0f, 0.0f, 0.0f, 0.0f));
					_callback = null;
				}
			}
		}
	}
}
