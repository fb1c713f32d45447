// Stand-in for Unity's UnityEngine.Networking.UnityWebRequestAsyncOperation, and the hidden
// behaviour that completes the operations on the frame loop once their transfers have ended.
using System.Collections.Generic;

namespace UnityEngine.Networking
{
    public class UnityWebRequestAsyncOperation : AsyncOperation
    {
        internal UnityWebRequestAsyncOperation(UnityWebRequest request) { webRequest = request; }

        public UnityWebRequest webRequest { get; internal set; }

        public override float progress { get { return isDone ? 1f : Mathf.Max(0f, webRequest.downloadProgress); } }

        internal void Finish()
        {
            webRequest.Finish();
            SetDone();
        }
    }

    internal class WebRequestRunner : MonoBehaviour
    {
        private static readonly List<UnityWebRequestAsyncOperation> s_Pending = new List<UnityWebRequestAsyncOperation>();
        private static GameObject s_Host;

        internal static void Track(UnityWebRequestAsyncOperation operation)
        {
            s_Pending.Add(operation);
            if (s_Host == null)
            {
                s_Host = new GameObject("[UnityWebRequest]");
                Object.DontDestroyOnLoad(s_Host);
                s_Host.AddComponent<WebRequestRunner>();
            }
        }

        /// <summary>Completes, in the order they were sent, the operations whose transfers have ended.</summary>
        void Update()
        {
            foreach (UnityWebRequestAsyncOperation operation in s_Pending.ToArray())
            {
                if (!operation.webRequest.transferEnded) continue;
                s_Pending.Remove(operation);
                try { operation.Finish(); }
                catch (System.Exception e) { Debug.LogException(e); }
            }
        }
    }
}
