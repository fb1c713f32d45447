/*
 * Seven client type values, numbered 0 (NONE) to 6 in declaration order.
 */
using UnityEngine;
public enum EWCGLSGameClientType
{
	NONE,
	USER,
	USER_CHECK_CODE,
	VISITORS,
	CHEAT,
	USER_W_LIST,								
	USER_CHECK_CODE_W_LIST,
}
