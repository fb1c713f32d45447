/*
 * Character action, jump and move state enums. Zeroed fields read NONE for action and move, and
 * READY for jump.
 */
namespace GarvaFen
{
    public enum ALCharacterActionStateType
    {
        NONE,
        IDLE,
        LOCK,
        ACTION,
        INTERRUPT,
        DEAD
    }

    public enum ALCharacterJumpStateType
    {
        READY,
        JUMPING,
        LANDED
    }

    public enum ALCharacterMoveStateType
    {
        NONE,
        IDLE,
        MOVE,
        JUMP,
        MOVEMENT
    }
}
