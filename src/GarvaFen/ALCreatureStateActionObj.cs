/*
 * Creature action bound to a character action state: each constructor hands that state's creature
 * control to the base and keeps the state for later lookup.
 */
using ALLib;

namespace GarvaFen
{
    public partial class ALCreatureStateActionObj : ALBaseCreatureActionObj
    {
        protected _AALBaseCharacterActionState actionStateObj;

        /// <summary>
        /// _parentState must be non-null, since its creature control is read before the constructor
        /// body runs.
        /// </summary>
        public ALCreatureStateActionObj(_AALBaseCharacterActionState _parentState, int _serialize, ALSOCreatureActionInfo _actionInfo)
            : base(_parentState.getCreatureControl(), _serialize, _actionInfo)
        {
            actionStateObj = _parentState;
        }

        /// <summary>
        /// Same as the other constructor but forwards an explicit time speed to the base.
        /// </summary>
        public ALCreatureStateActionObj(_AALBaseCharacterActionState _parentState, int _serialize, float _timeSpeed,
            ALSOCreatureActionInfo _actionInfo) : base(_parentState.getCreatureControl(), _serialize, _timeSpeed,
                                                       _actionInfo)
        {
            actionStateObj = _parentState;
        }

        public _AALBaseCharacterActionState getParentActionStateObj()
        {
            return actionStateObj;
        }
    }
}
