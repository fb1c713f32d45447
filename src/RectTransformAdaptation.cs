using UnityEngine;

//活动中的游戏界面弹窗等， 会遮盖整个屏幕， 但是因为iphoneX 为了配适异形屏， 全面屏， 会将原始尺寸进行缩放， （安全区域）
//活动中的游戏界面弹窗等下一层有背景层主动去等比放大背景， 可能导致图片显示不全， 因此需要对MainWin上一层Win进行缩放处理



public class RectTransformAdaptation : MonoBehaviour
{
    // Use this for initialization
    private void Awake()
    {
        // Runs once in Awake, so a change to the adaptation flag after this window is created is
        // not picked up.
        bool b = SLGGame.Singleton<SLGGame.WCGGame>.instance.IsNeedAdaptation;
        if (b)
        {
            //调整宽
            RectTransform rectTransform = (RectTransform)this.transform;
            // Moving the left edge right by 100 and the right edge left by 100 shrinks the width
            // by 200 in total. For example, with offsets of 0, a stretched rect ends with
            // offsetMin.x = 100 and offsetMax.x = -100.
            rectTransform.offsetMin = new Vector2(rectTransform.offsetMin.x + 100, rectTransform.offsetMin.y); //这个值是  iphoneX 宽度缩放值
            rectTransform.offsetMax = new Vector2(rectTransform.offsetMax.x - 100, rectTransform.offsetMax.y);
        }

    }
}
