/// <summary>
/// Damage kind: physical and magic damage are each lowered by their own defence and immunity;
/// holy damage by neither.
/// </summary>
public enum EWCGDmgType {
	NONE = 0,
	PHYS,
	MAGIC,
	HOLY,
}
