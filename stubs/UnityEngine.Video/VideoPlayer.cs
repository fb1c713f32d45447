// Stand-in for Unity's UnityEngine.Video (VideoPlayer, VideoClip): plain; no video is decoded, so
// playback never reaches the end of a clip.
namespace UnityEngine.Video
{
    public class VideoClip : Object
    {
        public double length { get { return 0.0; } }
    }

    public class VideoPlayer : Behaviour
    {
        public delegate void EventHandler(VideoPlayer source);

        public VideoClip clip;
        public bool isLooping;
        public bool playOnAwake = true;

        private bool m_Playing;
        private bool m_Prepared;

        public event EventHandler prepareCompleted;
        public event EventHandler started;
        public event EventHandler loopPointReached;

        public bool isPlaying { get { return m_Playing; } }
        public bool isPrepared { get { return m_Prepared; } }

        public void Prepare()
        {
            if (m_Prepared) return;
            // Preparing completes at once here, calling prepareCompleted inside the call; Unity
            // prepares asynchronously and calls it later.
            m_Prepared = true;
            if (prepareCompleted != null) prepareCompleted(this);
        }

        public void Play()
        {
            Prepare();
            if (m_Playing) return;
            m_Playing = true;
            if (started != null) started(this);
        }

        public void Pause() { m_Playing = false; }

        public void Stop()
        {
            m_Playing = false;
            m_Prepared = false;
        }
    }
}
