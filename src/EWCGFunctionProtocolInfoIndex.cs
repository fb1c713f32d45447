/// <summary>
/// Sub ids under main id 5 (FUNCTION); each value is the number its 005_xxx request and return carry.
/// </summary>
public enum EWCGFunctionProtocolInfoIndex {
	REQ_RE_START_GAME = 2,
	REQ_PERMESSIONS = 3,
	REQ_SHOW_MSG_CALL_BACK = 5,
	REQ_STORAGE_SIZE = 7
}
