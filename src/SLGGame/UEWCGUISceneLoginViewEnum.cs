/*
 * Login view states, implicitly numbered from DEFAULT 0 to LOGIN_FAIL 8.
 */
using UnityEngine;
namespace SLGGame
{
    public enum UEWCGUISceneLoginViewEnum
    {
        DEFAULT, //default
        ACCOUNT_SELECT,
        INPUT_ACCOUNT,
        LOGINING,
        SDK_INIT, //sdk初始化
        SDK_LOGIN, //sdk登录
        LOGINSUC,
        SDK_LOGIN_TEST, //测试sdk登录，验证sdk
        LOGIN_FAIL,
    }
}
