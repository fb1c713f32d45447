using System.Collections.Generic;

namespace SLGBattle
{
	/// <summary>
	///     检查属性有关,客户端显示
	/// </summary>
	public class AttributeValue
	{
		/// <summary>
		///     属性类型
		/// </summary>
		public int attributeType;

		/// <summary>
		///     修改之后的值
		/// </summary>
		public float value;
	}

	/// <summary>
	///     检查属性有关,客户端显示
	/// </summary>
	public class CheckAttrValue
	{
		/// <summary>
		///     属性
		/// </summary>
		public List<AttributeValue> attrs = new List<AttributeValue>();

		/// <summary>
		///     消息对象Id
		/// </summary>
		public int actorId;
	}
}
