/*
 * Describes one shop item sold through the server: its ids, three reward lists, prices kept as
 * text, gem count, icons, name, description, style, quantity, tag and state. The rows are keyed by
 * server goods id and kept in a reference set read from the game ref-data bundle.
 */
using System; using System.Collections.Generic; using UnityEngine; using UnityEngine.UI;
using DG.Tweening;
using LitJson;
using Skeleton;
using FixedMathSharp;
using FixMath.NET;
using ICSharpCode.SharpZipLib.Zip;
using ICSharpCode.SharpZipLib.Core;
using FairyGUI;
using System.Timers;
using Entitas;
using FairyGUI.Utils;
using System.Security.Cryptography.X509Certificates;

[System.Serializable]
public class WCGServerGoodsRefObj: GarvaFen._IALBasicRefObj {
	public long server_goods_id = 0;
	public long game_goods_id = 0;
	/// <summary>
	/// The three reward lists start as null, not empty, so readers must check for null.
	/// </summary>
	public List<WCGCommonItemData> reward_list = null;
	public List<WCGCommonItemData> guildReward_list = null;
	public List<WCGCommonItemData> freeReward_list = null;
	/// <summary>
	/// The prices are strings and are never parsed here.
	/// </summary>
	public string show_price = null;
	public string recharge_price = null;
	public string rechargeUSPrice = null;
	public string recharge_price_percent = null;
	public int gem_count = 0;

	public WCGGTextureIndex icon = null;
	public SLGGame.WCGGSpriteIndex quality_icon = null;
	public string goods_name = null;
	public string goods_desc = null;
	//商店商品的样式
	public EWCGShopGoodsStyle goods_style_type;
	public int goods_num = 0;

	public int shop_tag_style_id = 0;
	public EWCGGoodsStateType goods_state_type;
	public WCGServerGoodsRefObj() {
	}

	/// <summary>
	/// The key is server_goods_id, so two rows that share game_goods_id stay separate.
	/// </summary>
	public long _refId{
		get{ return server_goods_id;}
	}
}

public class WCGSOServerGoodsRefSet : GarvaFen._TALSOBasicRefSet<WCGServerGoodsRefObj>{
    public WCGSOServerGoodsRefSet(){
	}
    /// <summary>
    /// The set is found in this bundle by objName "server_goods".
    /// </summary>
    static public string assetPath{
        get{ return "refdata/game_refdata.unity3d"; }
    }
    static public string objName{
        get{ return "server_goods"; }
	}
}
