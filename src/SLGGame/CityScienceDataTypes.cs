/*
 * Resolves a city science buff: CityBuffInfo fetches the science type row by id and, above level
 * zero, converts that level's row into a type-and-value pair.
 */
using SLGGame.RefData;

namespace SLGGame
{
    //科技类型
    public struct ScienceTypeValue
    {
        public EnumBuffValueType type;
        public float value;

        public void SetData(EnumBuffValueType _type, float _value)
        {
            type = _type;
            value = _value;
        }
    }

    //建筑科技buff信息
    public class CityBuffInfo
    {
        public CityScienceTypeDoc cityBuffRef;
        public ScienceTypeValue typeValue;

        public void SetData(int _refId, int _level)
        {
            cityBuffRef = CityScienceTypeDocTable.CityScienceTypeDocsByKey(_refId);
            // At level zero or less no level row is read, so typeValue stays at its default.
            if (_level > 0)
            {
                CityScienceDoc cityScienceDocRef = CityScienceDocTable.CityScienceDocsByKey(TransitionUtil.GetScienceSkillID(cityBuffRef.Id, _level));
                typeValue = TransitionUtil.GetScienceTypeValue(cityScienceDocRef.ScienceValue,
                    cityScienceDocRef.SciencePlusType);
            }
        }
    }
}
