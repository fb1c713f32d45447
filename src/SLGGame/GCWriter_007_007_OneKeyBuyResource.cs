using ALBasicProtocolPack;

/*file head end*/


namespace SLGGame
{
    /// <summary>
    /// Request writer: builds the message; sending it is left to the caller.
    /// </summary>
    public static class GCWriter_007_007_OneKeyBuyResource
    {
        /// <summary>
        /// Creates GC2GS_007_007_OneKeyBuyResource
        /// </summary>
        public static GC2GS.p007_OtherOp.GC2GS_007_007_OneKeyBuyResource make_007_007_OneKeyBuyResource(int _itemType)
        {
            GC2GS.p007_OtherOp.GC2GS_007_007_OneKeyBuyResource _mes = new GC2GS.p007_OtherOp.GC2GS_007_007_OneKeyBuyResource();
            _mes.setItemType(_itemType);
            return _mes;
        }

        /// <summary>
        /// Creates GC2GS_007_008_ContinueousLoginDay
        /// </summary>
        public static GC2GS.p007_OtherOp.GC2GS_007_008_ContinueousLoginDay make_007_008_ContinueousLoginDay()
        {
            GC2GS.p007_OtherOp.GC2GS_007_008_ContinueousLoginDay _mes = new GC2GS.p007_OtherOp.GC2GS_007_008_ContinueousLoginDay();
            return _mes;
        }
    }
}
