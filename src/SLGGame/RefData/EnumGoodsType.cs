using UnityEngine;

namespace SLGGame.RefData
{
	/// <summary>
	/// Stored as sbyte. Zero is None, so a default value belongs to no gift-pack group.
	/// </summary>
	public enum EnumGoodsType : sbyte
	{
		None = 0,
		Recommend = 1, // 推荐礼包
		Resources = 2, // 资源包
		Accelerate = 3, // 加速包
		Warfare = 4, // 征战礼包
		Other = 5, // 其它礼包
	}
}
