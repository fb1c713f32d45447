/*
 * Records one rune slot: its index, the HeroRune table row looked up from the given id, and its
 * activation status.
 */
using SLGGame.RefData;

namespace SLGGame
{
    public class RuneGroupData
    {
        public int index;
        public HeroRune refRuneObj;
        public ActivationStatus status;

        /// <summary>
        /// 设置符文组信息
        /// </summary>
        public void SetData(int _index, int _refRuneId, ActivationStatus _status)
        {
            index = _index;
            refRuneObj = HeroRuneTable.HeroRunesByKey(_refRuneId);
            status = _status;
        }
    }
}
