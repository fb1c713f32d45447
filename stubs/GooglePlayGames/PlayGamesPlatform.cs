// Stands in for Google Play Games for Unity (namespaces GooglePlayGames, GooglePlayGames.BasicApi
// and below): the members src/ calls, and the types and enum values that the generated Lua
// wrappers name. Plain: the platform initializes and activates, nobody is signed in.

namespace GooglePlayGames
{
    using GooglePlayGames.BasicApi;

    public class PlayGamesLocalUser
    {
        /// <summary>Empty while nobody is signed in.</summary>
        public string id { get { return string.Empty; } }

        public string userName { get { return string.Empty; } }
    }

    public class PlayGamesPlatform
    {
        private static PlayGamesClientConfiguration configuration;

        /// <summary>
        /// This is only a stored flag. In the plugin, setting it also switches the plugin's own
        /// debug logging.
        /// </summary>
        public static bool DebugLogEnabled { get; set; }

        /// <summary>
        /// This only stores the configuration, which nothing here reads. The plugin's
        /// InitializeInstance also builds the shared PlayGamesPlatform instance from it.
        /// </summary>
        public static void InitializeInstance(PlayGamesClientConfiguration clientConfiguration)
        {
            configuration = clientConfiguration;
        }

        /// <summary>
        /// This does nothing and returns nothing. The plugin's Activate makes the platform
        /// Social.Active and returns it.
        /// </summary>
        public static void Activate()
        {
        }

        /// <summary>Nobody is signed in, so there is nothing to sign out.</summary>
        public void SignOut()
        {
        }
    }
}

namespace GooglePlayGames.BasicApi
{
    public class PlayGamesClientConfiguration
    {
        public class Builder
        {
            /// <summary>
            /// This always returns an empty configuration. The plugin's Build carries over the
            /// options set on the builder.
            /// </summary>
            public PlayGamesClientConfiguration Build()
            {
                return new PlayGamesClientConfiguration();
            }
        }
    }

    public delegate void InvitationReceivedDelegate(GooglePlayGames.BasicApi.Multiplayer.Invitation invitation, bool shouldAutoAccept);

    public class Achievement { }
    public class PlayerStats { }
    public class LeaderboardScoreData { }

    public enum CommonStatusCodes
    {
        SuccessCached, Success, ServiceMissing, ServiceVersionUpdateRequired, ServiceDisabled,
        SignInRequired, InvalidAccount, ResolutionRequired, NetworkError, InternalError,
        ServiceInvalid, DeveloperError, LicenseCheckFailed, Error, Interrupted, Timeout, Canceled,
        ApiNotConnected, AuthApiInvalidCredentials, AuthApiAccessForbidden, AuthApiClientError,
        AuthApiServerError, AuthTokenError, AuthUrlResolution,
    }

    public enum ResponseStatus { Success, SuccessWithStale, LicenseCheckFailed, InternalError, NotAuthorized, VersionUpdateRequired, Timeout }

    public enum UIStatus { Valid, InternalError, NotAuthorized, VersionUpdateRequired, Timeout, UserClosedUI, UiBusy, LeftRoom }

    public enum DataSource { ReadCacheOrNetwork, ReadNetworkOnly }

    public enum LeaderboardStart { TopScores, PlayerCentered }

    public enum LeaderboardTimeSpan { Daily, Weekly, AllTime }

    public enum LeaderboardCollection { Public, Social }

    public enum Gravity { TOP, BOTTOM, LEFT, RIGHT, CENTER_HORIZONTAL }

    public enum VideoCaptureMode { Unknown, File, Stream }

    public enum VideoQualityLevel { Unknown, SD, HD, XHD, FullHD }

    public enum VideoCaptureOverlayState { Unknown, Shown, Started, Stopped, Dismissed }
}

namespace GooglePlayGames.BasicApi.Events
{
    public interface IEvent { }

    public enum EventVisibility { Hidden, Revealed }
}

namespace GooglePlayGames.BasicApi.Multiplayer
{
    public class Invitation { }
    public class TurnBasedMatch { }

    public delegate void MatchDelegate(TurnBasedMatch match, bool shouldAutoLaunch);
}

namespace GooglePlayGames.BasicApi.Nearby
{
    public class AdvertisingResult { }
    public class ConnectionRequest { }
    public class ConnectionResponse { }
    public interface INearbyConnectionClient { }

    public enum InitializationStatus { Success, VersionUpdateRequired, InternalError }
}

namespace GooglePlayGames.BasicApi.SavedGame
{
    public interface ISavedGameMetadata { }
    public interface IConflictResolver { }

    public delegate void ConflictCallback(IConflictResolver resolver, ISavedGameMetadata original, byte[] originalData, ISavedGameMetadata unmerged, byte[] unmergedData);

    public enum ConflictResolutionStrategy { UseLongestPlaytime, UseOriginal, UseUnmerged, UseManual, UseLastKnownGood, UseMostRecentlySaved }

    public enum SavedGameRequestStatus { Success, TimeoutError, InternalError, AuthenticationError, BadInputError }

    public enum SelectUIStatus { SavedGameSelected, UserClosedUI, InternalError, TimeoutError, AuthenticationError, BadInputError }
}

namespace GooglePlayGames.BasicApi.Video
{
    public class VideoCapabilities { }
    public class VideoCaptureState { }
}
