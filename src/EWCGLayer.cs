/// <summary>
/// Unity layer slots 0 to 31, a member's value being its layer index. Slot 26 is
/// CAST_PLAYERSKILL_CAMERA here, where SLGGame.ESLGLayer keeps a plain LAYER_26.
/// </summary>
public enum EWCGLayer
{
    DEFAULT,
    TRANSPARENT_FX,
    IGNORE_RAYCAST,
    LAYER_3,
    WATER,
    UI,
    LAYER_6,
    LAYER_7,
    CityGround,
    Ground,
    GO_TRIGGER,
    GAME_UNIT,
    GAME_UNIT_SHADOW,
    GAME_ACTOR,
    GAME_SCENE,
    Building,
    LAYER_16,
    LAYER_17,
    LAYER_18,
    LAYER_19,
    GAME_IGNORE_LAYER,
    LAYER_21,
    LAYER_22,
    LAYER_23,
    LAYER_24,
    CAST_SKILL_CAMERA,
    CAST_PLAYERSKILL_CAMERA,
    LAYER_27,
    LAYER_28,
    LAYER_29,
    GAME_FIELD_OF_VIEW,
    LAYER_31,
}
