/*
 * Plays the UI effects listed in sfxEffectIds on this object. OnEnable queues the work for the
 * next frame through ALMonoTaskMgr. Each id is looked up in the UI effect table, and its main and
 * sub ids go to ManekiMgr with this object's layer. hou runs the same loop at once.
 */
using UnityEngine;
using SLGGame;
using GarvaFen;

namespace SLGGame
{
public partial class SLGUiEffectMono : MonoBehaviour {

	void OnEnable()
	{
		if (sfxEffectIds != null && !isShow)
		{
            ALMonoTaskMgr.instance.addNextFrameTask(new ALCommonActionMonoTask(() =>
            {
                for (int i = 0; i < sfxEffectIds.Length; i++)
                {
                    var uiEffectsinfo = RefData.UiEffectTable.UiEffectsByKey(sfxEffectIds[i]);
                    Singleton<ManekiMgr>.instance.PlaySfxByMS(Vector3.zero, uiEffectsinfo.UiEffectIndex.Value.MainId, uiEffectsinfo.UiEffectIndex.Value.SubId, null, layer, this.gameObject);
                }
            }));
            // isShow is set when the task is queued, not when it runs, so a second enable before
            // the next frame still skips.
            isShow = true;
		}
	}



	void hou ()
	{
		for (int i = 0; i < sfxEffectIds.Length; i++)
		{
			var uiEffectsinfo = RefData.UiEffectTable.UiEffectsByKey(sfxEffectIds[i]);
			Singleton<ManekiMgr>.instance.PlaySfxByMS(Vector3.zero, uiEffectsinfo.UiEffectIndex.Value.MainId, uiEffectsinfo.UiEffectIndex.Value.SubId, null, layer, this.gameObject);
		}
	}

}
}
