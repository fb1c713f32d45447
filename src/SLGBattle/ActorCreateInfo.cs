/*
 * Holds the data needed to spawn one battle actor and converts it to and from the generated
 * US2FS_ActorCreateInfo form. InitBySerializableStruct copies each field out of the serialized
 * struct, including the nested ActorProperties. GetSerializableStruct writes the same fields back,
 * so a field added here must go into both methods or a round trip drops it.
 */
using TrueSync;

namespace SLGBattle
{
	/// <summary>
	///     战场必要的数据集合
	///     有些战斗系统如果数据不需要被回放，存在不同端之间的差异不影响逻辑的一致性，
	///     可以不用存在于这个结构体中
	/// </summary>
	[System.Serializable]
	public struct ActorCreateInfo
	{
		/// <summary>
		///     本次死亡战场全局唯一ID
		///     null表示不起作用（因为考虑到API的问题，如果传0的话可能会产生歧义）
		///     非0值生效
		/// </summary>
		public uint ActorSid;

		/// <summary>
		///     静态数据中ID
		/// </summary>
		public int ActorRefId;

		/// <summary>
		///     所属阵营号(0/1)
		/// </summary>
		public int TeamIndex;

		/// <summary>
		///     初始位置坐标(xz平面)
		/// </summary>
		public TSVector2 BirthPos;

		/// <summary>
		///     军队兵种类型
		/// </summary>
		public Comp Comp;

		/// <summary>
		///     对应的上阵军队静态数据ID
		/// </summary>
		public int ArmyRefID;

		/// <summary>
		///     所在战场ID
		/// </summary>
		public int BattlegroundID;

		/// <summary>
		///     所属玩家ID
		/// </summary>
		public int OwnerID;

		/// <summary>
		///     战场属性集合
		/// </summary>
		public ActorProperties ActorPropertie;

		/// <summary>
		///     反序列化使用
		/// </summary>
		/// <param name="_serializableStruct"></param>
		public void InitBySerializableStruct(US2FS.US2FS_ActorCreateInfo _serializableStruct)
		{
			// Because this is a struct, the method fills the instance it is called on; calling it
			// on a copy, such as a value read out of a list, leaves the original unchanged.
			ActorSid = (uint)_serializableStruct.getActorSid();
			ActorRefId = _serializableStruct.getActorRefId();
			// The birth position crosses the boundary as two floats: it becomes FP here and float
			// again in GetSerializableStruct, so a round trip keeps only float precision.
			BirthPos = new TSVector2((FP)_serializableStruct.getBirthPosX(), (FP)_serializableStruct.getBirthPosY());
			// The int is cast to Comp without a check, so a number with no Comp member is kept as
			// that raw value.
			this.Comp = (Comp)_serializableStruct.getComp();
			ArmyRefID = _serializableStruct.getArmyRefID();
			BattlegroundID = _serializableStruct.getBattlegroundID();
			TeamIndex = _serializableStruct.getTeamIndex();
			OwnerID = _serializableStruct.getOwnerID();
			// A new ActorProperties replaces any earlier one before the nested serialized struct
			// fills it.
			ActorPropertie = new ActorProperties();
			ActorPropertie.InitBySerializableStruct(_serializableStruct.getActorPropertie());
		}

		/// <summary>
		///     序列化使用
		/// </summary>
		/// <returns></returns>
		public US2FS.US2FS_ActorCreateInfo GetSerializableStruct()
		{
			var _serializableStruct = new US2FS.US2FS_ActorCreateInfo();
			_serializableStruct.setActorSid(ActorSid);
			_serializableStruct.setActorRefId(ActorRefId);
			_serializableStruct.setBirthPosX((float)BirthPos.x);
			_serializableStruct.setBirthPosY((float)BirthPos.y);
			_serializableStruct.setComp((int)Comp);
			_serializableStruct.setArmyRefID(ArmyRefID);
			_serializableStruct.setBattlegroundID(BattlegroundID);
			_serializableStruct.setTeamIndex(TeamIndex);
			_serializableStruct.setOwnerID(OwnerID);
			_serializableStruct.setActorPropertie(ActorPropertie.GetSerializableStruct());
			return _serializableStruct;
		}
	}
}
