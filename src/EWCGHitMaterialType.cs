/// <summary>
/// Members as the Lua wrappers and the callers name them; the values run in order from 0.
/// </summary>
public enum EWCGHitMaterialType {
	NONE,
	WOOD_HEAVY,
	METAL_HEAVY,
	STONE_HEAVY,
	BODY_HEAVY,
	METALBLADE_HEAVY,
	WOOD_LIGHT,
	METAL_LIGHT,
	STONE_LIGHT,
	BODY_LIGHT,
	METALBLADE_LIGHT,
	BOW_LIGHT,
	BOW_HEAVY,
	MAGIC_LIGHT,
	MAGIC_HEAVY,
	CLAW_LIGHT,
	CLAW_HEAVY
}
