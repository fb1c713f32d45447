/// <summary>
/// How the client logs in to the login server; sent as the handshake's clientType. Same numbers
/// as EWCGLSGameClientType: a saved uid with its login token is USER_CHECK_CODE (2).
/// </summary>
public enum EClientLSLoginType
{
	TOKEN_WITH_UUID = 2,
}
