// Stands in for the Facebook SDK for Unity (namespace Facebook.Unity): the members src/ calls.
// Plain: Init succeeds and calls back, nobody is ever signed in, a login attempt comes back
// cancelled, and nothing is sent anywhere.
using System.Collections.Generic;

namespace Facebook.Unity
{
    public delegate void InitDelegate();

    public delegate void HideUnityDelegate(bool isUnityShown);

    public delegate void FacebookDelegate<T>(T result) where T : IResult;

    public interface IResult
    {
        bool Cancelled { get; }
    }

    public interface ILoginResult : IResult
    {
    }

    public class AccessToken
    {
        /// <summary>The token of the signed-in user; null, since nobody signs in here.</summary>
        public static AccessToken CurrentAccessToken
        {
            get { return null; }
        }

        public string UserId { get; private set; }
    }

    public static class FB
    {
        public static bool IsInitialized { get; private set; }

        public static bool IsLoggedIn
        {
            get { return AccessToken.CurrentAccessToken != null; }
        }

        public static void Init(InitDelegate onInitComplete = null, HideUnityDelegate onHideUnity = null, string authResponse = null)
        {
            IsInitialized = true;
            if (onInitComplete != null)
                onInitComplete();
        }

        public static void ActivateApp()
        {
        }

        /// <summary>No sign-in service here: the attempt always comes back cancelled.</summary>
        public static void LogInWithReadPermissions(IEnumerable<string> permissions = null, FacebookDelegate<ILoginResult> callback = null)
        {
            if (callback != null)
                callback(new LoginResult());
        }

        public static void LogOut()
        {
        }

        private sealed class LoginResult : ILoginResult
        {
            public bool Cancelled
            {
                get { return true; }
            }
        }
    }
}
