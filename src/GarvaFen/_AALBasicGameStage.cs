namespace GarvaFen
{
    /// <summary>
    /// A stage of the game (login, main city, battle...). One stage is current at a time
    /// (ALGameStageCore); entering one quits the current one first. A stage counts as inited once
    /// its subclass calls setStageInited.
    /// </summary>
    public abstract class _AALBasicGameStage
    {
        private bool _m_bIsInited;
        private bool _m_bIsEntered;

        protected _AALBasicGameStage()
        {
            _m_bIsInited = false;
            _m_bIsEntered = false;
        }

        public bool isInited { get { return _m_bIsInited; } }
        public bool isEntered { get { return _m_bIsEntered; } }

        /// <summary>
        /// Makes this the current stage. Entering the stage that is already current does nothing.
        /// </summary>
        public void enterStage()
        {
            ALGameStageCore.instance.enterStage(this);
        }

        /// <summary>
        /// Quits this stage if it is the current one; no stage is current afterwards.
        /// </summary>
        public void quitStage()
        {
            if (ALGameStageCore.instance.curGameStage == this)
                ALGameStageCore.instance.quitCurStage();
        }

        public void setStageInited()
        {
            _m_bIsInited = true;
        }

        internal void _enter()
        {
            _m_bIsEntered = true;
            _m_bIsInited = false;
            _onEnterStage();
        }

        internal void _quit()
        {
            _m_bIsEntered = false;
            _m_bIsInited = false;
            _onQuitStage();
        }

        protected abstract void _onEnterStage();
        protected abstract void _onQuitStage();
    }
}
