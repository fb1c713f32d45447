/// <summary>
/// No caller names a member; the Lua wrappers only pass the type.
/// </summary>
public enum AttackTargetType {
}
