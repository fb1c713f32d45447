/*
 * Turns colon-separated config strings into single-target condition objects, one class per
 * condition kind. Each class has a static read or readCond factory that splits the string, parses
 * the parts into private fields and exposes them through getters, with conditionType as the fixed
 * tag. Several kinds embed a nested condition group: they split with a part limit so the last part
 * keeps its own colons, and hand it to WCGSingleConditionGroupObj or WCGBothConditionGroupObj.
 * Most factories log and return null on bad input instead of throwing.
 */
using System.Collections.Generic;
using System;
using SLGGame.RefData;
using SLGGame.Config;
using static SLGBattle.Services;
 

public class WCGConditionActorId : _AWCGBasicSingleCondition
{
	private List<long> _m_lActorId = new List<long>();

	public override EWCGSingleConditionType conditionType 
	{
		get { return EWCGSingleConditionType.ACT_ID; }
	}

	/// <summary>
	/// Linear search over the parsed ids, so the cost grows with the list length; duplicates in the
	/// config are harmless.
	/// </summary>
	public bool isIdInRange(long _id){
		return _m_lActorId.IndexOf( _id ) != -1;
	}
	
	public static WCGConditionActorId readCond(String  _str )
	{
		WCGConditionActorId obj = new WCGConditionActorId();

		// Every part must be a long, so an empty string (which splits into one empty part) or any
		// non-numeric part makes the whole condition null.
		String[] args = _str.Split(':');
		try
		{
			for( int i =0; i <args.Length; ++i ){
				obj._m_lActorId.Add( long.Parse(args[i]));
			}
			
		}catch(Exception e )
		{
			Debug.LogError("条件配置错误 - actor_id example: enum:id:id... Error Str: " + _str + ";"+e.Message );
			return null;
		}
		return obj;
	}
}

public class WCGConditionActorSid : _AWCGBasicSingleCondition
{
	private List<long> _m_lActorSid = new List<long>();
	
	public override EWCGSingleConditionType conditionType 
	{
		get { return EWCGSingleConditionType.ACT_SID; }
	}
	
	/// <summary>
	/// Same linear membership test as isIdInRange, over the parsed sid list.
	/// </summary>
	public bool isSidInRange(long _id){
		return _m_lActorSid.IndexOf( _id ) != -1;
	}
	
	public static WCGConditionActorSid readCond(String  _str )
	{
		WCGConditionActorSid obj = new WCGConditionActorSid();
		
		String[] args = _str.Split(':');
		try
		{
			for( int i =0; i <args.Length; ++i ){
				obj._m_lActorSid.Add( long.Parse(args[i]));
			}
			
		}catch(Exception e )
		{
			Debug.LogError("条件配置错误 - actor_sid example: enum:sid:sid... Error Str: " + _str + ";"+e.Message );
			return null;
		}
		return obj;
	}
}

public class WCGConditionActorType : _AWCGBasicSingleCondition
{
	/// <summary>
	/// Bit mask in which each configured EnumActorType sets the bit at its numeric value.
	/// </summary>
	private int _m_lActorType;

	public int ActorType
	{
		get{ return _m_lActorType; }
	}
	
	public override EWCGSingleConditionType conditionType 
	{
		get { return EWCGSingleConditionType.ACT_TYPE; }
	}
	
	public static WCGConditionActorType readCond(String _str)
	{
		WCGConditionActorType obj = new WCGConditionActorType();

		String[] args = _str.Split(':');
		try
		{
			for( int i =0; i <args.Length; ++i ){
				EnumActorType eActorType = (EnumActorType)System.Enum.Parse(typeof(EnumActorType), args[i], true);
				// For example, types with values 0 and 2 give 1 | 4 = 5; repeating a type changes
				// nothing. C# masks an int shift count to its low five bits, so only values 0 to
				// 31 map to distinct bits.
				obj._m_lActorType |= 1 << (int)eActorType;
			}
			
		}catch(Exception e )
		{
			Debug.LogError("条件配置错误 - actor_type example: enum:target:actor_type... Error Str: " + _str + ";" + e.Message);
			return null;
		}
		return obj;
	}
}

public class WCGConditionAIValueRange : _AWCGBasicSingleCondition
{
	private int 				_m_iIndex;
	private WCGIntRange 		_m_CountRange;

	public int Index
	{
		get{ return _m_iIndex; }
	}

	public WCGIntRange Range
	{
		get{ return _m_CountRange; }
	}
	
	public override EWCGSingleConditionType conditionType 
	{
		get { return EWCGSingleConditionType.AI_V_RNG; }
	}

	public static WCGConditionAIValueRange read(String _infoStr)
	{
		WCGConditionAIValueRange obj = new WCGConditionAIValueRange();

		// Expected parts are index, min and max; anything past the third part is ignored.
		String[] args = _infoStr.Split(':');
		if (args.Length  < 3){
			Debug.LogError("ai ai_value_range:idx:min:max 配置错误，_infoStr：" + _infoStr );
			return null;
		}
		try
		{
			obj._m_iIndex			= int.Parse(args[0]);
			// The two bound strings go to WCGIntRange as they are; if its constructor throws, the
			// catch below returns null.
			obj._m_CountRange		= new WCGIntRange( args[1],args[2] );
			
			return obj;
		}catch(Exception)
		{
			Debug.LogError("ai ai_value_range:idx:min:max 配置错误，_infoStr：" + _infoStr );
			return null;
		}
	}
}

public class WCGConditionBuffMax : _AWCGBasicSingleCondition
{
	private long _m_lBuffID;
	
	public long BuffID
	{
		get{ return _m_lBuffID; }
	}
	
	public override EWCGSingleConditionType conditionType 
	{
		get { return EWCGSingleConditionType.BUF_STK; }
	}
	
	public static WCGConditionBuffMax readCond(String _str)
	{
		WCGConditionBuffMax obj = new WCGConditionBuffMax();
		
		try
		{
			// The whole string is parsed as one long with no splitting, so any text containing a
			// colon fails and returns null.
			obj._m_lBuffID = long.Parse(_str);
			return obj;
		}catch(Exception)
		{
			Debug.LogError("条件配置错误 - actor_type example: enum:actor_type... Error Str: " + _str);
			return null;
		}
	}
} 

public class WCGConditionBuffStack : _AWCGBasicSingleCondition
{
	private long _m_lBuffID;
	private WCGIntRange _m_iRangeStack;

	public long BuffID
	{
		get{ return _m_lBuffID; }
	}
	
	public WCGIntRange RangeStack
	{
		get{ return _m_iRangeStack; }
	}
	
	public override EWCGSingleConditionType conditionType 
	{
		get { return EWCGSingleConditionType.BUF_STK; }
	}

	public static WCGConditionBuffStack readCond(String  _str )
	{
		WCGConditionBuffStack obj = new WCGConditionBuffStack();
		
		String[] args = _str.Split(':');
		// Needs buff id, min and max; fewer than three parts is rejected before parsing.
		if (args.Length  < 3){
			Debug.LogError("条件配置错误 - buf_stack example: enum:buffId:min:max... Error Str: " + _str );
			return null;
		}
		try
		{
			obj._m_lBuffID 		= long.Parse(args[0]);
			obj._m_iRangeStack 	= new WCGIntRange( args[1],args[2] );

		}catch(Exception)
		{
			Debug.LogError("条件配置错误 - actor_type example: enum:actor_type... Error Str: " + _str );
			return null;
		}
		return obj;
	}
} 

 
public class WCGConditionBuffTypeMax : _AWCGBasicSingleCondition
{
	private long _m_lTypeID;
	
	public long TypeID
	{
		get{ return _m_lTypeID; }
	}
	
	public override EWCGSingleConditionType conditionType 
	{
		get { return EWCGSingleConditionType.BUF_T_STK; }
	}
	
	public static WCGConditionBuffTypeMax readCond(String _str)
	{
		WCGConditionBuffTypeMax obj = new WCGConditionBuffTypeMax();
		
		try
		{
			// As in WCGConditionBuffMax, the entire string must be a single long.
			obj._m_lTypeID = long.Parse(_str);
			return obj;
		}catch(Exception)
		{
			Debug.LogError("条件配置错误 - buf_t_stk example: enum:typeid:min:max... Error Str: " + _str);
			return null;
		}
	}
} 

public class WCGConditionBuffTypeStack : _AWCGBasicSingleCondition
{
	private long _m_lTypeID;
	private WCGIntRange _m_iRangeStack;
	
	public long TypeID
	{
		get{ return _m_lTypeID; }
	}
	
	public WCGIntRange RangeStack
	{
		get{ return _m_iRangeStack; }
	}
	
	public override EWCGSingleConditionType conditionType 
	{
		get { return EWCGSingleConditionType.BUF_T_STK; }
	}
	
	public static WCGConditionBuffTypeStack readCond(String  _str )
	{
		WCGConditionBuffTypeStack obj = new WCGConditionBuffTypeStack();
		
		String[] args = _str.Split(':');
		// Parts are type id, min and max, in that order.
		if (args.Length  < 3){
			Debug.LogError("条件配置错误 - buf_t_stk example: enum:typeid:min:max... Error Str: " + _str );
			return null;
		}
		try
		{
			obj._m_lTypeID 			= long.Parse(args[0]);
			obj._m_iRangeStack 		= new WCGIntRange( args[1],args[2] );
			
		}catch(Exception)
		{
			Debug.LogError("条件配置错误 - buf_t_stk example: enum:typeid:min:max... Error Str: " + _str );
			return null;
		}
		return obj;
	}
} 


public class WCGConditionOwnerCond : _AWCGBasicSingleCondition
{
	private WCGSingleConditionGroupObj		_m_aConidtionGroupObj;
	
	public WCGSingleConditionGroupObj conditionGroupObj
	{
		get{ return _m_aConidtionGroupObj; }
	}
	
	public override EWCGSingleConditionType conditionType 
	{
		get { return EWCGSingleConditionType.OWNER_S_COND; }
	}
	
	public static WCGConditionOwnerCond readCond(String  _str )
	{
		WCGConditionOwnerCond obj = new WCGConditionOwnerCond();
		
		// There is no try here, so an exception from readConditionGroupList reaches the caller
		// instead of becoming null; the empty string is passed as its message argument.
		obj._m_aConidtionGroupObj = WCGSingleConditionGroupObj.readConditionGroupList(_str, string.Empty);
		
		return obj;
	}
} 

public class WCGConditionPreBuildingCondition : _AWCGBasicSingleCondition
{
	private WCGIntRange						_m_rCountRange;
	private WCGSingleConditionGroupObj		_m_lConditionList;

	public WCGIntRange CountRange
	{
		get{ return _m_rCountRange; }
	}

	public WCGSingleConditionGroupObj ConditionList
	{
		get{ return _m_lConditionList; }
	}
	
	public override EWCGSingleConditionType conditionType 
	{
		get { return EWCGSingleConditionType.PRE_BUILD_CND; }
	}
	
	public static WCGConditionPreBuildingCondition read( String _infoStr )
	{
		WCGConditionPreBuildingCondition obj = new WCGConditionPreBuildingCondition();
		
		// A limit of three keeps everything after the second colon in args[2]; for example,
		// "1:3:a:b" gives "1", "3" and "a:b", so the nested condition string stays whole.
		String[] args = _infoStr.Split(new char[]{':'},3);
		
		try
		{
			// A string with no colon has no args[1]; the index error is caught below and the
			// result is null.
			obj._m_rCountRange 		= new WCGIntRange( args[0], args[1] );

			// The nested condition list is optional; without it, ConditionList stays null.
			if( args.Length > 2 )
			{
				String curLog = "PRE_BUILD_CND 内置条件配置错误: " + args[2];
				obj._m_lConditionList = WCGSingleConditionGroupObj.readConditionGroupList( args[2], curLog );
			}
			return obj;
		}catch(Exception)
		{
			Debug.LogError("条件配置错误 - PRE_BUILD_CND example: enum:range(:condition) Error Str: " + _infoStr );
			return null;
		}
	}
}
 
public class WCGConditionProRange : _AWCGBasicSingleCondition
{
	// 当前判断属性的类型
	private EnumAttribute _m_ePropertyType;
	
	// 符合数值范围
	private WCGFloatRange _m_rPropertyRange;
	
	/// <summary>
	/// Protected, so outside code gets instances only through readCond; the defaults None and null
	/// hold until parsing assigns them.
	/// </summary>
	protected WCGConditionProRange()
	{
		_m_ePropertyType 	= EnumAttribute.None;
 		_m_rPropertyRange 	= null;
	}

	// 当前判断属性的类型
	public EnumAttribute PropertyType
	{
		get{ return _m_ePropertyType; }
	}

	// 符合数值范围
	public WCGFloatRange PropertyRange
	{
		get{ return _m_rPropertyRange; }
	}

	public override EWCGSingleConditionType conditionType 
	{
		get { return EWCGSingleConditionType.P_RNG; }
	}

	public static WCGConditionProRange readCond(String  _str )
	{
		WCGConditionProRange obj = new WCGConditionProRange();

		// Expected parts are attribute name, min and max; the attribute name is matched
		// case-insensitively.
		String[] args = _str.Split(':');
		if (args.Length  < 3){
			Debug.LogError("条件配置错误 - Pro_Range example: enum:property:min:max Error Str: " + _str );
			return null;
		}
		try
		{
			obj._m_ePropertyType 		= (EnumAttribute)System.Enum.Parse(typeof(EnumAttribute),args[0],true);
			obj._m_rPropertyRange 		= new WCGFloatRange( args[1],args[2] );
		}catch(Exception)
		{
			Debug.LogError("条件配置错误 - Pro_Range example: enum:property:min:max Error Str: " + _str );
			return null;
		}

		return obj;
	}
}

public class WCGConditionRange : _AWCGBasicSingleCondition
{
	private int		 			_m_iRange;
	private int					_m_eRelationType;
	private int					_m_iMoveType;

	public int Range
	{
		get{ return _m_iRange; }
	}

	public int RelationType
	{
		get{ return _m_eRelationType; }
	}
	
	public int MoveType
	{
		get{ return _m_iMoveType; }
	}

	public override EWCGSingleConditionType conditionType 
	{
		get { return EWCGSingleConditionType.RANGE; }
	}

	public static WCGConditionRange read(String _infoStr )
	{
		WCGConditionRange obj = new WCGConditionRange();

		// Parts are range, relation, then one or more move-type parts.
		String[] args = _infoStr.Split(':');
		if (args.Length  < 3){
			Debug.LogError("条件配置错误 - Range_Enemy example: enum:range::enemy_type Error Str: " + _infoStr );
			return null;
		}
		try
		{
			obj._m_iRange 			= int.Parse(args[0]);
			// The relation part is turned into an int bit value by
			// WCGResCommon.readRelationBitValue.
			obj._m_eRelationType	= WCGResCommon.readRelationBitValue(args[1]);
			// readMoveTypeBitValue receives the whole array together with the start index 2,
			// rather than a single part.
			obj._m_iMoveType		= WCGResCommon.readMoveTypeBitValue( args,2 );
			
			return obj;
		}catch(Exception)
		{
			Debug.LogError("条件配置错误 - Range_Enemy example: enum:range:enemy_type Error Str: " + _infoStr );
			return null;
		}
	}
}

public class WCGConditionRangeAll : _AWCGBasicSingleCondition
{	
	private int 				_m_iRange;
	private int					_m_eRelationType;
	private int					_m_iMoveType;
	
	public int Range
	{
		get{ return _m_iRange; }
	}
	
	public int RelationType
	{
		get{ return _m_eRelationType; }
	}
	
	public int MoveType
	{
		get{ return _m_iMoveType; }
	}
	
	public override EWCGSingleConditionType conditionType 
	{
		get { return EWCGSingleConditionType.RALL; }
	}
	
	public static WCGConditionRangeAll read(String _infoStr )
	{
		WCGConditionRangeAll obj = new WCGConditionRangeAll();
		
		String[] args = _infoStr.Split(':');
		if (args.Length  < 3){
			Debug.LogError("条件配置错误 - range example: enum:range::enemy_type Error Str: " + _infoStr );
			return null;
		}
		try
		{
			// Parsed the same way as WCGConditionRange: an integer range, a relation bit value,
			// and a move-type value read from index 2 on.
			obj._m_iRange 			= int.Parse(args[0]);
			obj._m_eRelationType	= WCGResCommon.readRelationBitValue(args[1]);
			obj._m_iMoveType		= WCGResCommon.readMoveTypeBitValue( args,2 );
			
			return obj;
		}catch(Exception)
		{
			Debug.LogError("条件配置错误 - range example: enum:range:enemy_type Error Str: " + _infoStr );
			return null;
		}
	}
}

public class WCGConditionRangeAllCondition : _AWCGBasicSingleCondition
{	
	private int 				_m_iRange;
	private int					_m_eRelationType;
	private WCGBothConditionGroupObj		_m_lConditionList;
	
	public int Range
	{
		get{ return _m_iRange; }
	}
	
	public int RelationType
	{
		get{ return _m_eRelationType; }
	}
	
	public WCGBothConditionGroupObj ConditionList
	{
		get{ return _m_lConditionList; }
	}
	
	public override EWCGSingleConditionType conditionType 
	{
		get { return EWCGSingleConditionType.RALL_D_COND; }
	}
	
	public static WCGConditionRangeAllCondition read(String _infoStr )
	{
		WCGConditionRangeAllCondition obj = new WCGConditionRangeAllCondition();
		
		// The limit of three keeps the nested both-side condition string, including its colons, in
		// args[2].
		String[] args = _infoStr.Split(new char[]{':'},3);
		try
		{
			obj._m_iRange		= int.Parse(args[0]);
			obj._m_eRelationType 	= WCGResCommon.readRelationBitValue(args[1]);
			
			if( args.Length > 2 )
			{
				// The both-side group reader takes only the string, with no message argument.
				obj._m_lConditionList = WCGBothConditionGroupObj.readConditionGroupList( args[2] );
			}
			return obj;
		}catch(Exception)
		{
			Debug.LogError("条件配置错误 - RANGE_COND example: enum:range:enemy_type:conditionStr Error Str: " + _infoStr );
			return null;
		}
	}
}

/// <summary>
/// It has no access modifier, so it is internal to its assembly, unlike most classes here.
/// </summary>
class WCGConditionRangeAllConditionS : _AWCGBasicSingleCondition
{	
	private int 							_m_iRange;
	private int								_m_eRelationType;
	private WCGSingleConditionGroupObj		_m_lConditionList;
	
	public int Range
	{
		get{ return _m_iRange; }
	}
	
	public int RelationType
	{
		get{ return _m_eRelationType; }
	}
	
	public WCGSingleConditionGroupObj ConditionList
	{
		get{ return _m_lConditionList; }
	}
	
	public override EWCGSingleConditionType conditionType 
	{
		get { return EWCGSingleConditionType.RALL_S_COND; }
	}
	
	public static WCGConditionRangeAllConditionS read( String _infoStr )
	{
		WCGConditionRangeAllConditionS obj = new WCGConditionRangeAllConditionS();
		
		String[] args = _infoStr.Split(new char[]{':'},3);
		try
		{
			obj._m_iRange		= int.Parse(args[0]);
			obj._m_eRelationType 	= WCGResCommon.readRelationBitValue(args[1]);
			
			if( args.Length > 2 )
			{
				String curLog = "RNG_S_COND 内置条件配置错误: " + args[2];
				// The message passed to the nested reader includes the nested text itself.
				obj._m_lConditionList 	= WCGSingleConditionGroupObj.readConditionGroupList( args[2], curLog );
			}
			return obj;
		}catch( Exception ex )
		{
			// The exception is logged before the config message, so both the cause and the full
			// input string appear.
			Debug.LogException( ex );
			Debug.LogError("条件配置错误 - RNE_S_COND example: enum:range:enemy_type:conditionStr Error Str: " + _infoStr );
			return null;
		}
	}
}

public class WCGConditionRangeAllNumber : _AWCGBasicSingleCondition
{	
	private int 						_m_iRange;
	private int							_m_eRelationType;
	private WCGIntRange					_m_rCountRange;
	private WCGBothConditionGroupObj	_m_lConditionList;
	
	public int Range
	{
		get{ return _m_iRange; }
	}
	
	public int RelationType
	{
		get{ return _m_eRelationType; }
	}

	public WCGIntRange CountRange
	{
		get{ return _m_rCountRange; }
	}
	
	public WCGBothConditionGroupObj CondtionList
	{
		get{ return _m_lConditionList; }
	}
	
	public override EWCGSingleConditionType conditionType 
	{
		get { return EWCGSingleConditionType.RALL_NUM_D_COND; }
	}
	
	public static WCGConditionRangeAllNumber read(String _infoStr )
	{
		WCGConditionRangeAllNumber obj = new WCGConditionRangeAllNumber();
		
		// A limit of five yields range, relation, min, max and an optional fifth part holding the
		// rest; for example, "3:r:1:2:a:b" gives args[4] = "a:b".
		String[] args = _infoStr.Split(new char[]{':'},5);
		try
		{
			obj._m_iRange				= int.Parse(args[0]);
			obj._m_eRelationType 		= WCGResCommon.readRelationBitValue(args[1]);
			// Parsing min and max needs at least four parts; with fewer, the index error is caught
			// and the result is null.
			obj._m_rCountRange			= new WCGIntRange(args[2],args[3]);
			
			if( args.Length > 4 )
			{
				// A both-side group is read only when a fifth part exists; otherwise CondtionList
				// stays null.
				obj._m_lConditionList = WCGBothConditionGroupObj.readConditionGroupList( args[4] );
			}
			return obj;
		}catch( Exception ex )
		{
			Debug.LogException( ex );
			Debug.LogError("条件配置错误 - Range_Enemy example: enum:range:enemy_type Error Str: " + _infoStr );
			return null;
		}
	}
}

public class WCGConditionRangeAllNumberS : _AWCGBasicSingleCondition
{	
	private int 							_m_iRange;
	private int								_m_eRelationType;
	private WCGIntRange						_m_rCountRange;
	private WCGSingleConditionGroupObj		_m_lConditionList;
	
	public int Range
	{
		get{ return _m_iRange; }
	}
	
	public int RelationType
	{
		get{ return _m_eRelationType; }
	}
	
	public WCGIntRange CountRange
	{
		get{ return _m_rCountRange; }
	}
	
	public WCGSingleConditionGroupObj ConditionList
	{
		get{ return _m_lConditionList; }
	}
	
	public override EWCGSingleConditionType conditionType 
	{
		get { return EWCGSingleConditionType.RALL_NUM_S_COND; }
	}
	
	public static WCGConditionRangeAllNumberS read(String _infoStr )
	{
		WCGConditionRangeAllNumberS obj = new WCGConditionRangeAllNumberS();
		
		// Same five-part layout as WCGConditionRangeAllNumber, except the tail is read as a
		// single-side group.
		String[] args = _infoStr.Split(new char[]{':'},5);
		try
		{
			obj._m_iRange				= int.Parse(args[0]);
			obj._m_eRelationType 		= WCGResCommon.readRelationBitValue(args[1]);
			obj._m_rCountRange			= new WCGIntRange(args[2],args[3]);
			
			if( args.Length > 4 )
			{
				String curLog = "RNG_NUM_S_COND 内置条件配置错误: " + args[4];
				obj._m_lConditionList 	= WCGSingleConditionGroupObj.readConditionGroupList( args[4], curLog );
			}
			return obj;
		}catch(Exception)
		{
			Debug.LogError("条件配置错误 - RNG_NUM_S_COND example: enum:range:enemy_type Error Str: " + _infoStr );
			return null;
		}
	}
}

public class WCGConditionRangeCondition : _AWCGBasicSingleCondition
{
	private int 							_m_iRange;
	private int								_m_eRelationType;
	private WCGBothConditionGroupObj		_m_lConditionList;
	
	public int Range
	{
		get{ return _m_iRange; }
	}
	
	public int RelationType
	{
		get{ return _m_eRelationType; }
	}
	
	public WCGBothConditionGroupObj ConditionList
	{
		get{ return _m_lConditionList; }
	}
	
	public override EWCGSingleConditionType conditionType 
	{
		get { return EWCGSingleConditionType.RNG_D_COND; }
	}
	
	public static WCGConditionRangeCondition read( String _infoStr )
	{
		WCGConditionRangeCondition obj = new WCGConditionRangeCondition();
		
		// Same three-part layout as WCGConditionRangeAllCondition: range, relation, and an
		// optional nested both-side string.
		String[] args = _infoStr.Split(new char[]{':'},3);
		try
		{
			obj._m_iRange		= int.Parse(args[0]);
			obj._m_eRelationType 	= WCGResCommon.readRelationBitValue(args[1]);

			if( args.Length > 2 )
			{
				obj._m_lConditionList 	= WCGBothConditionGroupObj.readConditionGroupList( args[2] );
			}
			return obj;
		}catch(Exception)
		{
			Debug.LogError("条件配置错误 - RANGE_COND example: enum:range:enemy_type:conditionStr Error Str: " + _infoStr );
			return null;
		}
	}
}

class WCGConditionRangeConditionS : _AWCGBasicSingleCondition
{	
	private int 							_m_iRange;
	private int								_m_eRelationType;
	private WCGSingleConditionGroupObj		_m_lConditionList;
	
	public int Range
	{
		get{ return _m_iRange; }
	}
	
	public int RelationType
	{
		get{ return _m_eRelationType; }
	}
	
	public WCGSingleConditionGroupObj ConditionList
	{
		get{ return _m_lConditionList; }
	}
	
	public override EWCGSingleConditionType conditionType 
	{
		get { return EWCGSingleConditionType.RNG_S_COND; }
	}
	
	public static WCGConditionRangeConditionS read( String _infoStr )
	{
		WCGConditionRangeConditionS obj = new WCGConditionRangeConditionS();
		
		// The third part, if present, keeps its colons and becomes a nested single-side group.
		String[] args = _infoStr.Split(new char[]{':'},3);
		try
		{
			obj._m_iRange		= int.Parse(args[0]);
			obj._m_eRelationType 	= WCGResCommon.readRelationBitValue(args[1]);
			
			if( args.Length > 2 )
			{
				String curLog = "RNG_S_COND 内置条件配置错误: " + args[2];
				obj._m_lConditionList 	= WCGSingleConditionGroupObj.readConditionGroupList( args[2], curLog );
			}
			return obj;
		}catch( Exception ex )
		{
			Debug.LogException( ex );
			Debug.LogError("条件配置错误 - RNE_S_COND example: enum:range:enemy_type:conditionStr Error Str: " + _infoStr );
			return null;
		}
	}
}

public class WCGConditionRangeFighting : _AWCGBasicSingleCondition
{
	private int		 		_m_iRange;
	private int				_m_iEnableValue; // 就是说,只有当这个参数为1时，这个条件才有效果

	/// <summary>
	/// The default of 1 stays in place when the config gives only the range.
	/// </summary>
	protected WCGConditionRangeFighting()
	{
		_m_iEnableValue			= 1;
	}
	
	public int Range
	{
		get{ return _m_iRange; }
	}
	
	public int EnableValue
	{
		get{ return _m_iEnableValue; }
	}
	
	public override EWCGSingleConditionType conditionType 
	{
		get { return EWCGSingleConditionType.RNG_FT; }
	}
	
	public static WCGConditionRangeFighting readCond(String _infoStr )
	{
		WCGConditionRangeFighting obj = new WCGConditionRangeFighting();
		
		// Unlike the other range readers, there is no split limit here, so parts after the second
		// are ignored.
		String[] args = _infoStr.Split(new char[]{':'});

		try
		{
			obj._m_iRange 			= int.Parse(args[0]);
			if( args.Length > 1 ){
				// A non-numeric second part throws, and the catch returns null rather than keeping
				// the default.
				obj._m_iEnableValue	= int.Parse(args[1]);
			}
			
			return obj;
		}catch(Exception)
		{
			Debug.LogError("条件配置错误 - RNG_EMY_GRP example: enum:range:count_range Error Str: " + _infoStr );
			return null;
		}
	}
}

public class WCGConditionRangeNumber : _AWCGBasicSingleCondition
{	
	private int 						_m_iRange;
	private int							_m_eRelationType;
	private WCGIntRange					_m_rCountRange;
	private WCGBothConditionGroupObj	_m_lConditionList;
	
	public int Range
	{
		get{ return _m_iRange; }
	}
	
	public int RelationType
	{
		get{ return _m_eRelationType; }
	}
	
	public WCGIntRange CountRange
	{
		get{ return _m_rCountRange; }
	}
	
	public WCGBothConditionGroupObj CondtionList
	{
		get{ return _m_lConditionList; }
	}
	
	public override EWCGSingleConditionType conditionType 
	{
		get { return EWCGSingleConditionType.RNG_NUM_D_COND; }
	}
	
	public static WCGConditionRangeNumber read(String _infoStr )
	{
		WCGConditionRangeNumber obj = new WCGConditionRangeNumber();
		
		// Five-part layout: range, relation, min count, max count, then an optional both-side
		// condition string with its colons kept.
		String[] args = _infoStr.Split(new char[]{':'},5);
		try
		{
			obj._m_iRange				= int.Parse(args[0]);
			obj._m_eRelationType 		= WCGResCommon.readRelationBitValue(args[1]);
			obj._m_rCountRange			= new WCGIntRange(args[2],args[3]);
			
			if( args.Length > 4 )
			{
				// Without a fifth part, CondtionList stays null.
				obj._m_lConditionList = WCGBothConditionGroupObj.readConditionGroupList( args[4] );
			}
			return obj;
		}catch( Exception ex )
		{
			Debug.LogException( ex );
			Debug.LogError("条件配置错误 - Range_Enemy example: enum:range:enemy_type Error Str: " + _infoStr );
			return null;
		}
	}
}

public class WCGConditionRangeNumberS : _AWCGBasicSingleCondition
{	
	private int 							_m_iRange;
	private int								_m_eRelationType;
	private WCGIntRange						_m_rCountRange;
	private WCGSingleConditionGroupObj		_m_lConditionList;
	
	public int Range
	{
		get{ return _m_iRange; }
	}
	
	public int RelationType
	{
		get{ return _m_eRelationType; }
	}
	
	public WCGIntRange CountRange
	{
		get{ return _m_rCountRange; }
	}
	
	public WCGSingleConditionGroupObj ConditionList
	{
		get{ return _m_lConditionList; }
	}
	
	public override EWCGSingleConditionType conditionType 
	{
		get { return EWCGSingleConditionType.RNG_NUM_S_COND; }
	}
	
	public static WCGConditionRangeNumberS read(String _infoStr )
	{
		WCGConditionRangeNumberS obj = new WCGConditionRangeNumberS();
		
		// Same layout as WCGConditionRangeNumber, but the tail is parsed as a single-side group
		// with its own message string.
		String[] args = _infoStr.Split(new char[]{':'},5);
		try
		{
			obj._m_iRange				= int.Parse(args[0]);
			obj._m_eRelationType 		= WCGResCommon.readRelationBitValue(args[1]);
			obj._m_rCountRange			= new WCGIntRange(args[2],args[3]);
			
			if( args.Length > 4 )
			{
				String curLog = "RNG_NUM_S_COND 内置条件配置错误: " + args[4];
				obj._m_lConditionList = WCGSingleConditionGroupObj.readConditionGroupList( args[4], curLog );
			}
			return obj;
		}catch(Exception )
		{
			Debug.LogError("条件配置错误 - RNG_NUM_S_COND example: enum:range:enemy_type Error Str: " + _infoStr );
			return null;
		}
	}
}
