/*
 * Defines request and reply message types under main order 10 with sub orders 5 through 11, each
 * implementing _IALProtocolStructure and converting a few fixed fields, or a counted list plus a
 * result code, to and from bytes through ALProtocolBuf. Every type follows one pattern: GetBufSize
 * adds 8 bytes per long, 4 per int, and 2 per list count plus each element's own size. PutUnzipBuf
 * and ReadUnzipBuf handle the fields in one fixed order, and makeFullPackage puts the main and sub
 * order bytes in front. A request and its reply share the same order bytes, so the receiver must
 * choose the class by direction.
 */
using ALBasicProtocolPack;
using System;
using System.Collections.Generic;

namespace GC2GS.p010_GuildOp
{
    //发送命令取消公会申请
    public class GC2GS_010_005_GuildMemberCancelApply : _IALProtocolStructure
    {
        /// <summary>
        /// The request body is this single 8-byte value. The constructor zeroes it, so a message
        /// built without setGuildId carries 0.
        /// </summary>
        long guildId; //公会id
        public GC2GS_010_005_GuildMemberCancelApply()
        {
            guildId = 0;
        }
        /// <summary>
        /// Main order 10 and sub order 5 form the two-byte header that makeFullPackage writes. The
        /// reply class returns the same pair, so these bytes alone don't tell a request from its
        /// reply.
        /// </summary>
        public byte getMainOrder()
        {
            return 10;
        }
        public byte getSubOrder()
        {
            return 5;
        }
    	/// <summary> 
        ///  公会id的访问方法
        /// </summary>
        /// <returns> 公会id的值
        /// </returns>
    	public long getGuildId()
    	{
    		return guildId;
    	}
    	/// <summary>
    	/// 设置公会id的值
    	/// </summary>
    	/// <param name="_guildId">公会id的预设值
    	/// </param>
    	public void setGuildId( long _guildId)
    	{
    	     guildId = _guildId;
    	}
        public int GetBufSize()
        {
            // The body size is fixed at 8 because the only field is one long written by putLong.
            // If fields are added to PutUnzipBuf, this number must change with them, or the
            // allocated buffer won't fit what is written.
            int size = 8;
            return size;
        }
        public int GetFullPackBufSize()
        {
            // The full size is the 8-byte body plus one byte each for the main and sub order, 10
            // in all. This is the same figure makeFullPackage allocates.
            int size = 10;
            return size;
        }
        public void ReadUnzipBuf(ALProtocolBuf _buf)
        {
            // Reads from the buffer's current position and expects only the body. The two order
            // bytes must already have been consumed by whatever code looked at them to pick this
            // class.
            guildId = _buf.getLong();
        }
        public void PutUnzipBuf(ALProtocolBuf _buf)
        {
            _buf.putLong( guildId );
        }
        public byte[] makeFullPackage()
        {
        	// Adds 2 to the body size so the order bytes fit in front: for this type, 8 + 2 = 10
        	// bytes are allocated.
        	int dataSize = GetBufSize () + 2;
        	ALProtocolBuf _buf = ALProtocolBuf.allocate (dataSize);
            
        	// The main order is written first, then the sub order, and then the body. A reader
        	// that dispatches on the header depends on this order.
        	_buf.put(getMainOrder());
        	_buf.put(getSubOrder());
        	PutUnzipBuf(_buf);
        	return _buf.getBuf();
        }
        public void makeFullPackage(ALProtocolBuf _recBuf)
        {
            // A null target is ignored without raising anything, so nothing is written and the
            // caller gets no sign of it.
            if (_recBuf == null)
                return;
        	_recBuf.put(getMainOrder ());
        	_recBuf.put(getSubOrder ());
        	PutUnzipBuf (_recBuf);
        }
        
        /// <summary>
        /// Produces only the body, with no order bytes. The result can be read back with
        /// readPackage, but not by a reader that expects the two-byte header first.
        /// </summary>
        public byte[] makePackage()
        {
        	int dataSize = GetBufSize ();
        	ALProtocolBuf _buf = ALProtocolBuf.allocate (dataSize);
        	PutUnzipBuf(_buf);
        	return _buf.getBuf();
        }
	
        public void readPackage(byte[] _buf)
        {
            // Wraps the array in a new ALProtocolBuf, so reading starts at that buffer's
            // beginning. The array must therefore start with the body, not the order bytes.
            ALProtocolBuf buf = new ALProtocolBuf(_buf);
            ReadUnzipBuf(buf);
        }

        /// <summary>
        /// This overload reads from a buffer the caller already holds, so a caller that has
        /// consumed the header can carry on at the same position.
        /// </summary>
        public void readPackage(ALProtocolBuf _buf)
        {
            ReadUnzipBuf(_buf);
        }
    }

    //系统回复取消公会申请结果
    public class GC2GS_010_005_GuildMemberCancelApplyRes : _IALProtocolStructure
    {
        /// <summary>
        /// These fields go onto the wire in declaration order: resultCode, then guild, then state,
        /// taking 4 + 8 + 4 bytes.
        /// </summary>
        int resultCode; //0 取消成功，1 取消失败
        long guild; //公会id
        int state; //1-公会，2-会员
        public GC2GS_010_005_GuildMemberCancelApplyRes()
        {
            resultCode = 0;
            guild = 0;
            state = 0;
        }
        /// <summary>
        /// Shares main order 10 and sub order 5 with the request class, so the direction of travel
        /// decides which class parses these bytes.
        /// </summary>
        public byte getMainOrder()
        {
            return 10;
        }
        public byte getSubOrder()
        {
            return 5;
        }
    	/// <summary> 
        ///  0 取消成功，1 取消失败的访问方法
        /// </summary>
        /// <returns> 0 取消成功，1 取消失败的值
        /// </returns>
    	public int getResultCode()
    	{
    		return resultCode;
    	}
    	/// <summary>
    	/// 设置0 取消成功，1 取消失败的值
    	/// </summary>
    	/// <param name="_resultCode">0 取消成功，1 取消失败的预设值
    	/// </param>
    	public void setResultCode( int _resultCode)
    	{
    	     resultCode = _resultCode;
    	}

    	/// <summary> 
        ///  公会id的访问方法
        /// </summary>
        /// <returns> 公会id的值
        /// </returns>
    	public long getGuild()
    	{
    		return guild;
    	}
    	/// <summary>
    	/// 设置公会id的值
    	/// </summary>
    	/// <param name="_guild">公会id的预设值
    	/// </param>
    	public void setGuild( long _guild)
    	{
    	     guild = _guild;
    	}

    	/// <summary> 
        ///  1-公会，2-会员的访问方法
        /// </summary>
        /// <returns> 1-公会，2-会员的值
        /// </returns>
    	public int getState()
    	{
    		return state;
    	}
    	/// <summary>
    	/// 设置1-公会，2-会员的值
    	/// </summary>
    	/// <param name="_state">1-公会，2-会员的预设值
    	/// </param>
    	public void setState( int _state)
    	{
    	     state = _state;
    	}
        public int GetBufSize()
        {
            // 16 = 4 (resultCode) + 8 (guild) + 4 (state). A change to any field's type must be
            // reflected here so the size allocated by makeFullPackage and makePackage matches what
            // PutUnzipBuf writes.
            int size = 16;
            return size;
        }
        public int GetFullPackBufSize()
        {
            // 18 is the 16-byte body plus the two order bytes.
            int size = 18;
            return size;
        }
        public void ReadUnzipBuf(ALProtocolBuf _buf)
        {
            // The read order must mirror PutUnzipBuf exactly. The two ints sit on either side of
            // the long, so swapping any pair would shift every field after it.
            resultCode = _buf.getInt();
            guild = _buf.getLong();
            state = _buf.getInt();
        }
        public void PutUnzipBuf(ALProtocolBuf _buf)
        {
            // Writes the same three fields in the order ReadUnzipBuf expects, which puts the long
            // guild at body bytes 4 through 11.
            _buf.putInt( resultCode );
            _buf.putLong( guild );
            _buf.putInt( state );
        }
        public byte[] makeFullPackage()
        {
        	// Allocates 16 + 2 = 18 bytes: the header followed by the three fields.
        	int dataSize = GetBufSize () + 2;
        	ALProtocolBuf _buf = ALProtocolBuf.allocate (dataSize);
            
        	_buf.put(getMainOrder());
        	_buf.put(getSubOrder());
        	PutUnzipBuf(_buf);
        	return _buf.getBuf();
        }
        public void makeFullPackage(ALProtocolBuf _recBuf)
        {
            if (_recBuf == null)
                return;
        	_recBuf.put(getMainOrder ());
        	_recBuf.put(getSubOrder ());
        	PutUnzipBuf (_recBuf);
        }
        
        public byte[] makePackage()
        {
        	int dataSize = GetBufSize ();
        	ALProtocolBuf _buf = ALProtocolBuf.allocate (dataSize);
        	PutUnzipBuf(_buf);
        	return _buf.getBuf();
        }
	
        public void readPackage(byte[] _buf)
        {
            ALProtocolBuf buf = new ALProtocolBuf(_buf);
            ReadUnzipBuf(buf);
        }

        public void readPackage(ALProtocolBuf _buf)
        {
            ReadUnzipBuf(_buf);
        }
    }

    //查看入会邀请列表
    public class GC2GS_010_006_GuildMemberInviteList : _IALProtocolStructure
    {
        /// <summary>
        /// This request carries no fields. The message is identified by its order bytes alone.
        /// </summary>
        public GC2GS_010_006_GuildMemberInviteList()
        {
        }
        public byte getMainOrder()
        {
            return 10;
        }
        public byte getSubOrder()
        {
            return 6;
        }
        public int GetBufSize()
        {
            // The body is empty, so makePackage allocates a zero-size buffer and readPackage reads
            // nothing.
            int size = 0;
            return size;
        }
        public int GetFullPackBufSize()
        {
            // The full package is only main order 10 and sub order 6, two bytes in all.
            int size = 2;
            return size;
        }
        /// <summary>
        /// There is nothing to read. The empty body is still needed because the type implements
        /// _IALProtocolStructure.
        /// </summary>
        public void ReadUnzipBuf(ALProtocolBuf _buf)
        {
        }
        public void PutUnzipBuf(ALProtocolBuf _buf)
        {
        }
        public byte[] makeFullPackage()
        {
        	// 0 + 2 gives a 2-byte buffer that holds only the order bytes.
        	int dataSize = GetBufSize () + 2;
        	ALProtocolBuf _buf = ALProtocolBuf.allocate (dataSize);
            
        	_buf.put(getMainOrder());
        	_buf.put(getSubOrder());
        	PutUnzipBuf(_buf);
        	return _buf.getBuf();
        }
        public void makeFullPackage(ALProtocolBuf _recBuf)
        {
            if (_recBuf == null)
                return;
        	_recBuf.put(getMainOrder ());
        	_recBuf.put(getSubOrder ());
        	PutUnzipBuf (_recBuf);
        }
        
        public byte[] makePackage()
        {
        	int dataSize = GetBufSize ();
        	ALProtocolBuf _buf = ALProtocolBuf.allocate (dataSize);
        	PutUnzipBuf(_buf);
        	return _buf.getBuf();
        }
	
        public void readPackage(byte[] _buf)
        {
            ALProtocolBuf buf = new ALProtocolBuf(_buf);
            ReadUnzipBuf(buf);
        }

        public void readPackage(ALProtocolBuf _buf)
        {
            ReadUnzipBuf(_buf);
        }
    }

    //查看入会邀请列表结果
    public class GC2GS_010_006_GuildMemberInviteListRes : _IALProtocolStructure
    {
        /// <summary>
        /// Serialized as a 2-byte count followed by each entry's own body. The constructor starts
        /// the list empty, so an unfilled reply encodes as a count of zero.
        /// </summary>
        List< GC2GS_GuildInvite > invite; //邀请列表
        public GC2GS_010_006_GuildMemberInviteListRes()
        {
            invite = new List< GC2GS_GuildInvite >();
        }
        public byte getMainOrder()
        {
            return 10;
        }
        public byte getSubOrder()
        {
            return 6;
        }
    	/// <summary> 
        ///  邀请列表的访问方法
        /// </summary>
        /// <returns> 邀请列表的值
        /// </returns>
    	public List< GC2GS_GuildInvite > getInvite()
    	{
    		// Returns the live list rather than a copy, so entries added or removed through it
    		// change what is serialized later.
    		return invite;
    	}
    	/// <summary>
    	/// 添加邀请列表的值
    	/// </summary>
    	/// <param name="_invite">邀请列表的预设值
    	/// </param>
    	public void addInvite( GC2GS_GuildInvite _invite )
    	{
    	     // Appends without checking for null or duplicates. A null entry would be dereferenced
    	     // later, when GetBufSize or PutUnzipBuf walks the list.
    	     invite.Add( _invite );
    	}
        public int GetBufSize()
        {
            int size = 0;
            {
                // Two bytes for the count that putShort writes, added even when the list is empty.
                size += 2;
            for( int i = 0; i < invite.Count; i++ )
            {
                // Each entry reports its own size, so this sum is only right if
                // GC2GS_GuildInvite.GetBufSize agrees with that type's PutUnzipBuf. For example,
                // two entries reporting 20 bytes each give 2 + 20 + 20 = 42.
                size += invite[i].GetBufSize();
            }
            }
            return size;
        }
        public int GetFullPackBufSize()
        {
            // Starts at 2 for the order bytes and then adds the same count prefix and entries as
            // GetBufSize, so it always equals GetBufSize() + 2.
            int size = 2;
            {
                size += 2;
            for( int i = 0; i < invite.Count; i++ )
            {
                size += invite[i].GetBufSize();
            }
            }
            return size;
        }
        public void ReadUnzipBuf(ALProtocolBuf _buf)
        {
            // The count is a signed 2-byte value. The loop runs that many times, so a count of
            // zero or less reads no entries and leaves the buffer just past the prefix.
            short inviteSize = _buf.getShort();
            for( int i = 0;i < inviteSize;i++ )
            {
                GC2GS_GuildInvite tempStruct = new GC2GS_GuildInvite();
                tempStruct.ReadUnzipBuf(_buf);
                // Entries are appended to whatever the list already holds, so reading into a
                // reused instance keeps the earlier entries ahead of the new ones.
                this.invite.Add( tempStruct );
            }
        }
        public void PutUnzipBuf(ALProtocolBuf _buf)
        {
            // The count is cast to short to fit the 2-byte prefix that ReadUnzipBuf reads back
            // with getShort.
            _buf.putShort( (short)this.invite.Count );
            for( int i = 0;i < this.invite.Count;i++ )
            {
                // Entries are written back to back with no separators or per-entry lengths. The
                // reader relies on each entry consuming exactly its own bytes.
                this.invite[i].PutUnzipBuf( _buf );
            }
        }
        public byte[] makeFullPackage()
        {
        	// The size comes from walking the list as it is now, so the list should be complete
        	// before this call. With two 20-byte entries, 42 + 2 = 44 bytes are allocated.
        	int dataSize = GetBufSize () + 2;
        	ALProtocolBuf _buf = ALProtocolBuf.allocate (dataSize);
            
        	_buf.put(getMainOrder());
        	_buf.put(getSubOrder());
        	PutUnzipBuf(_buf);
        	return _buf.getBuf();
        }
        public void makeFullPackage(ALProtocolBuf _recBuf)
        {
            if (_recBuf == null)
                return;
        	_recBuf.put(getMainOrder ());
        	_recBuf.put(getSubOrder ());
        	PutUnzipBuf (_recBuf);
        }
        
        public byte[] makePackage()
        {
        	int dataSize = GetBufSize ();
        	ALProtocolBuf _buf = ALProtocolBuf.allocate (dataSize);
        	PutUnzipBuf(_buf);
        	return _buf.getBuf();
        }
	
        public void readPackage(byte[] _buf)
        {
            ALProtocolBuf buf = new ALProtocolBuf(_buf);
            ReadUnzipBuf(buf);
        }

        public void readPackage(ALProtocolBuf _buf)
        {
            ReadUnzipBuf(_buf);
        }
    }

    //拒绝公会邀请
    public class GC2GS_010_007_GuildMemberRefuseInvite : _IALProtocolStructure
    {
        /// <summary>
        /// Same single-long layout as the cancel request, but sent under sub order 7.
        /// </summary>
        long guildId; //公会id
        public GC2GS_010_007_GuildMemberRefuseInvite()
        {
            guildId = 0;
        }
        public byte getMainOrder()
        {
            return 10;
        }
        public byte getSubOrder()
        {
            return 7;
        }
    	/// <summary> 
        ///  公会id的访问方法
        /// </summary>
        /// <returns> 公会id的值
        /// </returns>
    	public long getGuildId()
    	{
    		return guildId;
    	}
    	/// <summary>
    	/// 设置公会id的值
    	/// </summary>
    	/// <param name="_guildId">公会id的预设值
    	/// </param>
    	public void setGuildId( long _guildId)
    	{
    	     guildId = _guildId;
    	}
        public int GetBufSize()
        {
            // 8 bytes for the one long, so the full package is 10.
            int size = 8;
            return size;
        }
        public int GetFullPackBufSize()
        {
            int size = 10;
            return size;
        }
        public void ReadUnzipBuf(ALProtocolBuf _buf)
        {
            // Reads the 8-byte id. The buffer must already be positioned past the order bytes.
            guildId = _buf.getLong();
        }
        public void PutUnzipBuf(ALProtocolBuf _buf)
        {
            _buf.putLong( guildId );
        }
        public byte[] makeFullPackage()
        {
        	int dataSize = GetBufSize () + 2;
        	ALProtocolBuf _buf = ALProtocolBuf.allocate (dataSize);
            
        	_buf.put(getMainOrder());
        	_buf.put(getSubOrder());
        	PutUnzipBuf(_buf);
        	return _buf.getBuf();
        }
        public void makeFullPackage(ALProtocolBuf _recBuf)
        {
            if (_recBuf == null)
                return;
        	_recBuf.put(getMainOrder ());
        	_recBuf.put(getSubOrder ());
        	PutUnzipBuf (_recBuf);
        }
        
        public byte[] makePackage()
        {
        	int dataSize = GetBufSize ();
        	ALProtocolBuf _buf = ALProtocolBuf.allocate (dataSize);
        	PutUnzipBuf(_buf);
        	return _buf.getBuf();
        }
	
        public void readPackage(byte[] _buf)
        {
            ALProtocolBuf buf = new ALProtocolBuf(_buf);
            ReadUnzipBuf(buf);
        }

        public void readPackage(ALProtocolBuf _buf)
        {
            ReadUnzipBuf(_buf);
        }
    }

    //拒绝公会邀请结果
    public class GC2GS_010_007_GuildMemberRefuseInviteRes : _IALProtocolStructure
    {
        /// <summary>
        /// The layout is guildId and then resultCode, the reverse of the int-before-long order in
        /// the sub order 5 reply. Each reply must be parsed by its own class.
        /// </summary>
        long guildId; //公会id
        int resultCode; //0 处理成功，1 处理失败
        public GC2GS_010_007_GuildMemberRefuseInviteRes()
        {
            guildId = 0;
            resultCode = 0;
        }
        public byte getMainOrder()
        {
            return 10;
        }
        public byte getSubOrder()
        {
            return 7;
        }
    	/// <summary> 
        ///  公会id的访问方法
        /// </summary>
        /// <returns> 公会id的值
        /// </returns>
    	public long getGuildId()
    	{
    		return guildId;
    	}
    	/// <summary>
    	/// 设置公会id的值
    	/// </summary>
    	/// <param name="_guildId">公会id的预设值
    	/// </param>
    	public void setGuildId( long _guildId)
    	{
    	     guildId = _guildId;
    	}

    	/// <summary> 
        ///  0 处理成功，1 处理失败的访问方法
        /// </summary>
        /// <returns> 0 处理成功，1 处理失败的值
        /// </returns>
    	public int getResultCode()
    	{
    		return resultCode;
    	}
    	/// <summary>
    	/// 设置0 处理成功，1 处理失败的值
    	/// </summary>
    	/// <param name="_resultCode">0 处理成功，1 处理失败的预设值
    	/// </param>
    	public void setResultCode( int _resultCode)
    	{
    	     resultCode = _resultCode;
    	}
        public int GetBufSize()
        {
            // 12 = 8 (guildId) + 4 (resultCode).
            int size = 12;
            return size;
        }
        public int GetFullPackBufSize()
        {
            int size = 14;
            return size;
        }
        public void ReadUnzipBuf(ALProtocolBuf _buf)
        {
            // Long first, then int, matching PutUnzipBuf. Reversing either method alone would
            // misread both fields.
            guildId = _buf.getLong();
            resultCode = _buf.getInt();
        }
        public void PutUnzipBuf(ALProtocolBuf _buf)
        {
            _buf.putLong( guildId );
            _buf.putInt( resultCode );
        }
        public byte[] makeFullPackage()
        {
        	// 12 + 2 = 14 bytes, equal to GetFullPackBufSize.
        	int dataSize = GetBufSize () + 2;
        	ALProtocolBuf _buf = ALProtocolBuf.allocate (dataSize);
            
        	_buf.put(getMainOrder());
        	_buf.put(getSubOrder());
        	PutUnzipBuf(_buf);
        	return _buf.getBuf();
        }
        public void makeFullPackage(ALProtocolBuf _recBuf)
        {
            if (_recBuf == null)
                return;
        	_recBuf.put(getMainOrder ());
        	_recBuf.put(getSubOrder ());
        	PutUnzipBuf (_recBuf);
        }
        
        public byte[] makePackage()
        {
        	int dataSize = GetBufSize ();
        	ALProtocolBuf _buf = ALProtocolBuf.allocate (dataSize);
        	PutUnzipBuf(_buf);
        	return _buf.getBuf();
        }
	
        public void readPackage(byte[] _buf)
        {
            ALProtocolBuf buf = new ALProtocolBuf(_buf);
            ReadUnzipBuf(buf);
        }

        public void readPackage(ALProtocolBuf _buf)
        {
            ReadUnzipBuf(_buf);
        }
    }

    //加入公会
    public class GC2GS_010_008_GuildMemberJoin : _IALProtocolStructure
    {
        /// <summary>
        /// The request body is one long, sent under sub order 8.
        /// </summary>
        long guildId; //公会id
        public GC2GS_010_008_GuildMemberJoin()
        {
            guildId = 0;
        }
        public byte getMainOrder()
        {
            return 10;
        }
        public byte getSubOrder()
        {
            return 8;
        }
    	/// <summary> 
        ///  公会id的访问方法
        /// </summary>
        /// <returns> 公会id的值
        /// </returns>
    	public long getGuildId()
    	{
    		return guildId;
    	}
    	/// <summary>
    	/// 设置公会id的值
    	/// </summary>
    	/// <param name="_guildId">公会id的预设值
    	/// </param>
    	public void setGuildId( long _guildId)
    	{
    	     guildId = _guildId;
    	}
        public int GetBufSize()
        {
            // 8 bytes for the long. GetFullPackBufSize adds the two order bytes for 10.
            int size = 8;
            return size;
        }
        public int GetFullPackBufSize()
        {
            int size = 10;
            return size;
        }
        public void ReadUnzipBuf(ALProtocolBuf _buf)
        {
            // Consumes exactly 8 bytes from the current position.
            guildId = _buf.getLong();
        }
        public void PutUnzipBuf(ALProtocolBuf _buf)
        {
            _buf.putLong( guildId );
        }
        public byte[] makeFullPackage()
        {
        	int dataSize = GetBufSize () + 2;
        	ALProtocolBuf _buf = ALProtocolBuf.allocate (dataSize);
            
        	_buf.put(getMainOrder());
        	_buf.put(getSubOrder());
        	PutUnzipBuf(_buf);
        	return _buf.getBuf();
        }
        public void makeFullPackage(ALProtocolBuf _recBuf)
        {
            if (_recBuf == null)
                return;
        	_recBuf.put(getMainOrder ());
        	_recBuf.put(getSubOrder ());
        	PutUnzipBuf (_recBuf);
        }
        
        public byte[] makePackage()
        {
        	int dataSize = GetBufSize ();
        	ALProtocolBuf _buf = ALProtocolBuf.allocate (dataSize);
        	PutUnzipBuf(_buf);
        	return _buf.getBuf();
        }
	
        public void readPackage(byte[] _buf)
        {
            ALProtocolBuf buf = new ALProtocolBuf(_buf);
            ReadUnzipBuf(buf);
        }

        public void readPackage(ALProtocolBuf _buf)
        {
            ReadUnzipBuf(_buf);
        }
    }

    //申请公会结果
    public class GC2GS_010_008_GuildMemberJoinRes : _IALProtocolStructure
    {
        /// <summary>
        /// The reply for sub order 8 carries only this int and echoes no id, so the caller has to
        /// keep track of which request it answers.
        /// </summary>
        int resultCode; //0 申请成功，1 申请失败
        public GC2GS_010_008_GuildMemberJoinRes()
        {
            resultCode = 0;
        }
        public byte getMainOrder()
        {
            return 10;
        }
        public byte getSubOrder()
        {
            return 8;
        }
    	/// <summary> 
        ///  0 申请成功，1 申请失败的访问方法
        /// </summary>
        /// <returns> 0 申请成功，1 申请失败的值
        /// </returns>
    	public int getResultCode()
    	{
    		return resultCode;
    	}
    	/// <summary>
    	/// 设置0 申请成功，1 申请失败的值
    	/// </summary>
    	/// <param name="_resultCode">0 申请成功，1 申请失败的预设值
    	/// </param>
    	public void setResultCode( int _resultCode)
    	{
    	     resultCode = _resultCode;
    	}
        public int GetBufSize()
        {
            // 4 bytes for the one int.
            int size = 4;
            return size;
        }
        public int GetFullPackBufSize()
        {
            // 6 = the 4-byte body plus the 2 order bytes.
            int size = 6;
            return size;
        }
        public void ReadUnzipBuf(ALProtocolBuf _buf)
        {
            // Reads exactly 4 bytes. Any bytes after them in the buffer are left unread.
            resultCode = _buf.getInt();
        }
        public void PutUnzipBuf(ALProtocolBuf _buf)
        {
            _buf.putInt( resultCode );
        }
        public byte[] makeFullPackage()
        {
        	int dataSize = GetBufSize () + 2;
        	ALProtocolBuf _buf = ALProtocolBuf.allocate (dataSize);
            
        	_buf.put(getMainOrder());
        	_buf.put(getSubOrder());
        	PutUnzipBuf(_buf);
        	return _buf.getBuf();
        }
        public void makeFullPackage(ALProtocolBuf _recBuf)
        {
            if (_recBuf == null)
                return;
        	_recBuf.put(getMainOrder ());
        	_recBuf.put(getSubOrder ());
        	PutUnzipBuf (_recBuf);
        }
        
        public byte[] makePackage()
        {
        	int dataSize = GetBufSize ();
        	ALProtocolBuf _buf = ALProtocolBuf.allocate (dataSize);
        	PutUnzipBuf(_buf);
        	return _buf.getBuf();
        }
	
        public void readPackage(byte[] _buf)
        {
            ALProtocolBuf buf = new ALProtocolBuf(_buf);
            ReadUnzipBuf(buf);
        }

        public void readPackage(ALProtocolBuf _buf)
        {
            ReadUnzipBuf(_buf);
        }
    }

    //邀请入会
    public class GC2GS_010_009_GuildPresidentInvite : _IALProtocolStructure
    {
        /// <summary>
        /// A single long sent under sub order 9. The constructor sets it to 0, so an unset value
        /// goes out as 0.
        /// </summary>
        long uid; //uid
        public GC2GS_010_009_GuildPresidentInvite()
        {
            uid = 0;
        }
        public byte getMainOrder()
        {
            return 10;
        }
        public byte getSubOrder()
        {
            return 9;
        }
    	/// <summary> 
        ///  uid的访问方法
        /// </summary>
        /// <returns> uid的值
        /// </returns>
    	public long getUid()
    	{
    		return uid;
    	}
    	/// <summary>
    	/// 设置uid的值
    	/// </summary>
    	/// <param name="_uid">uid的预设值
    	/// </param>
    	public void setUid( long _uid)
    	{
    	     uid = _uid;
    	}
        public int GetBufSize()
        {
            // 8 bytes for the long, matching putLong in PutUnzipBuf.
            int size = 8;
            return size;
        }
        public int GetFullPackBufSize()
        {
            int size = 10;
            return size;
        }
        public void ReadUnzipBuf(ALProtocolBuf _buf)
        {
            // Reads the 8-byte value. The header must already have been consumed.
            uid = _buf.getLong();
        }
        public void PutUnzipBuf(ALProtocolBuf _buf)
        {
            _buf.putLong( uid );
        }
        public byte[] makeFullPackage()
        {
        	int dataSize = GetBufSize () + 2;
        	ALProtocolBuf _buf = ALProtocolBuf.allocate (dataSize);
            
        	_buf.put(getMainOrder());
        	_buf.put(getSubOrder());
        	PutUnzipBuf(_buf);
        	return _buf.getBuf();
        }
        public void makeFullPackage(ALProtocolBuf _recBuf)
        {
            if (_recBuf == null)
                return;
        	_recBuf.put(getMainOrder ());
        	_recBuf.put(getSubOrder ());
        	PutUnzipBuf (_recBuf);
        }
        
        public byte[] makePackage()
        {
        	int dataSize = GetBufSize ();
        	ALProtocolBuf _buf = ALProtocolBuf.allocate (dataSize);
        	PutUnzipBuf(_buf);
        	return _buf.getBuf();
        }
	
        public void readPackage(byte[] _buf)
        {
            ALProtocolBuf buf = new ALProtocolBuf(_buf);
            ReadUnzipBuf(buf);
        }

        public void readPackage(ALProtocolBuf _buf)
        {
            ReadUnzipBuf(_buf);
        }
    }

    //邀请结果
    public class GC2GS_010_009_GuildPresidentInviteRes : _IALProtocolStructure
    {
        /// <summary>
        /// A single int result under sub order 9, the same 4-byte layout as the sub order 8 reply.
        /// Only the order bytes tell the two apart.
        /// </summary>
        int resultCode; //0 邀请成功，1 邀请失败
        public GC2GS_010_009_GuildPresidentInviteRes()
        {
            resultCode = 0;
        }
        public byte getMainOrder()
        {
            return 10;
        }
        public byte getSubOrder()
        {
            return 9;
        }
    	/// <summary> 
        ///  0 邀请成功，1 邀请失败的访问方法
        /// </summary>
        /// <returns> 0 邀请成功，1 邀请失败的值
        /// </returns>
    	public int getResultCode()
    	{
    		return resultCode;
    	}
    	/// <summary>
    	/// 设置0 邀请成功，1 邀请失败的值
    	/// </summary>
    	/// <param name="_resultCode">0 邀请成功，1 邀请失败的预设值
    	/// </param>
    	public void setResultCode( int _resultCode)
    	{
    	     resultCode = _resultCode;
    	}
        public int GetBufSize()
        {
            int size = 4;
            return size;
        }
        public int GetFullPackBufSize()
        {
            int size = 6;
            return size;
        }
        public void ReadUnzipBuf(ALProtocolBuf _buf)
        {
            // Reads exactly the 4 bytes that PutUnzipBuf writes.
            resultCode = _buf.getInt();
        }
        public void PutUnzipBuf(ALProtocolBuf _buf)
        {
            _buf.putInt( resultCode );
        }
        public byte[] makeFullPackage()
        {
        	// 4 + 2 = 6 bytes: the header, then the int.
        	int dataSize = GetBufSize () + 2;
        	ALProtocolBuf _buf = ALProtocolBuf.allocate (dataSize);
            
        	_buf.put(getMainOrder());
        	_buf.put(getSubOrder());
        	PutUnzipBuf(_buf);
        	return _buf.getBuf();
        }
        public void makeFullPackage(ALProtocolBuf _recBuf)
        {
            if (_recBuf == null)
                return;
        	_recBuf.put(getMainOrder ());
        	_recBuf.put(getSubOrder ());
        	PutUnzipBuf (_recBuf);
        }
        
        public byte[] makePackage()
        {
        	int dataSize = GetBufSize ();
        	ALProtocolBuf _buf = ALProtocolBuf.allocate (dataSize);
        	PutUnzipBuf(_buf);
        	return _buf.getBuf();
        }
	
        public void readPackage(byte[] _buf)
        {
            ALProtocolBuf buf = new ALProtocolBuf(_buf);
            ReadUnzipBuf(buf);
        }

        public void readPackage(ALProtocolBuf _buf)
        {
            ReadUnzipBuf(_buf);
        }
    }

    //获取公会成员信息
    public class GC2GS_010_010_GuildMemberInfoList : _IALProtocolStructure
    {
        /// <summary>
        /// An empty request under sub order 10, so its full package is the two bytes 10 and 10.
        /// </summary>
        public GC2GS_010_010_GuildMemberInfoList()
        {
        }
        public byte getMainOrder()
        {
            return 10;
        }
        public byte getSubOrder()
        {
            // Here the sub order equals the main order, so both header bytes are 10.
            return 10;
        }
        public int GetBufSize()
        {
            int size = 0;
            return size;
        }
        public int GetFullPackBufSize()
        {
            int size = 2;
            return size;
        }
        public void ReadUnzipBuf(ALProtocolBuf _buf)
        {
        }
        public void PutUnzipBuf(ALProtocolBuf _buf)
        {
        }
        public byte[] makeFullPackage()
        {
        	int dataSize = GetBufSize () + 2;
        	ALProtocolBuf _buf = ALProtocolBuf.allocate (dataSize);
            
        	_buf.put(getMainOrder());
        	_buf.put(getSubOrder());
        	PutUnzipBuf(_buf);
        	return _buf.getBuf();
        }
        public void makeFullPackage(ALProtocolBuf _recBuf)
        {
            if (_recBuf == null)
                return;
        	_recBuf.put(getMainOrder ());
        	_recBuf.put(getSubOrder ());
        	PutUnzipBuf (_recBuf);
        }
        
        public byte[] makePackage()
        {
        	int dataSize = GetBufSize ();
        	ALProtocolBuf _buf = ALProtocolBuf.allocate (dataSize);
        	PutUnzipBuf(_buf);
        	return _buf.getBuf();
        }
	
        public void readPackage(byte[] _buf)
        {
            ALProtocolBuf buf = new ALProtocolBuf(_buf);
            ReadUnzipBuf(buf);
        }

        public void readPackage(ALProtocolBuf _buf)
        {
            ReadUnzipBuf(_buf);
        }
    }

    //获取公会成员信息
    public class GC2GS_010_010_GuildMemberInfoListRes : _IALProtocolStructure
    {
        /// <summary>
        /// The list is written before resultCode on the wire, even though GetBufSize counts
        /// resultCode first. The order of addition doesn't matter for the size, but the write and
        /// read order do.
        /// </summary>
        List< GC2GS_GuildMemberInfo > memberList; //公会成员和信息
        int resultCode; //0 成功，1 失败
        public GC2GS_010_010_GuildMemberInfoListRes()
        {
            memberList = new List< GC2GS_GuildMemberInfo >();
            resultCode = 0;
        }
        public byte getMainOrder()
        {
            return 10;
        }
        public byte getSubOrder()
        {
            return 10;
        }
    	/// <summary> 
        ///  公会成员和信息的访问方法
        /// </summary>
        /// <returns> 公会成员和信息的值
        /// </returns>
    	public List< GC2GS_GuildMemberInfo > getMemberList()
    	{
    		return memberList;
    	}
    	/// <summary>
    	/// 添加公会成员和信息的值
    	/// </summary>
    	/// <param name="_memberList">公会成员和信息的预设值
    	/// </param>
    	public void addMemberList( GC2GS_GuildMemberInfo _memberList )
    	{
    	     memberList.Add( _memberList );
    	}

    	/// <summary> 
        ///  0 成功，1 失败的访问方法
        /// </summary>
        /// <returns> 0 成功，1 失败的值
        /// </returns>
    	public int getResultCode()
    	{
    		return resultCode;
    	}
    	/// <summary>
    	/// 设置0 成功，1 失败的值
    	/// </summary>
    	/// <param name="_resultCode">0 成功，1 失败的预设值
    	/// </param>
    	public void setResultCode( int _resultCode)
    	{
    	     resultCode = _resultCode;
    	}
        public int GetBufSize()
        {
            int size = 0;
            // 4 bytes for resultCode.
            size += 4;
            {
                // The 2-byte count prefix is added whether or not there are members.
                size += 2;
            for( int i = 0; i < memberList.Count; i++ )
            {
                // Each member adds its own reported size. With three members of 30 bytes each, the
                // body is 4 + 2 + 90 = 96 bytes.
                size += memberList[i].GetBufSize();
            }
            }
            return size;
        }
        public int GetFullPackBufSize()
        {
            // Starts at 2 for the order bytes, so the total is GetBufSize() + 2, or 98 in the
            // three-member example.
            int size = 2;
            size += 4;
            {
                size += 2;
            for( int i = 0; i < memberList.Count; i++ )
            {
                size += memberList[i].GetBufSize();
            }
            }
            return size;
        }
        public void ReadUnzipBuf(ALProtocolBuf _buf)
        {
            // The list count is read before resultCode because PutUnzipBuf writes the list first.
            // The result code can only be reached after every member has been parsed.
            short memberListSize = _buf.getShort();
            for( int i = 0;i < memberListSize;i++ )
            {
                GC2GS_GuildMemberInfo tempStruct = new GC2GS_GuildMemberInfo();
                tempStruct.ReadUnzipBuf(_buf);
                // Members are appended to the existing list, so a reused instance accumulates
                // members across reads.
                this.memberList.Add( tempStruct );
            }
            resultCode = _buf.getInt();
        }
        public void PutUnzipBuf(ALProtocolBuf _buf)
        {
            // The count is cast to short for the 2-byte prefix that ReadUnzipBuf reads back.
            _buf.putShort( (short)this.memberList.Count );
            for( int i = 0;i < this.memberList.Count;i++ )
            {
                this.memberList[i].PutUnzipBuf( _buf );
            }
            // resultCode goes last, after the variable-length list, so its offset depends on the
            // members' sizes.
            _buf.putInt( resultCode );
        }
        public byte[] makeFullPackage()
        {
        	// The size is taken from the current member list, so all members should be added
        	// before packing.
        	int dataSize = GetBufSize () + 2;
        	ALProtocolBuf _buf = ALProtocolBuf.allocate (dataSize);
            
        	_buf.put(getMainOrder());
        	_buf.put(getSubOrder());
        	PutUnzipBuf(_buf);
        	return _buf.getBuf();
        }
        public void makeFullPackage(ALProtocolBuf _recBuf)
        {
            if (_recBuf == null)
                return;
        	_recBuf.put(getMainOrder ());
        	_recBuf.put(getSubOrder ());
        	PutUnzipBuf (_recBuf);
        }
        
        public byte[] makePackage()
        {
        	int dataSize = GetBufSize ();
        	ALProtocolBuf _buf = ALProtocolBuf.allocate (dataSize);
        	PutUnzipBuf(_buf);
        	return _buf.getBuf();
        }
	
        public void readPackage(byte[] _buf)
        {
            ALProtocolBuf buf = new ALProtocolBuf(_buf);
            ReadUnzipBuf(buf);
        }

        public void readPackage(ALProtocolBuf _buf)
        {
            ReadUnzipBuf(_buf);
        }
    }

    //获取公会申请列表
    public class GC2GS_010_011_GuildPresidentApplyList : _IALProtocolStructure
    {
        /// <summary>
        /// An empty request under sub order 11. Its full package is just the order bytes 10 and 11.
        /// </summary>
        public GC2GS_010_011_GuildPresidentApplyList()
        {
        }
        public byte getMainOrder()
        {
            return 10;
        }
        public byte getSubOrder()
        {
            return 11;
        }
        public int GetBufSize()
        {
            int size = 0;
            return size;
        }
        public int GetFullPackBufSize()
        {
            int size = 2;
            return size;
        }
        public void ReadUnzipBuf(ALProtocolBuf _buf)
        {
        }
        public void PutUnzipBuf(ALProtocolBuf _buf)
        {
        }
        public byte[] makeFullPackage()
        {
        	int dataSize = GetBufSize () + 2;
        	ALProtocolBuf _buf = ALProtocolBuf.allocate (dataSize);
            
        	_buf.put(getMainOrder());
        	_buf.put(getSubOrder());
        	PutUnzipBuf(_buf);
        	return _buf.getBuf();
        }
        public void makeFullPackage(ALProtocolBuf _recBuf)
        {
            if (_recBuf == null)
                return;
        	_recBuf.put(getMainOrder ());
        	_recBuf.put(getSubOrder ());
        	PutUnzipBuf (_recBuf);
        }
        
        public byte[] makePackage()
        {
        	int dataSize = GetBufSize ();
        	ALProtocolBuf _buf = ALProtocolBuf.allocate (dataSize);
        	PutUnzipBuf(_buf);
        	return _buf.getBuf();
        }
	
        public void readPackage(byte[] _buf)
        {
            ALProtocolBuf buf = new ALProtocolBuf(_buf);
            ReadUnzipBuf(buf);
        }

        public void readPackage(ALProtocolBuf _buf)
        {
            ReadUnzipBuf(_buf);
        }
    }

    //获取公会申请列表
    public class GC2GS_010_011_GuildPresidentApplyListRes : _IALProtocolStructure
    {
        /// <summary>
        /// Uses the same list-then-result layout as the sub order 10 reply, but with
        /// GC2GS_MemberBasicInfo entries. The element type must match on both ends, because each
        /// entry is parsed by its own ReadUnzipBuf.
        /// </summary>
        List< GC2GS_MemberBasicInfo > memberList; //申请入会的基本信息列表
        int resultCode; //0 处理成功，1 处理失败
        public GC2GS_010_011_GuildPresidentApplyListRes()
        {
            memberList = new List< GC2GS_MemberBasicInfo >();
            resultCode = 0;
        }
        public byte getMainOrder()
        {
            return 10;
        }
        public byte getSubOrder()
        {
            return 11;
        }
    	/// <summary> 
        ///  申请入会的基本信息列表的访问方法
        /// </summary>
        /// <returns> 申请入会的基本信息列表的值
        /// </returns>
    	public List< GC2GS_MemberBasicInfo > getMemberList()
    	{
    		// Returns the live list, so callers that change it change what is later serialized.
    		return memberList;
    	}
    	/// <summary>
    	/// 添加申请入会的基本信息列表的值
    	/// </summary>
    	/// <param name="_memberList">申请入会的基本信息列表的预设值
    	/// </param>
    	public void addMemberList( GC2GS_MemberBasicInfo _memberList )
    	{
    	     // Appends without a null or duplicate check. The entry is then included in every size
    	     // computation and write.
    	     memberList.Add( _memberList );
    	}

    	/// <summary> 
        ///  0 处理成功，1 处理失败的访问方法
        /// </summary>
        /// <returns> 0 处理成功，1 处理失败的值
        /// </returns>
    	public int getResultCode()
    	{
    		return resultCode;
    	}
    	/// <summary>
    	/// 设置0 处理成功，1 处理失败的值
    	/// </summary>
    	/// <param name="_resultCode">0 处理成功，1 处理失败的预设值
    	/// </param>
    	public void setResultCode( int _resultCode)
    	{
    	     resultCode = _resultCode;
    	}
        public int GetBufSize()
        {
            int size = 0;
            // 4 bytes for resultCode.
            size += 4;
            {
                // The 2-byte count prefix. With an empty list, the body is 4 + 2 = 6 bytes, or 8
                // with the order bytes.
                size += 2;
            for( int i = 0; i < memberList.Count; i++ )
            {
                // Each entry's reported size must agree with what that entry's PutUnzipBuf writes,
                // or the allocation will not fit the data.
                size += memberList[i].GetBufSize();
            }
            }
            return size;
        }
        public int GetFullPackBufSize()
        {
            // Order bytes first, then the same terms as GetBufSize, so this is always GetBufSize()
            // + 2.
            int size = 2;
            size += 4;
            {
                size += 2;
            for( int i = 0; i < memberList.Count; i++ )
            {
                size += memberList[i].GetBufSize();
            }
            }
            return size;
        }
        public void ReadUnzipBuf(ALProtocolBuf _buf)
        {
            // A signed 2-byte count. A value of zero or less skips the loop and goes straight to
            // the result code.
            short memberListSize = _buf.getShort();
            for( int i = 0;i < memberListSize;i++ )
            {
                GC2GS_MemberBasicInfo tempStruct = new GC2GS_MemberBasicInfo();
                tempStruct.ReadUnzipBuf(_buf);
                // Appended after any entries already in the list.
                this.memberList.Add( tempStruct );
            }
            resultCode = _buf.getInt();
        }
        public void PutUnzipBuf(ALProtocolBuf _buf)
        {
            // The count prefix comes first, matching the getShort that starts ReadUnzipBuf.
            _buf.putShort( (short)this.memberList.Count );
            for( int i = 0;i < this.memberList.Count;i++ )
            {
                this.memberList[i].PutUnzipBuf( _buf );
            }
            // Written after the last entry, where ReadUnzipBuf expects it.
            _buf.putInt( resultCode );
        }
        public byte[] makeFullPackage()
        {
        	// Allocates the list-dependent body size plus 2 for the header.
        	int dataSize = GetBufSize () + 2;
        	ALProtocolBuf _buf = ALProtocolBuf.allocate (dataSize);
            
        	_buf.put(getMainOrder());
        	_buf.put(getSubOrder());
        	PutUnzipBuf(_buf);
        	return _buf.getBuf();
        }
        public void makeFullPackage(ALProtocolBuf _recBuf)
        {
            if (_recBuf == null)
                return;
        	_recBuf.put(getMainOrder ());
        	_recBuf.put(getSubOrder ());
        	PutUnzipBuf (_recBuf);
        }
        
        public byte[] makePackage()
        {
        	int dataSize = GetBufSize ();
        	ALProtocolBuf _buf = ALProtocolBuf.allocate (dataSize);
        	PutUnzipBuf(_buf);
        	return _buf.getBuf();
        }
	
        public void readPackage(byte[] _buf)
        {
            // A fresh buffer over the array starts reading at its first byte, which must be the
            // count prefix, not an order byte.
            ALProtocolBuf buf = new ALProtocolBuf(_buf);
            ReadUnzipBuf(buf);
        }

        public void readPackage(ALProtocolBuf _buf)
        {
            ReadUnzipBuf(_buf);
        }
    }
}
