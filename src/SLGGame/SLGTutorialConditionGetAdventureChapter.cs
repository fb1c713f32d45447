/*
 * Holds a GET_ADVENTURE_CHAPTER tutorial condition made of an existence flag and a level index,
 * both read from a colon-separated string. The constructor is protected, so code outside this
 * class and its subclasses gets instances through readCond.
 */
using XLua;

namespace SLGGame
{
    [Hotfix]
    public class SLGTutorialConditionGetAdventureChapter : _AWCGBasicTutorialCondition
    {
        private bool _m_vExist;

        private int _m_vIndex;

        protected SLGTutorialConditionGetAdventureChapter()
        {
        }

        public bool Exist
        {
            get { return _m_vExist; }
        }

        public int LevelIndex
        {
            get { return _m_vIndex; }
        }

        public override SLGTutorialConditionType conditionType
        {
            get { return SLGTutorialConditionType.GET_ADVENTURE_CHAPTER; }
        }

        public static SLGTutorialConditionGetAdventureChapter readCond(string _str)
        {
            if (string.IsNullOrEmpty(_str))
            {
                UnityEngine.Debug.LogError("条件配置错误 - SLGTutorialConditionGetAdventureChapter example: enum:0:0, Error Str: " + _str);
                return null;
            }

            var _objArray = _str.Split(':');
            var _obj = new SLGTutorialConditionGetAdventureChapter();

            try
            {
                if (_objArray.Length > 0)
                {
                    // The first field is read as an integer, and any nonzero value makes Exist
                    // true. Example: "1:4" gives Exist true and LevelIndex 4; "0" gives Exist
                    // false and LevelIndex 0.
                    _obj._m_vExist = (int.Parse(_objArray[0]) != 0);
                }
                else
                {
                    _obj._m_vExist = true;
                }

                if (_objArray.Length > 1)
                {
                    _obj._m_vIndex = int.Parse(_objArray[1]);
                }
                else
                {
                    _obj._m_vIndex = 0;
                }
            }
            catch (System.Exception)
            {
                // Unlike the empty-string path, a parse error here logs but does not return null.
                // The object comes back with whatever was set before the throw, so "1:x" yields
                // Exist true and LevelIndex 0.
                UnityEngine.Debug.LogError("条件配置错误 - SLGTutorialConditionGetAdventureChapter example: enum:0:0, Error Str: " + _str);
            }

            return _obj;
        }
    }
}
