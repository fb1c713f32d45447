using ALBasicProtocolPack;

/*file head end*/


namespace SLGGame
{
    /// <summary>
    /// Request writer: builds the message; sending it is left to the caller.
    /// </summary>
    public static class GCWriter_028_021_ActicityFestivalShopBuy
    {
        /// <summary>
        /// Creates GC2GS_028_021_ActicityFestivalShopBuy
        /// </summary>
        public static GC2GS.p028_ActivityOp.GC2GS_028_021_ActicityFestivalShopBuy make_028_021_ActicityFestivalShopBuy(int _index)
        {
            GC2GS.p028_ActivityOp.GC2GS_028_021_ActicityFestivalShopBuy _mes = new GC2GS.p028_ActivityOp.GC2GS_028_021_ActicityFestivalShopBuy();
            _mes.setIndex(_index);
            return _mes;
        }
    }
}
