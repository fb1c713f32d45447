namespace SLGGame.RefData
{
	/// <summary>
	/// Numbers differ from EnumBuffEffectType: invincible is 1 here but 10 there.
	/// </summary>
	public enum EnumImmuneEffectType : sbyte
	{
		//ImmuneEffectType_enum
		None = 0,//
		invincible = 1,//无敌
		physicalimmunity = 2,//物理免疫
		magicimmunity = 3,//法术免疫
		shield = 4,//护盾
	}
}
