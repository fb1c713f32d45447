using ALBasicProtocolPack;

/*file head end*/


namespace SLGGame
{
    /// <summary>
    /// Request writer: builds the message; sending it is left to the caller.
    /// </summary>
    public static class GCWriter_014_008_EquipResolve
    {
        /// <summary>
        /// Creates GC2GS_014_008_EquipResolve
        /// </summary>
        public static GC2GS.p014_EquipOp.GC2GS_014_008_EquipResolve make_014_008_EquipResolve(System.Collections.Generic.List<ItemReward> _items)
        {
            GC2GS.p014_EquipOp.GC2GS_014_008_EquipResolve _mes = new GC2GS.p014_EquipOp.GC2GS_014_008_EquipResolve();
            // Equipment is named by its unique id.
            for (int i = 0; i < _items.Count; i++)
                _mes.addEquipSid(_items[i].sid);
            return _mes;
        }
    }
}
