using GarvaFen;

namespace SLGGame
{
    /// <summary>
    /// Game stage of this game: it names its stage type and whether the tutorial is checked in it.
    /// </summary>
    public abstract class _ATWCGBasicGameStage : _AALBasicGameStage
    {
        protected _ATWCGBasicGameStage()
            : base()
        {
        }

        public abstract SLGStageType stageType { get; }

        public abstract bool needCheckTutorial { get; }

        /// <summary>
        /// The type of the current stage, NONE when the current stage is not one of these.
        /// </summary>
        public static SLGStageType curWCGGameStageType
        {
            get
            {
                _ATWCGBasicGameStage stage = ALGameStageCore.instance.curGameStage as _ATWCGBasicGameStage;
                if (null == stage)
                    return SLGStageType.NONE;

                return stage.stageType;
            }
        }
    }
}
