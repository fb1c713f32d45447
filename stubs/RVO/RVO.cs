// Stand-in for the (modified) RVO2 crowd simulator that the battle calls: Simulator.Instance and
// its members, RVO.Vector2 and RVOMath. Agents move toward their preferred velocities, capped at
// their max speed, and push apart when they overlap. Single-threaded and deterministic.
// AgentMask and Line are the project's own types in src/RVO.
using System;
using System.Collections.Generic;
using SLGGame.RefData;

namespace RVO
{
    public struct Vector2
    {
        internal float x_;
        internal float y_;

        public Vector2(float x, float y)
        {
            x_ = x;
            y_ = y;
        }

        public float x() { return x_; }
        public float y() { return y_; }

        public static Vector2 operator +(Vector2 a, Vector2 b) { return new Vector2(a.x_ + b.x_, a.y_ + b.y_); }
        public static Vector2 operator -(Vector2 a, Vector2 b) { return new Vector2(a.x_ - b.x_, a.y_ - b.y_); }
        public static Vector2 operator -(Vector2 a) { return new Vector2(-a.x_, -a.y_); }
        public static float operator *(Vector2 a, Vector2 b) { return a.x_ * b.x_ + a.y_ * b.y_; }
        public static Vector2 operator *(Vector2 a, float s) { return new Vector2(a.x_ * s, a.y_ * s); }
        public static Vector2 operator *(float s, Vector2 a) { return new Vector2(a.x_ * s, a.y_ * s); }
        public static Vector2 operator /(Vector2 a, float s) { return new Vector2(a.x_ / s, a.y_ / s); }

        public override string ToString() { return "(" + x_ + "," + y_ + ")"; }
    }

    public static class RVOMath
    {
        public const float RVO_EPSILON = 0.00001f;

        public static float absSq(Vector2 v) { return v * v; }
        public static float abs(Vector2 v) { return (float)Math.Sqrt(absSq(v)); }

        /// <summary>The unit vector of v; a zero vector stays zero.</summary>
        public static Vector2 normalize(Vector2 v)
        {
            var len = abs(v);
            // The epsilon test belongs to this stub. RVO2's normalize divides by the length
            // outright, so there a zero vector gives NaN components.
            return len > RVO_EPSILON ? v / len : new Vector2(0f, 0f);
        }
    }

    public class Agent
    {
        public int id_;
        public uint externalId_;
        public EnumActorType actorType_;
        public AgentMask mask_;
        public Vector2 position_;
        public Vector2 velocity_;
        public Vector2 prefVelocity_;
        public float radius_;
        public float maxSpeed_;
        public float neighborDist_;
        public int maxNeighbors_;
        /// <summary>In low-sensitive mode an agent is not pushed by others.</summary>
        public bool lowSensitive_;
    }

    public class Simulator
    {
        static readonly Simulator s_instance = new Simulator();
        public static Simulator Instance { get { return s_instance; } }

        public List<Agent> agents_ = new List<Agent>();
        readonly Dictionary<uint, int> _idByExternal = new Dictionary<uint, int>();
        Agent _defaultAgent;
        float _timeStep = 0.1f;
        int _numWorkers = 1;

        public void setTimeStep(float timeStep) { _timeStep = timeStep; }
        /// <summary>
        /// The count is kept but never read, because doStep runs on the calling thread. RVO2
        /// spreads each step over that many worker threads.
        /// </summary>
        public void SetNumWorkers(int numWorkers) { _numWorkers = Math.Max(1, numWorkers); }

        /// <summary>
        /// timeHorizon and timeHorizonObst are ignored and no agent keeps them. RVO2 uses them to
        /// build its avoidance constraints.
        /// </summary>
        public void setAgentDefaults(float neighborDist, int maxNeighbors, float timeHorizon, float timeHorizonObst, float radius, float maxSpeed, Vector2 velocity)
        {
            _defaultAgent = new Agent
            {
                neighborDist_ = neighborDist,
                maxNeighbors_ = maxNeighbors,
                radius_ = radius,
                maxSpeed_ = maxSpeed,
                velocity_ = velocity
            };
        }

        /// <summary>Adds an agent for an outside id (the actor's instance id); returns its number, or -1 before setAgentDefaults.</summary>
        public int addAgent(EnumActorType actorType, Vector2 position, uint externalId, AgentMask mask)
        {
            if (_defaultAgent == null) return -1;
            var agent = new Agent
            {
                id_ = agents_.Count,
                externalId_ = externalId,
                actorType_ = actorType,
                mask_ = mask,
                position_ = position,
                velocity_ = _defaultAgent.velocity_,
                radius_ = _defaultAgent.radius_,
                maxSpeed_ = _defaultAgent.maxSpeed_,
                neighborDist_ = _defaultAgent.neighborDist_,
                maxNeighbors_ = _defaultAgent.maxNeighbors_
            };
            agents_.Add(agent);
            _idByExternal[externalId] = agent.id_;
            return agent.id_;
        }

        public int GetAgnetIdByExternalId(uint externalId)
        {
            int id;
            return _idByExternal.TryGetValue(externalId, out id) ? id : -1;
        }

        public Vector2 getAgentPosition(int agentNo) { return agents_[agentNo].position_; }
        public void setAgentPosition(int agentNo, Vector2 position) { agents_[agentNo].position_ = position; }
        public void setAgentPrefVelocity(int agentNo, Vector2 prefVelocity) { agents_[agentNo].prefVelocity_ = prefVelocity; }
        public void setAgentRadius(int agentNo, float radius) { agents_[agentNo].radius_ = radius; }
        public void setAgentMaxSpeed(int agentNo, float maxSpeed) { agents_[agentNo].maxSpeed_ = maxSpeed; }

        public void SetAgentInLowSensitiveMode(uint externalId)
        {
            var id = GetAgnetIdByExternalId(externalId);
            if (id != -1) agents_[id].lowSensitive_ = true;
        }

        public void SetAgentInNormalSensitiveMode(uint externalId, EnumActorType actorType)
        {
            var id = GetAgnetIdByExternalId(externalId);
            if (id != -1)
            {
                agents_[id].lowSensitive_ = false;
                agents_[id].actorType_ = actorType;
            }
        }

        /// <summary>
        /// One step: each agent takes its preferred velocity (capped at max speed), then agents that
        /// would overlap are pushed apart along the line between them, each by half the overlap.
        /// </summary>
        public void doStep()
        {
            // RVO2 finds up to maxNeighbors_ neighbors within neighborDist_ through a k-d tree and
            // solves ORCA constraints for each new velocity. Here neither field takes part, and
            // every pair of agents with a positive radius is tested.
            var count = agents_.Count;
            var next = new Vector2[count];
            for (int i = 0; i < count; i++)
            {
                var a = agents_[i];
                var v = a.prefVelocity_;
                var speed = RVOMath.abs(v);
                if (speed > a.maxSpeed_) v = a.maxSpeed_ > 0 ? v * (a.maxSpeed_ / speed) : new Vector2(0f, 0f);
                a.velocity_ = v;
                next[i] = a.position_ + v * _timeStep;
            }
            for (int i = 0; i < count; i++)
            {
                var a = agents_[i];
                if (a.radius_ <= 0f) continue;
                for (int j = i + 1; j < count; j++)
                {
                    var b = agents_[j];
                    if (b.radius_ <= 0f) continue;
                    var d = next[j] - next[i];
                    var dist = RVOMath.abs(d);
                    var overlap = a.radius_ + b.radius_ - dist;
                    if (overlap <= 0f) continue;
                    // Coincident agents separate along x, lower number to the left.
                    var dir = dist > RVOMath.RVO_EPSILON ? d / dist : new Vector2(1f, 0f);
                    bool aMoves = !a.lowSensitive_, bMoves = !b.lowSensitive_;
                    if (aMoves && bMoves)
                    {
                        next[i] = next[i] - dir * (overlap * 0.5f);
                        next[j] = next[j] + dir * (overlap * 0.5f);
                    }
                    else if (aMoves) next[i] = next[i] - dir * overlap;
                    else if (bMoves) next[j] = next[j] + dir * overlap;
                }
            }
            for (int i = 0; i < count; i++)
            {
                var a = agents_[i];
                // The velocity is taken from the displacement after the push. RVO2 keeps the
                // velocity its solver chose.
                if (_timeStep > 0f) a.velocity_ = (next[i] - a.position_) / _timeStep;
                a.position_ = next[i];
            }
        }

        public void Clear()
        {
            agents_.Clear();
            _idByExternal.Clear();
            _defaultAgent = null;
        }
    }
}
