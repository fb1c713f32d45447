/// <summary>
/// Facing of a city/world-map actor animation: eight directions from DOWN = 1 to DOWN_LEFT = 8
/// (WCGBasicActorFSM builds one state per direction as d + 1); NONE = 0 is no direction.
/// </summary>
public enum EWCGAnimDirection
{
    NONE,
    DOWN,
    DOWN_RIGHT,
    RIGHT,
    UP_RIGHT,
    UP,
    UP_LEFT,
    LEFT,
    DOWN_LEFT,
}
