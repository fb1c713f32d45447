/// <summary>
/// Hand-written AI targets: the actor itself or its owner, or a position (own, birth, or the one
/// cached earlier). Parsed by name.
/// </summary>
public enum EWCGAITarSpecialType {
	NONE = -1,
	SELF,
	OWNER,
	SELF_POS,
	BIRTH_POS,
	CACHE_POS,
}
