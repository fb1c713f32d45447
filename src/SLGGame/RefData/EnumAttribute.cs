/*
 * Attribute ids are fixed explicitly from 1 to 42 in an sbyte, so each value stays stable if
 * members move, and the range caps at 127. Base stats take 1–6, hero combat stats 7–16, modelScale
 * 17, hit and damage modifiers 18–33, soldier stats 34–40, skillLevel 41 and the equipment quality
 * 42; None = 0 is the default.
 */
namespace SLGGame.RefData
{
    /// <summary>
    /// 属性枚举
    /// </summary>
    public enum EnumAttribute : sbyte
    {
        None = 0,
        strength = 1,
        intellect = 2,
        physique = 3,
        politics = 4,
        charm = 5,
        troops = 6,
        heroPhyAtk = 7,
        heroMagAtk = 8,
        heroPhyDef = 9,
        heroMagDef = 10,
        hp = 11,
        anger = 12,
        moveSpeed = 13,
        atkSpeed = 14,
        atkRange = 15,
        lockRange = 16,
        /** 模型缩放 */
        modelScale = 17,
        /** 闪避 */
        dodgeValue = 18,
        /** 暴击 */
        critValue = 19,
        /** 命中 */
        percisionValue = 20,
        critResistValue = 21,
        /** 暴击伤害 */
        critDamagePer = 22,
        physDmgBounus = 23,
        physDmgReduction = 24,
        magicDmgBounus = 25,
        magicDmgReduction = 26,
        normalAtkDmgBounus = 27,
        normalAtkDmgReduction = 28,
        skillDmgBounus = 29,
        skillDmgReduction = 30,
        finalDmgBounus = 31,
        finalDmgReduction = 32,
        leechPer = 33,
        soldierHp = 34,
        soldierPhyAtk = 35,
        soldierMagAtk = 36,
        soldierPhyDef = 37,
        soldierMagDef = 38,
        soldierWeight = 39,
        soldierCost = 40,
        skillLevel = 41,

        /// <summary>
        /// 装备属性
        /// </summary>
        quality = 42,  //装备品质
    }
}
