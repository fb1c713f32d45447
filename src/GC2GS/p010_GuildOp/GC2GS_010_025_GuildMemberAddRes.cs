/*
 * Packs and unpacks a guild name and a variable-length list of member records for main order 10,
 * sub order 25. On the wire, the name comes first, then a 16-bit count, then each member's own
 * encoding in list order. The size methods add 2 bytes for the count and each member's GetBufSize.
 * The list is created once in the constructor and filled through addMemberList, because no setter
 * replaces it.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using ALBasicProtocolPack;

namespace GC2GS.p010_GuildOp {
	public class GC2GS_010_025_GuildMemberAddRes : _IALProtocolStructure {

		private string guildName;
		private List<GC2GS_GuildMemberInfo> memberList;
		// string, STRUCT
		public GC2GS_010_025_GuildMemberAddRes() {
			guildName = string.Empty;
			memberList = new List<GC2GS_GuildMemberInfo>();
		}

		public byte getMainOrder() { return (byte)10; }
		public byte getSubOrder() { return (byte)25; }


		public string getGuildName() { return guildName; }
		public void setGuildName(string _guildName) { guildName = _guildName; }
		public List<GC2GS_GuildMemberInfo> getMemberList() { return memberList; }
		/// <summary>
		/// Appends to the list created in the constructor; getMemberList returns that same list, so
		/// changes made through it are included in the next encode.
		/// </summary>
		public void addMemberList(GC2GS_GuildMemberInfo _memberList) { memberList.Add(_memberList); }
		public int GetBufSize() {
			int iSum = 0;

			iSum += ALProtocolCommon.GetStringBufSize(guildName);

			// 2 bytes for the 16-bit count; for example, three members of 20 bytes each add 2 + 60
			// after the name.
			iSum += 2;
			for(int i=0;i<memberList.Count;i++)
				iSum += memberList[i].GetBufSize();/*Struct*/

			return iSum;
		}
		public int GetFullPackBufSize() {
			int iSum = 2; //protocol

			iSum += ALProtocolCommon.GetStringBufSize(guildName);

			iSum += 2;
			for(int i=0;i<memberList.Count;i++)
				iSum += memberList[i].GetBufSize();/*Struct*/

			return iSum;
		}
		public void ReadUnzipBuf(ALProtocolBuf _buf) {
			guildName = _buf.getString();
			// Parsed members are added to memberList without clearing it first, so reading into an
			// instance that already holds members keeps the old ones ahead of the new ones. A
			// negative count means the loop runs zero times.
			short shMemberListSize = _buf.getShort();
			for(int i=0;i<shMemberListSize;i++) {
				GC2GS_GuildMemberInfo newMemberList = new GC2GS_GuildMemberInfo();
				newMemberList.ReadUnzipBuf(_buf);
				memberList.Add(newMemberList);
			}
		}
		public void PutUnzipBuf(ALProtocolBuf _buf) {
			_buf.putString(guildName);
			// The count is narrowed to 16 bits: lists of up to 32767 members keep their true
			// count, while larger counts wrap in C#'s default unchecked context.
			_buf.putShort((short)memberList.Count);
			for(int i=0;i<memberList.Count;i++)
				 memberList[i].PutUnzipBuf(_buf);
		}
		public byte[] makeFullPackage() {

			int iLen = GetBufSize() + 2;
			ALProtocolBuf _newBuffer = ALProtocolBuf.allocate(iLen);

			_newBuffer.put(getMainOrder());
			_newBuffer.put(getSubOrder());
			PutUnzipBuf(_newBuffer);

			return _newBuffer.getBuf();
		}
		public void makeFullPackage(ALProtocolBuf _recBuf) {
			if (_recBuf == null)
				return;
			
			_recBuf.put(getMainOrder());
			_recBuf.put(getSubOrder());
			PutUnzipBuf(_recBuf);
		}
		public byte[] makePackage() {

			int iLength = GetBufSize();
			ALProtocolBuf _newBuffer = ALProtocolBuf.allocate(iLength);
			PutUnzipBuf(_newBuffer);

			return _newBuffer.getBuf();
		}
		public void readPackage(byte[] _buf) {

			ALProtocolBuf _newBuffer = new ALProtocolBuf(_buf);
			ReadUnzipBuf(_newBuffer);
		}
		public void readPackage(ALProtocolBuf _buf) {

			ReadUnzipBuf(_buf);
		}
	}
}
