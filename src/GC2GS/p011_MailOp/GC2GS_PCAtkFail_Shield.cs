using ALBasicProtocolPack;
namespace GC2GS.p011_MailOp
{
/// <summary>
/// Mail content for an attack blocked by a shield: only the target coordinates.
/// </summary>
public class GC2GS_PCAtkFail_Shield_Content : _IALProtocolStructure
{
    // 座标
	private int targetX;
	private int targetY;
	public GC2GS_PCAtkFail_Shield_Content()
	{
		targetX = 0;
		targetY = 0;
	}
	/// <summary>
	/// Both header bytes are 0 and come before the coordinates in a full package.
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
	 * 获得结构体字节数
	 */
	public int GetBufSize()
	{
	int _retSize = 8;
		return _retSize;
	}
	/**
	 * 获得结构体及包头长度字节数
	 */
	public int GetFullPackBufSize()
	{
	int _retSize = 10;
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
/// Title for the shield failure: name, level and guild code of the other player.
/// </summary>
public class GC2GS_PCAtkFail_Shield_Title : _IALProtocolStructure
{
    // 攻击方
	private string targetName;
	private int targetLvl;
	private string targetGuildCode;
	public GC2GS_PCAtkFail_Shield_Title()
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
