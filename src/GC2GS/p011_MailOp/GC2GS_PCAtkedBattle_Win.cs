using System;
using ALBasicProtocolPack;
namespace GC2GS.p011_MailOp
{
/// <summary>
/// Mail content for a battle won against an attacker: target coordinates, attacker and defender
/// details, prosperity figures, feats and battle data. Field order here is the wire order used by
/// ReadUnzipBuf and PutUnzipBuf.
/// </summary>
public class GC2GS_PCAtkedBattle_Win_Content : _IALProtocolStructure
{
    // 座标
	private int targetX;
	private int targetY;
    //　攻击方
	private int atkIcon;
	private string atkName;
	private int atkLvl;
	private int atkVipLvl;
	private string atkGuildCode;
	private string atkGuildName;
    //　防御方
	private int defIcon;
	private string defName;
	private int defLvl;
	private int defVipLvl;
	private string defGuildCode;
	private string defGuildName;
	private float remnantProsperity;
	private float comsumeProsperity;
	private int feats;									//	--荣誉值
	/// <summary>
	/// Only field that may be null. GetBufSize counts null as zero payload bytes.
	/// </summary>
	private byte[] battleOutline;						//	--战报文案
	private long battleDetailsId;						//	--战报编号
	/// <summary>
	/// Strings start empty, not null, so the size sums and putString see a value before any setter
	/// runs.
	/// </summary>
	public GC2GS_PCAtkedBattle_Win_Content()
	{
		targetX = 0;
		targetY = 0;
		atkIcon = 0;
		atkName = string.Empty;
		atkLvl = 0;
		atkVipLvl = 0;
		atkGuildCode = string.Empty;
		atkGuildName = string.Empty;
		defIcon = 0;
		defName = string.Empty;
		defLvl = 0;
		defVipLvl = 0;
		defGuildCode = string.Empty;
		defGuildName = string.Empty;
		remnantProsperity = 0.0f;
		comsumeProsperity = 0.0f;
		feats = 0;
		battleOutline = null;
		battleDetailsId = 0;
	}
	/// <summary>
	/// Main and sub order are both 0. They are the two header bytes that makeFullPackage writes
	/// before the fields.
	/// </summary>
	public byte getMainOrder()
	{
		return 0;
	}
	public byte getSubOrder()
	{
		return 0;
	}
	/**
	 * 座标-X child of targetLand
	 */
	public int getTargetX()
	{
		return this.targetX;
	}
	/**
	 * 座标-X child of targetLand
	 */
	public void setTargetX(int _targetX)
	{
		this.targetX = _targetX;
	}
	/**
	 * 座标-Y child of targetLand
	 */
	public int getTargetY()
	{
		return this.targetY;
	}
	/**
	 * 座标-Y child of targetLand
	 */
	public void setTargetY(int _targetY)
	{
		this.targetY = _targetY;
	}
	/**
	 * 攻击方头像子节点 child of attacker
	 */
	public int getAtkIcon()
	{
		return this.atkIcon;
	}
	/**
	 * 攻击方头像子节点 child of attacker
	 */
	public void setAtkIcon(int _atkIcon)
	{
		this.atkIcon = _atkIcon;
	}
	/**
	 * 攻击方名称子节点 child of attacker
	 */
	public string getAtkName()
	{
		return this.atkName;
	}
	/**
	 * 攻击方名称子节点 child of attacker
	 */
	public void setAtkName(string _atkName)
	{
		this.atkName = _atkName;
	}
	/**
	 * 攻击方等级 child of attacker
	 */
	public int getAtkLvl()
	{
		return this.atkLvl;
	}
	/**
	 * 攻击方等级 child of attacker
	 */
	public void setAtkLvl(int _atkLvl)
	{
		this.atkLvl = _atkLvl;
	}
	/**
	 * 攻击方VIP等级 child of attacker
	 */
	public int getAtkVipLvl()
	{
		return this.atkVipLvl;
	}
	/**
	 * 攻击方VIP等级 child of attacker
	 */
	public void setAtkVipLvl(int _atkVipLvl)
	{
		this.atkVipLvl = _atkVipLvl;
	}
	/**
	 * 攻击方公会编号子节点 child of attacker
	 */
	public string getAtkGuildCode()
	{
		return this.atkGuildCode;
	}
	/**
	 * 攻击方公会编号子节点 child of attacker
	 */
	public void setAtkGuildCode(string _atkGuildCode)
	{
		this.atkGuildCode = _atkGuildCode;
	}
	/**
	 * 攻击方公会名子节点 child of attacker
	 */
	public string getAtkGuildName()
	{
		return this.atkGuildName;
	}
	/**
	 * 攻击方公会名子节点 child of attacker
	 */
	public void setAtkGuildName(string _atkGuildName)
	{
		this.atkGuildName = _atkGuildName;
	}
	/**
	 * 防御方头像子节点 child of defencer
	 */
	public int getDefIcon()
	{
		return this.defIcon;
	}
	/**
	 * 防御方头像子节点 child of defencer
	 */
	public void setDefIcon(int _defIcon)
	{
		this.defIcon = _defIcon;
	}
	/**
	 * 防御方名称子节点 child of defencer
	 */
	public string getDefName()
	{
		return this.defName;
	}
	/**
	 * 防御方名称子节点 child of defencer
	 */
	public void setDefName(string _defName)
	{
		this.defName = _defName;
	}
	/**
	 * 防御方等级 child of defencer
	 */
	public int getDefLvl()
	{
		return this.defLvl;
	}
	/**
	 * 防御方等级 child of defencer
	 */
	public void setDefLvl(int _defLvl)
	{
		this.defLvl = _defLvl;
	}
	/**
	 * 防御方VIP等级 child of defencer
	 */
	public int getDefVipLvl()
	{
		return this.defVipLvl;
	}
	/**
	 * 防御方VIP等级 child of defencer
	 */
	public void setDefVipLvl(int _defVipLvl)
	{
		this.defVipLvl = _defVipLvl;
	}
	/**
	 * 防御方公会编号子节点 child of defencer
	 */
	public string getDefGuildCode()
	{
		return this.defGuildCode;
	}
	/**
	 * 防御方公会编号子节点 child of defencer
	 */
	public void setDefGuildCode(string _defGuildCode)
	{
		this.defGuildCode = _defGuildCode;
	}
	/**
	 * 防御方公会名子节点 child of defencer
	 */
	public string getDefGuildName()
	{
		return this.defGuildName;
	}
	/**
	 * 防御方公会名子节点 child of defencer
	 */
	public void setDefGuildName(string _defGuildName)
	{
		this.defGuildName = _defGuildName;
	}
	public float getRemnantProsperity()
	{
		return this.remnantProsperity;
	}
	public void setRemnantProsperity(float _remnantProsperity)
	{
		this.remnantProsperity = _remnantProsperity;
	}
	public float getComsumeProsperity()
	{
		return this.comsumeProsperity;
	}
	public void setComsumeProsperity(float _comsumeProsperity)
	{
		this.comsumeProsperity = _comsumeProsperity;
	}
	/**
	 * 荣誉值
	 */
	public int getFeats()
	{
		return this.feats;
	}
	/**
	 * 荣誉值
	 */
	public void setFeats(int _feats)
	{
		this.feats = _feats;
	}
	/**
	 * 战报文案
	 */
	public byte[] getBattleOutline()
	{
		return this.battleOutline;
	}
	/**
	 * 战报文案
	 */
	public void setBattleOutline(byte[] _battleOutline)
	{
		this.battleOutline = _battleOutline;
	}
	/**
	 * 战报编号
	 */
	public long getBattleDetailsId()
	{
		return this.battleDetailsId;
	}
	/**
	 * 战报编号
	 */
	public void setBattleDetailsId(long _battleDetailsId)
	{
		this.battleDetailsId = _battleDetailsId;
	}
	/**
	 * 获得结构体字节数
	 */
	public int GetBufSize()
	{
	// Any new fixed-width field must be added here, in GetFullPackBufSize, and in both Read and
	// Put. If it is missing here, makePackage allocates too little.
	int _retSize = 52;
		_retSize += ALProtocolCommon.GetStringBufSize(atkName);
		_retSize += ALProtocolCommon.GetStringBufSize(atkGuildCode);
		_retSize += ALProtocolCommon.GetStringBufSize(atkGuildName);
		_retSize += ALProtocolCommon.GetStringBufSize(defName);
		_retSize += ALProtocolCommon.GetStringBufSize(defGuildCode);
		_retSize += ALProtocolCommon.GetStringBufSize(defGuildName);
		// 计算子结构[battleOutline] byte 所需空间
		_retSize += ((sizeof( Int32 ) + ((battleOutline == null)? 0 : battleOutline.Length)));
		return _retSize;
	}
	/**
	 * 获得结构体及包头长度字节数
	 */
	public int GetFullPackBufSize()
	{
	int _retSize = 54;
		_retSize += ALProtocolCommon.GetStringBufSize(atkName);
		_retSize += ALProtocolCommon.GetStringBufSize(atkGuildCode);
		_retSize += ALProtocolCommon.GetStringBufSize(atkGuildName);
		_retSize += ALProtocolCommon.GetStringBufSize(defName);
		_retSize += ALProtocolCommon.GetStringBufSize(defGuildCode);
		_retSize += ALProtocolCommon.GetStringBufSize(defGuildName);
		// 计算子结构[battleOutline] byte 所需空间
		_retSize += ((sizeof( Int32 ) + ((battleOutline == null)? 0 : battleOutline.Length)));
		return _retSize;
	}
	/**
	 * 根据 buffer 读取各个字段的值。
	 * @param _buf - 接受包
	 */
	public void ReadUnzipBuf(ALProtocolBuf _buf)
	{
		targetX = _buf.getInt();
		targetY = _buf.getInt();
		atkIcon = _buf.getInt();
		atkName = _buf.getString();
		atkLvl = _buf.getInt();
		atkVipLvl = _buf.getInt();
		atkGuildCode = _buf.getString();
		atkGuildName = _buf.getString();
		defIcon = _buf.getInt();
		defName = _buf.getString();
		defLvl = _buf.getInt();
		defVipLvl = _buf.getInt();
		defGuildCode = _buf.getString();
		defGuildName = _buf.getString();
		// The two prosperity floats sit between the defender guild name and feats. Their position
		// is fixed by PutUnzipBuf, not by their names.
		remnantProsperity = _buf.getFloat();
		comsumeProsperity = _buf.getFloat();
		feats = _buf.getInt();
		// Length-prefixed block. Its prefix decides where battleDetailsId starts.
		battleOutline = _buf.getByteBuffer();
		battleDetailsId = _buf.getLong();
	}
	/**
	 * 发送数据到服务器。
	 * 将各个字段的值存储进消息的 buffer.
	 * @param _buf - 发送包
	 */
	public void PutUnzipBuf(ALProtocolBuf _buf)
	{
		_buf.putInt(targetX);
		_buf.putInt(targetY);
		_buf.putInt(atkIcon);
		_buf.putString(atkName);
		_buf.putInt(atkLvl);
		_buf.putInt(atkVipLvl);
		_buf.putString(atkGuildCode);
		_buf.putString(atkGuildName);
		_buf.putInt(defIcon);
		_buf.putString(defName);
		_buf.putInt(defLvl);
		_buf.putInt(defVipLvl);
		_buf.putString(defGuildCode);
		_buf.putString(defGuildName);
		_buf.putFloat(remnantProsperity);
		_buf.putFloat(comsumeProsperity);
		_buf.putInt(feats);
		_buf.putByteBuffer(battleOutline);
		_buf.putLong(battleDetailsId);
	}
	/**
	 * @brief 获取完整包。返回 byte[]
	 */
	public byte[] makeFullPackage()
	{
		int _size = this.GetBufSize() + 2;
		ALProtocolBuf _resBuf = ALProtocolBuf.allocate(_size);
		_resBuf.put(this.getMainOrder());
		_resBuf.put(this.getSubOrder());
		this.PutUnzipBuf(_resBuf);
		return _resBuf.getBuf();
	}
	/**
	 * @brief 获取完整包。结果包是作为引用参数传出。
	 * @param _recBuf 目的包
	 */
	public void makeFullPackage(ALProtocolBuf _recBuf)
	{
		if(_recBuf == null)
			return;
		_recBuf.put(this.getMainOrder());
		_recBuf.put(this.getSubOrder());
		this.PutUnzipBuf(_recBuf);
	}
	/**
	 * 打包
	 * 除去包头部
	 */
	public byte[] makePackage()
	{
		int _size = this.GetBufSize();
		ALProtocolBuf _resBuf = ALProtocolBuf.allocate(_size);
		this.PutUnzipBuf(_resBuf);
		return _resBuf.getBuf();
	}
	/**
	 * 解包 
	 * 除去包头部
	 * @param 待读出的结构包
	 */
	public void readPackage(byte[] _buf)
	{
		ALProtocolBuf _recBuf = new ALProtocolBuf(_buf);
		this.ReadUnzipBuf(_recBuf);
	}
	/**
	 * 解包
	 * 除去包头部
	 * @param _buf 待读出的结构包
	 */
	public void readPackage(ALProtocolBuf _buf)
	{
		this.ReadUnzipBuf(_buf);
	}
};
/// <summary>
/// Mail title part: the other player's name, level and guild code.
/// </summary>
public class GC2GS_PCAtkedBattle_Win_Title : _IALProtocolStructure
{
    // 攻击方
	private string targetName;
	private int targetLvl;
	private string targetGuildCode;
	public GC2GS_PCAtkedBattle_Win_Title()
	{
		targetName = string.Empty;
		targetLvl = 0;
		targetGuildCode = string.Empty;
	}
	public byte getMainOrder()
	{
		return 0;
	}
	public byte getSubOrder()
	{
		return 0;
	}
	/**
	 * 攻击方名称子节点 child of targetPC
	 */
	public string getTargetName()
	{
		return this.targetName;
	}
	/**
	 * 攻击方名称子节点 child of targetPC
	 */
	public void setTargetName(string _targetName)
	{
		this.targetName = _targetName;
	}
	/**
	 * 攻击方等级 child of targetPC
	 */
	public int getTargetLvl()
	{
		return this.targetLvl;
	}
	/**
	 * 攻击方等级 child of targetPC
	 */
	public void setTargetLvl(int _targetLvl)
	{
		this.targetLvl = _targetLvl;
	}
	/**
	 * 攻击方工会编号子节点 child of targetPC
	 */
	public string getTargetGuildCode()
	{
		return this.targetGuildCode;
	}
	/**
	 * 攻击方工会编号子节点 child of targetPC
	 */
	public void setTargetGuildCode(string _targetGuildCode)
	{
		this.targetGuildCode = _targetGuildCode;
	}
	/**
	 * 获得结构体字节数
	 */
	public int GetBufSize()
	{
	int _retSize = 4;
		_retSize += ALProtocolCommon.GetStringBufSize(targetName);
		_retSize += ALProtocolCommon.GetStringBufSize(targetGuildCode);
		return _retSize;
	}
	/**
	 * 获得结构体及包头长度字节数
	 */
	public int GetFullPackBufSize()
	{
	int _retSize = 6;
		_retSize += ALProtocolCommon.GetStringBufSize(targetName);
		_retSize += ALProtocolCommon.GetStringBufSize(targetGuildCode);
		return _retSize;
	}
	/**
	 * 根据 buffer 读取各个字段的值。
	 * @param _buf - 接受包
	 */
	public void ReadUnzipBuf(ALProtocolBuf _buf)
	{
		targetName = _buf.getString();
		targetLvl = _buf.getInt();
		targetGuildCode = _buf.getString();
	}
	/**
	 * 发送数据到服务器。
	 * 将各个字段的值存储进消息的 buffer.
	 * @param _buf - 发送包
	 */
	public void PutUnzipBuf(ALProtocolBuf _buf)
	{
		_buf.putString(targetName);
		_buf.putInt(targetLvl);
		_buf.putString(targetGuildCode);
	}
	/**
	 * @brief 获取完整包。返回 byte[]
	 */
	public byte[] makeFullPackage()
	{
		int _size = this.GetBufSize() + 2;
		ALProtocolBuf _resBuf = ALProtocolBuf.allocate(_size);
		_resBuf.put(this.getMainOrder());
		_resBuf.put(this.getSubOrder());
		this.PutUnzipBuf(_resBuf);
		return _resBuf.getBuf();
	}
	/**
	 * @brief 获取完整包。结果包是作为引用参数传出。
	 * @param _recBuf 目的包
	 */
	public void makeFullPackage(ALProtocolBuf _recBuf)
	{
		if(_recBuf == null)
			return;
		_recBuf.put(this.getMainOrder());
		_recBuf.put(this.getSubOrder());
		this.PutUnzipBuf(_recBuf);
	}
	/**
	 * 打包
	 * 除去包头部
	 */
	public byte[] makePackage()
	{
		int _size = this.GetBufSize();
		ALProtocolBuf _resBuf = ALProtocolBuf.allocate(_size);
		this.PutUnzipBuf(_resBuf);
		return _resBuf.getBuf();
	}
	/**
	 * 解包 
	 * 除去包头部
	 * @param 待读出的结构包
	 */
	public void readPackage(byte[] _buf)
	{
		ALProtocolBuf _recBuf = new ALProtocolBuf(_buf);
		this.ReadUnzipBuf(_recBuf);
	}
	/**
	 * 解包
	 * 除去包头部
	 * @param _buf 待读出的结构包
	 */
	public void readPackage(ALProtocolBuf _buf)
	{
		this.ReadUnzipBuf(_buf);
	}
};
}
