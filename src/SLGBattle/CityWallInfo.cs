using TrueSync;

namespace SLGBattle
{
	/// <summary>
	///     战场必要的数据集合
	///     有些战斗系统如果数据不需要被回放，存在不同端之间的差异不影响逻辑的一致性，
	///     可以不用存在于这个结构体中
	/// </summary>
	[System.Serializable]
	public struct CityWallInfo
	{
		/// <summary>
		///     本次死亡战场全局唯一ID
		///     null表示不起作用（因为考虑到API的问题，如果传0的话可能会产生歧义）
		///     非0值生效
		/// </summary>
		public uint ActorSid;

		/// <summary>
		///     静态数据中城墙ID
		/// </summary>
		public int ActorRefId;

		/// <summary>
		///     城墙剩余血量
		/// </summary>
		public FP RemainHP;

		/// <summary>
		///     反序列化使用
		/// </summary>
		/// <param name="_serializableStruct"></param>
		public void InitBySerializableStruct(US2FS.US2FS_CityWallInfo _serializableStruct)
		{
			ActorSid = (uint)_serializableStruct.getActorSid();
			ActorRefId = _serializableStruct.getActorRefId();
			// Remaining HP goes through float on the network, so the fixed-point value may change
			// slightly after a round trip.
			RemainHP = (FP)_serializableStruct.getRemainHP();
		}

		/// <summary>
		///     序列化使用
		/// </summary>
		/// <returns></returns>
		public US2FS.US2FS_CityWallInfo GetSerializableStruct()
		{
			var _serializableStruct = new US2FS.US2FS_CityWallInfo();
			_serializableStruct.setActorSid((int)ActorSid);
			_serializableStruct.setActorRefId(ActorRefId);
			// Converting to float loses the exact fixed-point value.
			_serializableStruct.setRemainHP((float)RemainHP);
			return _serializableStruct;
		}
	}
}
