/*
 * Holds one player's battle-report entry (name, ID, unit type, two skills with levels, and item
 * and halo ID lists) and converts it to and from US2FS_PlayrerBattleInfo. Scalar fields are copied
 * one to one, while the two lists are copied element by element in index order.
 */
using System.Collections.Generic;

namespace SLGBattle
{
	/// <summary>
	///     玩家战报数据
	/// </summary>
	[System.Serializable]
	public class PlayrerBattleInfo
	{
		/// <summary>
		///     玩家名
		/// </summary>
		public string PlayerName;

		/// <summary>
		///     玩家ID
		/// </summary>
		public long PlayerID;

		/// <summary>
		///     玩家兵种
		/// </summary>
		public Comp PlayerComp;

		/// <summary>
		///     一技能等级
		/// </summary>
		public int SkillOneLvl;

		/// <summary>
		///     二技能等级
		/// </summary>
		public int SkillTwoLvl;

		/// <summary>
		///     玩家道具ID列表
		/// </summary>
		public List<int> PlayerItemID = new List<int>();

		/// <summary>
		///     玩家光环ID列表
		/// </summary>
		public List<int> HaloList = new List<int>();

		/// <summary>
		///     一技能
		/// 客户端好友显示用
		/// </summary>
		public int SkillOne;

		/// <summary>
		///     二技能
		/// 客户端好友显示用
		/// </summary>
		public int SkillTwo;

		/// <summary>
		///     反序列化使用
		/// </summary>
		/// <param name="_serializableStruct"></param>
		public void InitBySerializableStruct(US2FS.US2FS_PlayrerBattleInfo _serializableStruct)
		{
			PlayerName = _serializableStruct.getPlayerName();
			PlayerID = _serializableStruct.getPlayerID();
			PlayerComp = (Comp)_serializableStruct.getPlayerComp();
			SkillOneLvl = _serializableStruct.getSkillOneLvl();
			SkillTwoLvl = _serializableStruct.getSkillTwoLvl();
			SkillOne = _serializableStruct.getSkillOne();
			SkillTwo = _serializableStruct.getSkillTwo();
			// Halos are appended to the existing list without clearing it, so calling this on an
			// instance that already holds entries keeps the old ones, e.g. two calls with halos
			// [5] leave [5, 5].
			for (var i = 0; i < _serializableStruct.getHaloList().Count; i++)
			{
				HaloList.Add(_serializableStruct.getHaloList()[i]);
			}

			// Item IDs follow the same append rule; the getter is called again for every Count
			// check and element read.
			for (var i = 0; i < _serializableStruct.getPlayerItemID().Count; i++)
			{
				PlayerItemID.Add(_serializableStruct.getPlayerItemID()[i]);
			}
		}

		/// <summary>
		///     序列化使用
		/// </summary>
		/// <returns></returns>
		public US2FS.US2FS_PlayrerBattleInfo GetSerializableStruct()
		{
			var _serializableStruct = new US2FS.US2FS_PlayrerBattleInfo();
			_serializableStruct.setPlayerName(PlayerName);
			_serializableStruct.setPlayerID(PlayerID);
			_serializableStruct.setPlayerComp((int)PlayerComp);
			_serializableStruct.setSkillOneLvl(SkillOneLvl);
			_serializableStruct.setSkillTwoLvl(SkillTwoLvl);
			_serializableStruct.setSkillOne(SkillOne);
			_serializableStruct.setSkillTwo(SkillTwo);
			// Each halo goes through addHaloList in list order, so the serialized list keeps the
			// order of HaloList.
			for (var i = 0; i < HaloList.Count; i++)
			{
				_serializableStruct.addHaloList(HaloList[i]);
			}

			for (var i = 0; i < PlayerItemID.Count; i++)
			{
				// Item IDs are added the same way, after all halos.
				_serializableStruct.addPlayerItemID(PlayerItemID[i]);
			}

			return _serializableStruct;
		}
	}
}
