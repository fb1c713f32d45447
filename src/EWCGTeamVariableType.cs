/// <summary>
/// Team variable kinds: NONE is -1, and the other ten run from 0 through 9.
/// </summary>
public enum EWCGTeamVariableType {
	NONE = -1,
	NUM,
	TEAM_PRO,
	TEAM_VALUE,
	RND,
	AB_VALUE,
    SPE_GROUP_PRO,
    SPE_GROUP_VALUE,
    SPE_GROUP_RES,
    CAMP_PRO,
    CAMP_RES
}
