namespace GarvaFen
{
    /// <summary>
    /// Keeps the current game stage and switches between stages.
    /// </summary>
    public class ALGameStageCore
    {
        private static ALGameStageCore _g_instance = new ALGameStageCore();

        public static ALGameStageCore instance
        {
            get
            {
                return _g_instance;
            }
        }

        private _AALBasicGameStage _m_gsCurGameStage;

        protected ALGameStageCore()
        {
            _m_gsCurGameStage = null;
        }

        public _AALBasicGameStage curGameStage { get { return _m_gsCurGameStage; } }

        /// <summary>
        /// Quits the current stage, then enters _stage. The new stage is current before its enter
        /// runs, so its enter code sees itself as the current stage.
        /// </summary>
        public void enterStage(_AALBasicGameStage _stage)
        {
            if (null == _stage || _stage == _m_gsCurGameStage)
                return;

            quitCurStage();

            _m_gsCurGameStage = _stage;
            _stage._enter();
        }

        public void quitCurStage()
        {
            _AALBasicGameStage oldStage = _m_gsCurGameStage;
            if (null == oldStage)
                return;

            _m_gsCurGameStage = null;
            oldStage._quit();
        }
    }
}
