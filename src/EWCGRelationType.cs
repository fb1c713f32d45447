/// <summary>
/// Members as the Lua wrappers and the callers name them; the values run in order from 0.
/// </summary>
public enum EWCGRelationType {
	NONE,
	SELF,
	ALLY,
	ENEMY,
	Enemy = ENEMY,
	Self = SELF
}
