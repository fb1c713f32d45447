/// <summary>
/// How the client logs in to the game server; sent as the handshake's clientType.
/// NORMAL: with the check code the login server gave. WITH_RELOGIN_KEY: a silent reconnect.
/// </summary>
public enum EClientGSLoginType
{
	NORMAL,
	WITH_RELOGIN_KEY,
}
