/*
 * Declares MarchingPathMono's bound parts and its runtime state. Beside the bound lines and ships,
 * it holds the march info, the current ship, line, path type and material, an old status, speed
 * and timing values, and three groups of positions.
 */
using System;
using UnityEngine;

namespace SLGGame
{
    /// <summary>
    /// 行军线的组件与状态字段
    /// </summary>
    public partial class MarchingPathMono
    {
        // The three lines and five unit objects are bound on the prefab.
        public LineRenderer SelfLine;
        public LineRenderer GuildLine;
        public LineRenderer EnemyLine;
        public MarchingAirShipMono AttackShip;
        public MarchingAirShipMono CrusadeTeam;
        public MarchingAirShipMono FullCollect;
        public MarchingAirShipMono EmptyCollect;
        public MarchingAirShipMono LostTeam;

        private MarchInfo _m_MarchInfo;
        private MarchingAirShipMono _m_CurShowShip;
        private LineRenderer _m_CurLine;
        private MarchingPathType _m_CurMarchingPathType;
        private Material material;
        private int _m_OldMarchStatus;
        /// <summary>
        /// _m_IsAlreadyShow starts true and _m_MaterialSpeed starts at 1; every other field here
        /// starts at its type's default.
        /// </summary>
        private bool _m_IsAlreadyShow = true;
        private float _m_MaterialSpeed = 1f;
        private float m_offset;
        private float _totalTime;
        private float clientSpeed;
        private Vector3 directionNor;
        /// <summary>
        /// _m_Sever* and _m_Real* each hold a city, target and stage-change Vector2;
        /// _m_ClientEndPos has no counterpart, and directionNor is a Vector3.
        /// </summary>
        private Vector2 _m_SeverCityPos;
        private Vector2 _m_SeverTargetPos;
        private Vector2 _m_SeverStageChgPos;
        private Vector2 _m_RealCityPos;
        private Vector2 _m_RealTargetPos;
        private Vector2 _m_RealStageChgPos;
        private Vector2 _m_ClientEndPos;
        private DateTime _m_SeverMarchingStarTime;
    }
}
