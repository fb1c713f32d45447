/*
 * Assembles the battle's view systems into one Entitas feature that runs them in the order added.
 * The animation-state system is also kept in a field so it can be driven on its own through Sync.
 */
using XLua;

namespace SLGBattle
{
    [Hotfix]
    public sealed class ViewSystems : Feature
    {
        /// <summary>
        /// Set once in the constructor and also added to the feature, so the same instance runs
        /// both as a child of the feature and from Sync.
        /// </summary>
        private readonly Actor2DModeStateViewSystem m_anim2dStateViewSyste;
        public ViewSystems(Contexts _contexts) : base("View Systems")
        {
            Add(new View.LoadingProgressViewSystem(_contexts));
            Add(new View.LoadLevelViewSystem(_contexts));
            Add(new View.LoadActorsViewSystem(_contexts));
            Add(new View.ActorCreateViewSystem(_contexts)); //立绘创建
            m_anim2dStateViewSyste = new Actor2DModeStateViewSystem( _contexts ); 
            Add(m_anim2dStateViewSyste);
            Add(new View.RenderDirectionViewSystem(_contexts)); //自身方向变量影响图像方向
            Add(new View.RenderPositionViewSystem(_contexts));  
            Add(new View.BulletCreateViewSystem(_contexts));
            Add(new View.BattleReactiveUiViewSystem(_contexts));
            Add(new ActorLifeBarViewSystem(_contexts));
            Add(new View.CameraFollowViewStstem(_contexts));
            Add(new View.FormationViewSystem(_contexts));
            Add(new View.SoundManViewSystem(_contexts));
        }

        /// <summary>
        /// Runs only the animation system's Execute and leaves the other view systems untouched, so
        /// animation state can advance without the rest of the view pipeline.
        /// </summary>
        public void Sync() 
        {
            //执行动画系统
            if( m_anim2dStateViewSyste != null ) {
                m_anim2dStateViewSyste.Execute();
            }

        }

    }

}
