namespace RVO {
	// 碰撞根据部队上的mask选择碰撞属性
	// 注意：如果修改下面属性，需要修改"Lua/SLGBattle/t_battle_role.lua"中"collisionType"类型
	// Warn: 如果修改 AgentMask 名字后，需要同步把 WX_LUA 中的碰撞处理修改
	public enum AgentMask {
		/// <summary>
		/// Distinct bits 1, 2, 4 and 8, so masks combine with bitwise OR without overlapping.
		/// </summary>
		none		= 0 << 0,
		atkHero		= 1 << 0,
		atkSoldier	= 1 << 1,
		defHero		= 1 << 2,
		defSoldier	= 1 << 3
	}
}
