using ALBasicProtocolPack;

/*file head end*/


namespace SLGGame
{
    /// <summary>
    /// Request writer: builds the message; sending it is left to the caller.
    /// </summary>
    public static class GCWriter_031_005_SelectSpyTarget
    {
        /// <summary>
        /// Creates GC2GS_031_005_SelectSpyTarget
        /// </summary>
        public static GC2GS.p031_SpyOp.GC2GS_031_005_SelectSpyTarget make_031_005_SelectSpyTarget(UnityEngine.Vector2 _pos)
        {
            GC2GS.p031_SpyOp.GC2GS_031_005_SelectSpyTarget _mes = new GC2GS.p031_SpyOp.GC2GS_031_005_SelectSpyTarget();
            // The map cell is sent as whole coordinates.
            _mes.setX((int)_pos.x);
            _mes.setY((int)_pos.y);
            return _mes;
        }
    }
}
