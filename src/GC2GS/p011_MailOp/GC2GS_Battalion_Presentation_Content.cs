/*
 * Serializes a battalion report as target x and y ints followed by two int lists: soldier ids and
 * dead-or-wounded soldier counts. Each list is sent as a short count followed by its values. The
 * lists are written and read independently, so nothing here keeps their lengths equal. GetBufSize
 * computes the length from the current list sizes before PutUnzipBuf fills the buffer, and
 * makeFullPackage prefixes two 0 order bytes.
 */
using System;
using System.Collections.Generic;
using ALBasicProtocolPack;

namespace GC2GS.p011_MailOp {
		public class GC2GS_Battalion_Presentation_Content : ALBasicProtocolPack._IALProtocolStructure
			{
				private int targetX;
				private int targetY;
				/// <summary>
				/// Both lists are created in the constructor and returned live by their getters;
				/// the add methods append one value each.
				/// </summary>
				private List<int> soldiersIds;
				private List<int> deadWoundedSoldierNums;

				public GC2GS_Battalion_Presentation_Content()
				{
					targetX = 0;
					targetY = 0;
					soldiersIds = new List<int>();
					deadWoundedSoldierNums = new List<int>();
				}

				public byte getMainOrder() {
					return 0;
				}

				public byte getSubOrder() {
					return 0;
				}

				public int getTargetX() {
					return targetX;
				}

				public void setTargetX(int _targetX) {
					targetX = _targetX;
				}

				public int getTargetY() {
					return targetY;
				}

				public void setTargetY(int _targetY) {
					targetY = _targetY;
				}

				public List<int> getSoldiersIds() {
					return soldiersIds;
				}

				public void addSoldiersIds(int _soldiersIds) {
					soldiersIds.Add(_soldiersIds);
				}

				public List<int> getDeadWoundedSoldierNums() {
					return deadWoundedSoldierNums;
				}

				public void addDeadWoundedSoldierNums(int _deadWoundedSoldierNums) {
					deadWoundedSoldierNums.Add(_deadWoundedSoldierNums);
				}

				/// <summary>
				/// 8 bytes for the coordinates, then 2 + 4 per entry for each list; with 3 soldier
				/// ids and 2 counts that is 8 + 14 + 10 = 32 bytes.
				/// </summary>
				public int GetBufSize()
				{
					int bufSize = 8;
					bufSize += 2 + soldiersIds.Count * 4;
					bufSize += 2 + deadWoundedSoldierNums.Count * 4;
					return bufSize;
				}

				public int GetFullPackBufSize()
				{
					// Two more than GetBufSize; with both lists empty, 10 + 2 + 2 = 14.
					int bufSize = 10;
					bufSize += 2 + soldiersIds.Count * 4;
					bufSize += 2 + deadWoundedSoldierNums.Count * 4;
					return bufSize;
				}

				public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
				{
					targetX = _buf.getInt();
					targetY = _buf.getInt();
					{
						// Each list is read in its own block so both can use the name nCount;
						// values are appended to whatever the list already holds.
						short nCount = _buf.getShort();
						for (int i = 0; i < nCount; i++) {
							int _clssoldiersIds = 0;
							_clssoldiersIds = _buf.getInt();
							soldiersIds.Add(_clssoldiersIds);
						}
					}
					{
						// The second count is read only after every soldier id, so the first count
						// must be exact or this one comes from the wrong bytes.
						short nCount = _buf.getShort();
						for (int i = 0; i < nCount; i++) {
							int _clsdeadWoundedSoldierNums = 0;
							_clsdeadWoundedSoldierNums = _buf.getInt();
							deadWoundedSoldierNums.Add(_clsdeadWoundedSoldierNums);
						}
					}
				}

				public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
				{
					_buf.putInt(targetX);
					_buf.putInt(targetY);
					// Counts go out as 16-bit shorts, so each list length must fit that range to
					// read back the same.
					_buf.putShort((short) soldiersIds.Count);
					for (int i=0;i<soldiersIds.Count;i++) {
						_buf.putInt(soldiersIds[i]);
					}
					_buf.putShort((short) deadWoundedSoldierNums.Count);
					for (int i=0;i<deadWoundedSoldierNums.Count;i++) {
						_buf.putInt(deadWoundedSoldierNums[i]);
					}
				}

				public byte[] makeFullPackage()
				{
					int bufSize = this.GetBufSize() + 2;
					ALBasicProtocolPack.ALProtocolBuf buf = ALBasicProtocolPack.ALProtocolBuf.allocate(bufSize);
					buf.put(getMainOrder());
					buf.put(getSubOrder());
					this.PutUnzipBuf(buf);
					return buf.getBuf();
				}

				public void makeFullPackage(ALBasicProtocolPack.ALProtocolBuf _recBuf)
				{
					if (_recBuf == null)
						return;
					_recBuf.put(getMainOrder());
					_recBuf.put(getSubOrder());
					this.PutUnzipBuf(_recBuf);
				}

				public byte[] makePackage()
				{
					int bufSize = this.GetBufSize();
					ALBasicProtocolPack.ALProtocolBuf buf = ALBasicProtocolPack.ALProtocolBuf.allocate(bufSize);
					this.PutUnzipBuf(buf);
					return buf.getBuf();
				}
				public void readPackage(byte[] _buf)
				{
					ALBasicProtocolPack.ALProtocolBuf buf = new ALBasicProtocolPack.ALProtocolBuf(_buf);
					ReadUnzipBuf(buf);
				}
				public void readPackage(ALBasicProtocolPack.ALProtocolBuf _buf)
				{
					ReadUnzipBuf(_buf);
				}
			}
}
