/*
 * Holds the title information reply: an announcement string, a list of player title entries and a
 * list of guild title entries, sent under the same order pair, 25/1, as the request. PutUnzipBuf
 * writes the string first, then each list as a 16-bit count followed by its entries. ReadUnzipBuf
 * reads in the same order. The size methods ask each entry for its own size rather than assuming a
 * fixed one, so variable-length entries are counted correctly.
 */
using System;
using System.Collections.Generic;
using System.Runtime;
using ALBasicProtocolPack;

namespace GC2GS.p025_TitleOp
{
	// 称号信息
	public class GC2GS_025_001_TitleInfoRes : _IALProtocolStructure
	{
		// 公告
		private String announcement;
		// 个人称号
		private List<GC2GS_TitlePlayerInfo> playerTitle;
		// 行会称号
		private List<GC2GS_TitleGuildInfo> guildTitle;

		/// <summary>
		/// The announcement starts as an empty string and both lists start empty and non-null, so
		/// an untouched reply writes the empty string and two zero counts.
		/// </summary>
		public GC2GS_025_001_TitleInfoRes()
		{
			announcement = string.Empty;
			playerTitle = new List<GC2GS_TitlePlayerInfo>();
			guildTitle = new List<GC2GS_TitleGuildInfo>();
		}
		public byte getMainOrder() {
			return (byte) 25;
		}
		public byte getSubOrder() {
			return (byte) 1;
		}

		public string getAnnouncement() {
			return announcement;
		}

		public void setAnnouncement(string _announcement) {
			announcement = _announcement;
		}
		/// <summary>
		/// Returns the live list, so entries added through it are written and counted later.
		/// </summary>
		public List<GC2GS_TitlePlayerInfo> getPlayerTitle() {
			return playerTitle;
		}

		public void addPlayerTitle(GC2GS_TitlePlayerInfo _playerTitle) {
			playerTitle.Add( _playerTitle );
		}
		public List<GC2GS_TitleGuildInfo> getGuildTitle() {
			return guildTitle;
		}

		public void addGuildTitle(GC2GS_TitleGuildInfo _guildTitle) {
			guildTitle.Add( _guildTitle );
		}

		/// <summary>
		/// Starts from 0 because there is no fixed-size field. It adds the string's encoded size,
		/// then 2 per list count, then each entry's own GetBufSize. Because of this the total
		/// depends on entry contents, not only on their number.
		/// </summary>
		public int GetBufSize()
		{
			int p_bufSize = 0;
			p_bufSize += ALProtocolCommon.GetStringBufSize(this.announcement);
			p_bufSize += 2;
			for(int i = 0; i < this.playerTitle.Count; i++)
			{
				p_bufSize += this.playerTitle[i].GetBufSize();
			}
			p_bufSize += 2;
			for(int i = 0; i < this.guildTitle.Count; i++)
			{
				p_bufSize += this.guildTitle[i].GetBufSize();
			}
			return p_bufSize;
		}

		/// <summary>
		/// Same sum as GetBufSize, but starting from 2 to cover the two order bytes.
		/// </summary>
		public int GetFullPackBufSize()
		{
			int p_bufSize = 2;
			p_bufSize += ALProtocolCommon.GetStringBufSize(this.announcement);
			p_bufSize += 2;
			for(int i = 0; i < this.playerTitle.Count; i++)
			{
				p_bufSize += this.playerTitle[i].GetBufSize();
			}
			p_bufSize += 2;
			for(int i = 0; i < this.guildTitle.Count; i++)
			{
				p_bufSize += this.guildTitle[i].GetBufSize();
			}
			return p_bufSize;
		}

		/// <summary>
		/// Entries are appended to the existing lists, and a zero or negative count leaves its list
		/// unchanged.
		/// </summary>
		public void ReadUnzipBuf(ALProtocolBuf _buf)
		{
			announcement = _buf.getString();
			short p_playerTitleSize = _buf.getShort();
			for(int i = 0; i < p_playerTitleSize; i++)
			{
			GC2GS_TitlePlayerInfo p_playerTitleInfo = new GC2GS_TitlePlayerInfo();
			p_playerTitleInfo.ReadUnzipBuf(_buf);
			playerTitle.Add(p_playerTitleInfo);
			}
			// The guild count is read only after every player entry has been consumed, because the
			// lists sit back to back with no offsets.
			short p_guildTitleSize = _buf.getShort();
			for(int i = 0; i < p_guildTitleSize; i++)
			{
			GC2GS_TitleGuildInfo p_guildTitleInfo = new GC2GS_TitleGuildInfo();
			p_guildTitleInfo.ReadUnzipBuf(_buf);
			guildTitle.Add(p_guildTitleInfo);
			}
		}

		public void PutUnzipBuf(ALProtocolBuf _buf)
		{
			_buf.putString(announcement);
			// Each count is written as a 16-bit value immediately before its entries.
			_buf.putShort((short)playerTitle.Count);
			for(int i = 0; i < playerTitle.Count; i++)
			{
				playerTitle[i].PutUnzipBuf(_buf);
			}
			_buf.putShort((short)guildTitle.Count);
			for(int i = 0; i < guildTitle.Count; i++)
			{
				guildTitle[i].PutUnzipBuf(_buf);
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
