/// <summary>
/// Hand-written AI actions: attacks, the active skill, and the moves between battle positions.
/// Parsed by name.
/// </summary>
public enum EWCGAIActionSpecialType {
	NONE = -1,
	DEFAULT_ATK,
	DEFAULT_ATK_OK,
	ACTIVE_SKILL,
	MOV,
	MOV_NEXT_POINT,
	MOV_NEXT_BATTLEPOS,
	MOV_TEAM_RESERVEPOS,
	RND_MOV_OWNER,
	REFRESH_BATTLEGROUND_INFO,
}
