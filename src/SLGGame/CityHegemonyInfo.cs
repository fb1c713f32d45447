namespace SLGGame
{
    /// <summary>
    /// The state of one hegemony area (05-53): its area row, its phase, the seconds left in that
    /// phase (counted down once a second by the world city manager) and whether its opening gift
    /// waits to be taken.
    /// </summary>
    public class CityHegemonyInfo
    {
        public int areaType;
        public CityHegemonyState state = CityHegemonyState.Shield;
        public int remainTime;
        public bool hasGift;
        public SLGGame.RefData.GrandMapHegemonyArea refHegemony;

        public void SetData(GC2GS.p005_WorldCityOp.CityHegemonyState _state)
        {
            areaType = _state.getAreaType();
            state = (CityHegemonyState)_state.getCityState();
            remainTime = _state.getRemainCD();
            hasGift = _state.getHasGift();
            if (SLGGame.RefData.GrandMapHegemonyAreaTable.ContainsKey(areaType))
            {
                refHegemony = SLGGame.RefData.GrandMapHegemonyAreaTable.GrandMapHegemonyAreasByKey(areaType);
            }
        }
    }
}
