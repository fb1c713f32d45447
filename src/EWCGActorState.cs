/// <summary>
/// Animation state of a city/world-map actor model. Not SLGGame.ESLGActorState (the battle's):
/// this one has no BIRTH, SKILL or VICTORY, so ATTACK is 1 here; WCGActorModel sizes its
/// animation table by the member count, and animation keys merge the state's number.
/// </summary>
public enum EWCGActorState
{
    NONE,
    ATTACK,
    MOVE,
    RUN,
    IDLE,
    CONTROL,
    DYING,
    DEATH,
}
