/*
 * Holds a GET_CHAPTER tutorial condition made of a chapter id and a chapter-end flag, parsed from
 * "chapterId[:end]".
 */
using XLua;

namespace SLGGame
{
    [Hotfix]
    public class WCGTutorialConditionGetChapter : _AWCGBasicTutorialCondition
    {
        private int _m_iChapterID;

        private bool _m_vChapteEnd;

        public int ChapterID
        {
            get { return _m_iChapterID; }
        }

        public bool ChapterEnd
        {
            get { return _m_vChapteEnd; }
        }

        public override SLGTutorialConditionType conditionType
        {
            get { return SLGTutorialConditionType.GET_CHAPTER; }
        }

        public static WCGTutorialConditionGetChapter readCond(string _str)
        {
            var _obj = new WCGTutorialConditionGetChapter();
            string[] _objArray = _str.Split(':');
            try
            {
                _obj._m_iChapterID = int.Parse(_objArray[0]);
                if (_objArray.Length > 1)
                {
                    // Only the integer 1 sets ChapterEnd: "5:1" gives true, while "5:0" or "5:2"
                    // gives false, and a missing second field leaves it false. A non-integer
                    // second field throws, so the whole parse logs and returns null.
                    _obj._m_vChapteEnd = (int.Parse(_objArray[1]) == 1);
                }
                else
                {
                    _obj._m_vChapteEnd = false;
                }

                return _obj;
            }
            catch (System.Exception)
            {
                UnityEngine.Debug.LogError("条件配置错误 - GetChapter   example: enum:num Error Str: " + _str);
                return null;
            }
        }
    }
}
