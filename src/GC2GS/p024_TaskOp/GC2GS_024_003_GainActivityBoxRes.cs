/*
 * Holds the reply to an activity box claim: a result code and the reward items granted, sent under
 * the same order pair, 24/3, as the request. The body is the code, a 16-bit item count and then
 * each item. ReadUnzipBuf reads that sequence back in the same order that PutUnzipBuf writes it.
 */
using System;
using System.Collections.Generic;
using System.Runtime;
using ALBasicProtocolPack;

namespace GC2GS.p024_TaskOp
{
	// 领取活动宝箱结果
	public class GC2GS_024_003_GainActivityBoxRes : _IALProtocolStructure
	{
		// 返回结果
		private int resultCode;
		// 获取的奖励
		private List<GC2GS_ItemInfo> rewards;

		/// <summary>
		/// The list starts empty and non-null, so an untouched reply writes a count of 0.
		/// </summary>
		public GC2GS_024_003_GainActivityBoxRes()
		{
			resultCode = 0;
			rewards = new List<GC2GS_ItemInfo>();
		}
		public byte getMainOrder() {
			return (byte) 24;
		}
		public byte getSubOrder() {
			return (byte) 3;
		}

		public int getResultCode() {
			return resultCode;
		}

		public void setResultCode(int _resultCode) {
			resultCode = _resultCode;
		}
		/// <summary>
		/// The live list is returned, so changes through it affect the next serialization.
		/// </summary>
		public List<GC2GS_ItemInfo> getRewards() {
			return rewards;
		}

		public void addRewards(GC2GS_ItemInfo _rewards) {
			rewards.Add( _rewards );
		}

		/// <summary>
		/// Uses a fixed 8 bytes per item. With no rewards the body is 4 + 2 = 6, and with 2 rewards
		/// it is 4 + 2 + 16 = 22. The full package adds 2 to each.
		/// </summary>
		public int GetBufSize()
		{
			int p_bufSize = 4;
			p_bufSize += 2 + this.rewards.Count * 8;
			return p_bufSize;
		}

		public int GetFullPackBufSize()
		{
			int p_bufSize = 6;
			p_bufSize += 2 + this.rewards.Count * 8;
			return p_bufSize;
		}

		/// <summary>
		/// Read items are appended to the existing list, and a zero or negative count appends none.
		/// </summary>
		public void ReadUnzipBuf(ALProtocolBuf _buf)
		{
			resultCode = _buf.getInt();
			short p_rewardsSize = _buf.getShort();
			for(int i = 0; i < p_rewardsSize; i++)
			{
			GC2GS_ItemInfo p_rewardsInfo = new GC2GS_ItemInfo();
			p_rewardsInfo.ReadUnzipBuf(_buf);
			rewards.Add(p_rewardsInfo);
			}
		}

		/// <summary>
		/// Writes the count as a 16-bit value and then each item, in the same order ReadUnzipBuf
		/// reads them.
		/// </summary>
		public void PutUnzipBuf(ALProtocolBuf _buf)
		{
			_buf.putInt(resultCode);
			_buf.putShort((short)rewards.Count);
			for(int i = 0; i < rewards.Count; i++)
			{
				rewards[i].PutUnzipBuf(_buf);
			}
		}

		public byte[] makeFullPackage()
		{
			int _size = GetBufSize() + 2;
			ALProtocolBuf _buf = ALProtocolBuf.allocate(_size);
			_buf.put((byte)getMainOrder());
			_buf.put((byte)getSubOrder());
			PutUnzipBuf(_buf);
			return _buf.getBuf();
		}

		public void makeFullPackage(ALProtocolBuf _recBuf)
		{
			if (_recBuf == null) {
				return;
			}
			_recBuf.put((byte)getMainOrder());
			_recBuf.put((byte)getSubOrder());
			PutUnzipBuf(_recBuf);
		}

		public byte[] makePackage()
		{
			int _size = GetBufSize();
			ALProtocolBuf _buf = ALProtocolBuf.allocate(_size);
			PutUnzipBuf(_buf);
			return _buf.getBuf();
		}

		public void readPackage(byte[] _buf)
		{
			ALProtocolBuf _Buf = new ALProtocolBuf(_buf);
			ReadUnzipBuf(_Buf);
		}

		public void readPackage(ALProtocolBuf _buf)
		{
			ReadUnzipBuf(_buf);
		}
	}
}
