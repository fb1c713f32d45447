/*
 * Ticks the draw state machine once per frame by requeuing itself for the next frame.
 */
namespace SLGGame
{
    public class FSMFrameTickTask : GarvaFen._IALBaseMonoTask
    {       
        private DrawCardFMS fsm;

        public FSMFrameTickTask(DrawCardFMS _fsm)
        {
            this.fsm = _fsm;
        }


        public void deal()
        {
            // A null machine ends the loop, because the task is not requeued.
            if (this.fsm == null || this.fsm.stateMachine == null)
            {
                return;
            }

            this.fsm.stateMachine.Tick();
            GarvaFen.ALMonoTaskMgr.instance.addNextFrameTask(this);
        }

    }
}
