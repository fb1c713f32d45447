/*
 * Attaches command components to logic entities under fixed component indices. The player-skill
 * variant also moves the shared logic context's player-skill state to PlayerSkillStart with the
 * computed skill id. It leaves that state untouched when it is already started, so the id set
 * first stays until the state changes.
 */
using Entitas;
using UnityEngine;


namespace SLGBattle
{
    public static class CommandComponentExtension
    {
        public static void AddCastSkillCommand(this LogicEntity logicEntity, CastSkillCommandComponent component)
        {
            int index = 67;
            logicEntity.AddComponent(index, component);
        }

        public static void AddPlayerSkillCommand(this LogicEntity logicEntity, PlayerSkillCommandComponent component)
        {
            int index = 97;
            var playerSkillId = BattleUtils.GetPlayerSkillID(component.SkillInfo.SkillType, component.SkillInfo.SkillLvl);
            if (Contexts.sharedInstance.logic.playerSkillState.PlayerSkillStatus !=
                PlayerSkillState.PlayerSkillStart)
            {
                Contexts.sharedInstance.logic.ReplacePlayerSkillState(
                    PlayerSkillState.PlayerSkillStart, playerSkillId);
            }
            
            logicEntity.AddComponent(index, component);
        }
    }
}
