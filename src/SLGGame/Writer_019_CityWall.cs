/*
 * Static factories that build city-defence speed-up requests. Both factories set the type, and the
 * wall factory also sets a building uid. Each also attaches an item record built from the optional
 * item id and quantity.
 */
#pragma warning disable 1591

namespace SLGGame
{

	public static class Writer_019_CityWall
	{

		#region 019_001_加速恢复水晶(去除水晶冷却时间)

		/// <summary>
		/// If the caller omits the item arguments, the attached item record holds itemId -1 and
		/// quantity 0.
		/// </summary>
		public static GC2GS.p019_CityDefence.GC2GS_019_001_SpeedRestoreCrystal make_019_001_SpeedRestoreCrystal(int type, int itemId = -1, int num = 0)
		{
			GC2GS.p019_CityDefence.GC2GS_019_001_SpeedRestoreCrystal cmd = new GC2GS.p019_CityDefence.GC2GS_019_001_SpeedRestoreCrystal();
            
			cmd.setType(type);
			GC2GS.GC2GS_ItemInfo items = new GC2GS.GC2GS_ItemInfo();
            items.setItemId(itemId);
            items.setQuanity(num);
            cmd.setItems(items);
            return cmd;
		}

		#endregion

		#region 019_002_加速修复城墙(去除城墙修复时间)

		public static GC2GS.p019_CityDefence.GC2GS_019_002_SpeedRestoreWall make_019_002_SpeedRestoreWall(long _bldgUid, int type, int itemId = -1, int num = 0)
		{
			GC2GS.p019_CityDefence.GC2GS_019_002_SpeedRestoreWall cmd = new GC2GS.p019_CityDefence.GC2GS_019_002_SpeedRestoreWall();
			// The building uid is stored in the request's id field.
			cmd.setId(_bldgUid);
			cmd.setType(type);
			// The same item defaults apply here: -1 and 0 when no item is given.
			GC2GS.GC2GS_ItemInfo items = new GC2GS.GC2GS_ItemInfo();
			items.setItemId(itemId);
			items.setQuanity(num);
			cmd.setItems(items);
			return cmd;
		}

		#endregion


	}

}
