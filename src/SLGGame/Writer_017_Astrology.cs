/*
 * Static factories that build astrology-op request objects from their arguments and return them
 * without sending anything. The speed-up factory also attaches an item record built from its
 * optional item arguments. The last factory is obsolete and returns no object.
 */
#pragma warning disable 1591

namespace SLGGame
{

	public static class Writer_017_Astrology
	{
		
		#region 017_001_升级占星技能
		
		public static GC2GS.p017_AstrologyOp.GC2GS_017_001_UpAstrologySkill make_017_001_UpAstrologySkill(int refId, int type)
		{
			GC2GS.p017_AstrologyOp.GC2GS_017_001_UpAstrologySkill cmd = new GC2GS.p017_AstrologyOp.GC2GS_017_001_UpAstrologySkill();
			// The caller's refId goes into the request's id field.
			cmd.setId(refId);
			cmd.setType(type);
			return cmd;
		}
        #endregion

        #region 017_002_升级占星技能
        /// <summary>
        /// Without item arguments, the request still carries an item record holding itemId -1 and
        /// quantity 0, rather than no item record at all.
        /// </summary>
        public static GC2GS.p017_AstrologyOp.GC2GS_017_002_SpeedUpAstrologySkill make_017_002_SpeedUpAstrologySkill(int refDataId, int type, int itemId = -1, int num = 0)

		{
			GC2GS.p017_AstrologyOp.GC2GS_017_002_SpeedUpAstrologySkill cmd = new GC2GS.p017_AstrologyOp.GC2GS_017_002_SpeedUpAstrologySkill();
			cmd.setId(refDataId);
			cmd.setType(type);
			GC2GS.GC2GS_ItemInfo items = new GC2GS.GC2GS_ItemInfo();
			items.setItemId(itemId);
			items.setQuanity(num);
			cmd.setItems(items);
			return cmd;
		}
		
		#endregion
		
		#region 017_003_取消占星技能
		
		public static GC2GS.p017_AstrologyOp.GC2GS_017_003_CancelAstrologySkill make_017_003_CancelAstrologySkill(int refDataId)
		{
			GC2GS.p017_AstrologyOp.GC2GS_017_003_CancelAstrologySkill cmd = new GC2GS.p017_AstrologyOp.GC2GS_017_003_CancelAstrologySkill();
			cmd.setId(refDataId);
			return cmd;
        }
        #endregion

        #region 在此添加自定义协议
        /// <summary>
        /// Always returns null, so a caller gets no request object from it.
        /// </summary>
        [System.Obsolete]
        public static GC2GS.p017_AstrologyOp.GC2GS_017_004_AstrologySkillInfos make_017_004_AstrologySkillInfos()
		{
			return null;
		}

		#endregion

    }

}
