namespace SLGGame.RefData
{
	/// <summary>
	/// Stored as sbyte; None is 0, so a default or unset field reads as no effect.
	/// </summary>
	public enum EnumBuffEffectType : sbyte
	{
		//BuffEffectType_enum
		None = 0,//
		stun = 1,//眩晕
		frozen = 2,//冻结
		petrifaction = 3,//石化
		imprison = 4,//禁锢
		silent = 5,//沉默
		enchantment = 6,//魅惑
		hypnosis = 7,//催眠
		forbidhealing = 8,//禁疗
		noanger = 9,//禁怒
		/// <summary>
		/// Codes 10 to 12 share names with EnumImmuneEffectType but have different numbers (1 to 3
		/// there).
		/// </summary>
		invincible = 10,//无敌
		physicalimmunity = 11,//物理免疫
		magicimmunity = 12,//法术免疫
	}
}
