namespace SLGGame
{
    public partial class PlayAudioFrameEvent
    {
        /// <summary>Audio table id played by the animation event, set in the prefab.</summary>
        public int audioId;
    }
}
