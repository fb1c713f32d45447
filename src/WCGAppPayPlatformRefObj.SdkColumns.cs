using System;
using GarvaFen;
using UnityEngine;
using XLua;
using fpmath;

/// <summary>
/// One row of the pay platform table, loaded through appPayPlatformMap in CYNOTORefCoreMgr. _refId
/// exposes id as the key.
/// </summary>
public partial class WCGAppPayPlatformRefObj : _IALBasicRefObj
{
    public long id;
    public EWCGPayPlatformType platform;
    public bool override_stores;
    public string sdkclass;
    public string confirmtext;
    public string test_product_pic;
    public bool need_callback;
    public string payplatform;
    public string giftscript;
    public bool get_appsflyer_debuguid;
    public string product_adjust_table;
    public string product_adjust_pic;
    public string quickpaypriority;
    public string des_win;
    public string fbCurrency;
}
