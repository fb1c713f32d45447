/*
 * Defines a draw-animation state whose to() builds and records outgoing transitions.
 */
namespace SLGGame
{
    public class DrawCardState : fsm.State
    {
		[XLua.BlackList]
        public DrawCardState(string _name, fsm.State _parent = null) 
            : base(_name, _parent)
        {
        }


		[XLua.BlackList]
		public DrawCardTransition to(DrawCardState _targetState)
		{
			// Records the transition in this state's own list and returns it, so the caller can
			// configure it further.
			var ret = new DrawCardTransition();

			ret.source = this;
			ret.target = _targetState;

			this.transitionList.Add(ret);

			return ret;
		}
    }
}
