/*
 * Holds one actor's end-of-battle snapshot (identity, team, unit type, soldier counts, damage
 * taken and dealt, healing) and converts it to and from US2FS_ActorFinalInfo. Both methods copy
 * the same thirteen fields one to one, so the two lists must be kept in step when a field is added
 * or removed.
 */
namespace SLGBattle
{
	/// <summary>
	///     网络同步一些单位属性快照（用于检验）
	/// </summary>
	[System.Serializable]
	public struct ActorFinalInfo
	{
		/// <summary>
		///     本次死亡战场全局唯一ID
		///     null表示不起作用（因为考虑到API的问题，如果传0的话可能会产生歧义）
		///     非0值生效
		/// </summary>
		public uint ActorSid;

		/// <summary>
		///     战场ID
		/// </summary>
		public int BattlegroundID;

		/// <summary>
		///     静态数据中ID
		/// </summary>
		public int ActorRefId;

		/// <summary>
		///     所属阵营号(0/1)
		/// </summary>
		public int TeamIndex;

		/// <summary>
		///     兵种类型
		/// </summary>
		public Comp Comp;

		/// <summary>
		///     剩余士兵数
		/// </summary>
		public int RemainingSoldier;

		/// <summary>
		///     阵亡士兵数
		/// </summary>
		public int BekilledSoldier;

		/// <summary>
		///     承受伤害
		/// </summary>
		public int BearDamage;

		/// <summary>
		///     承受法术伤害
		/// </summary>
		public int TotalMagicBeHurt;

		/// <summary>
		///     造成技能伤害
		/// </summary>
		public int SkillExportDamage;

		/// <summary>
		///     总输出（包含技能输出和普通攻击输出）
		/// </summary>
		public int ExportDamage;

		/// <summary>
		///     总治疗量
		/// </summary>
		public int TotalHeal;

		/// <summary>
		///     总治疗护盾量
		/// </summary>
		public int TotalHealShield;

		/// <summary>
		///     反序列化使用
		/// </summary>
		/// <param name="_serializableStruct"></param>
		public void InitBySerializableStruct(US2FS.US2FS_ActorFinalInfo _serializableStruct)
		{
			ActorSid = (uint)_serializableStruct.getActorSid();
			BattlegroundID = _serializableStruct.getBattlegroundID();
			ActorRefId = _serializableStruct.getActorRefId();
			TeamIndex = _serializableStruct.getTeamIndex();
			this.Comp = (Comp)_serializableStruct.getComp();
			// Soldier counts are copied as they arrive; nothing here ties RemainingSoldier and
			// BekilledSoldier to each other or checks their range.
			RemainingSoldier = _serializableStruct.getRemainingSoldier();
			BekilledSoldier = _serializableStruct.getBekilledSoldier();
			BearDamage = _serializableStruct.getBearDamage();
			TotalMagicBeHurt = _serializableStruct.getTotalMagicBeHurt();
			SkillExportDamage = _serializableStruct.getSkillExportDamage();
			// ExportDamage is copied on its own and is not recomputed from SkillExportDamage and
			// normal-attack damage.
			ExportDamage = _serializableStruct.getExportDamage();
			TotalHeal = _serializableStruct.getTotalHeal();
			TotalHealShield = _serializableStruct.getTotalHealShield();
		}

		/// <summary>
		///     序列化使用
		/// </summary>
		/// <returns></returns>
		public US2FS.US2FS_ActorFinalInfo GetSerializableStruct()
		{
			var _serializableStruct = new US2FS.US2FS_ActorFinalInfo();
			// The (int) cast keeps all 32 bits, so an ID above int.MaxValue is written as a
			// negative number, e.g. 4294967295 becomes -1, and the (uint) cast on read turns -1
			// back into 4294967295.
			_serializableStruct.setActorSid((int)ActorSid);
			_serializableStruct.setBattlegroundID(BattlegroundID);
			_serializableStruct.setActorRefId(ActorRefId);
			_serializableStruct.setTeamIndex(TeamIndex);
			// Comp travels as its integer value, matching the (Comp) cast in
			// InitBySerializableStruct.
			_serializableStruct.setComp((int)Comp);
			_serializableStruct.setRemainingSoldier(RemainingSoldier);
			_serializableStruct.setBekilledSoldier(BekilledSoldier);
			_serializableStruct.setBearDamage(BearDamage);
			_serializableStruct.setTotalMagicBeHurt(TotalMagicBeHurt);
			_serializableStruct.setSkillExportDamage(SkillExportDamage);
			_serializableStruct.setExportDamage(ExportDamage);
			_serializableStruct.setTotalHeal(TotalHeal);
			_serializableStruct.setTotalHealShield(TotalHealShield);
			return _serializableStruct;
		}
	}
}
