/// <summary>
/// What an AI node does: cast a skill (by id or slot, or only when off cooldown), apply an
/// effect (by id), move to a position slot, or a hand-written action. Parsed by name.
/// </summary>
public enum EWCGAIActionType {
	NONE = -1,
	SKILL,
	SKILL_IDX,
	SKILL_CD,
	SKILL_CD_IDX,
	EFFECT,
	EFFECT_ID,
	MOV_IDX,
	SPECIAL,
}
