/*
 * Implements IGameView with no behaviour: the constructor and every method have empty bodies.
 * Battle logic can still call the view hooks for actors, life bars, bullets, wound tips and setup
 * or teardown, but nothing is drawn or stored. ActorCount is the only member that returns a value.
 */
using TrueSync;

namespace SLGBattle
{
    public sealed class FakeGameView : IGameView
    {
        public FakeGameView()
        {
        }

        /// <summary>
        /// A constant, not a count of created views, because CreateActorView records nothing.
        /// Callers always get 9999, however many actors exist.
        /// </summary>
        public int ActorCount => 9999;

        public void ActorViewSetRotation(float _rotationY, uint _actorInstance)
        {
        }

        public void PreloadActorSfxView(uint _actorInstId)
        {
        }

        public void CleanSfxViewObj(uint _actorInstId)
        {
        }

        public void CleanUniqueSfxViewObj(uint _actorInstId)
        {
        }

        public void CreateActorView(uint _actorInstId)
        {
        }

        public void DestroyActorView(uint _actorInstId)
        {
        }

        public void Actor2DModeStateUpdate()
        {
        }

        public void Initialize()
        {
        }

        public void TearDown()
        {
        }

        public void CreateLifeBarView(LogicEntity _e)
        {
        }

        public void UpdateLifeBarPos(LogicEntity _logicEntity)
        {
        }

        public void UpdateActorSp(LogicEntity _logicEntity, FP _sp)
        {
        }

        public void UpdateActorHp(LogicEntity _logicEntity, FP _hp)
        {
        }

        public void DestroyLifeBar(LogicEntity logicEntity)
        {
        }

        public void UpdateActorViewPosition(LogicEntity logicEntity)
        {
        }

        public void UpdateActorViewDirection(LogicEntity logicEntity)
        {
        }

        public void UpdateBulletViewDirection(LogicEntity logicEntity)
        {
        }

        public void UpdateBulletViewPosition(LogicEntity logicEntity)
        {
        }

        public void CreateBulletView(BulletInstanceComponent _com)
        {
        }

        public void DestroyBulletView(int _bulletInstId)
        {
        }

        /// <summary>
        /// Damage value, attacker and injured ids and tip type are all ignored, and no state exists
        /// here, so the order of calls across these methods has no effect.
        /// </summary>
        public void WoundView(int DamageValue, uint AttackInstanceId, uint InjuredInstanceId,
            EWCGSpecialHurtTipType HurtTipType)
        {
        }

        public void ActorHierarchyChg(uint _instance, int _layer, float _scale)
        {
        }

        public void HideLifeBar(uint _instanceId)
        {
        }
    }
}
