/*
 * Feeds recorded commands back into the logic context on their recorded frames. The constructor
 * captures the replay record if the meta context has one; without a record, every method returns
 * early. Initialize copies the record's entries into a working queue. Until the battle is over,
 * each Execute turns every entry whose frame has been reached into a new logic entity carrying the
 * deserialized command, then removes the consumed entries from the front.
 */
using System.Collections.Generic;
using Entitas;
using UnityEngine;

namespace SLGBattle
{
    public sealed class ReplaySystem : IInitializeSystem, IExecuteSystem, ITearDownSystem
    {
        private LogicContext m_logic;
        private MetaContext m_meta;
        private BattleRecord _recordData;
        /// <summary>
        /// Working copy of the recorded entries. It is consumed from the front so that the record
        /// itself stays intact.
        /// </summary>
        private List<RecordData> _m_RecordDataList = new List<RecordData>();

        public ReplaySystem(Contexts contexts)
        {
            m_logic = contexts.logic;
            m_meta = contexts.meta;
            // The record is read only here, so replay data attached after construction is not
            // picked up.
            if (m_meta != null && m_meta.hasReplayData)
            {
                _recordData = m_meta.replayData.RecordData;
            }
        }
        
        public void Initialize()
        {
            this._m_RecordDataList.Clear();
            if (_recordData == null)
            {
                return;
            }
            
            this._m_RecordDataList.Clear();
            for (int i = 0; i < _recordData.Data.Count; i++)
            {
                this._m_RecordDataList.Add(_recordData.Data[i]);
            }
            
        }

        public void Execute()
        {
            if (_recordData == null)
            {
                return;
            }
            if (m_logic == null || !m_logic.hasTime)
            {
                return;
            }
            
            var frameCount = m_logic.time.FrameCount;
            if (m_logic.battleState.BattleState == BattleState.Over)
            {
                return;
            }
            
            int deleteOffset = 0;
            // The loop stops at the first entry from a later frame, which relies on entries being
            // in frame order, as the recorder appends them. deleteOffset counts the entries
            // consumed.
            for (int i = 0; i < this._m_RecordDataList.Count; deleteOffset++, i++)
            {
                var recordData = this._m_RecordDataList[i];
                if (frameCount < recordData.FrameCount)
                {
                    break;
                }

                // Matched entries are deserialized from JSON and added to a fresh entity through
                // the extension methods, so a replayed player-skill command also sets the skill
                // state.
                switch (recordData.ComponentType)
                {
                    case "PlayerSkillCommand":
                        var playerSkillCommandComponent =
                            Services.JsonService.FromJson<PlayerSkillCommandComponent>(recordData.ComponentInfo);
                        if (playerSkillCommandComponent != null)
                        {
                            m_logic.CreateEntity().AddPlayerSkillCommand(playerSkillCommandComponent);
                        }
                        else
                        {
                            Services.Debug.LogError("无法反序列化 PlayerSkillCommand");
                        }

                        break;
                    case "CastSkillCommand":
                        var castSkillCommandComponent =
                            Services.JsonService.FromJson<CastSkillCommandComponent>(recordData.ComponentInfo);
                        if (castSkillCommandComponent != null)
                        {
                            m_logic.CreateEntity().AddCastSkillCommand(castSkillCommandComponent);
                        }
                        else
                        {
                            Services.Debug.LogError("无法反序列化 CastSkillCommand");
                        }
                        break;
                    default:
                        // continue still runs the loop's increments, so entries of unknown type
                        // are counted in deleteOffset and dropped along with handled ones.
                        continue;
                }
            }
            if (deleteOffset > 0)
            {
                // For example, at frame 10 with entries for frames 8, 10 and 12, the first two are
                // applied and removed, and the frame-12 entry waits.
                this._m_RecordDataList.RemoveRange(0, deleteOffset);
            }
        }

        public void TearDown()
        {
            _m_RecordDataList.Clear();   
        }
    }
}
