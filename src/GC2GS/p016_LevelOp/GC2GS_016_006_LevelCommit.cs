/*
 * Submits the outcome of a level fight for module 16, sub-order 6: four ints (refId, fightResult,
 * star, teamId) followed by two lists of GC2GS_CheckAttrValue entries, one for heroes and one for
 * monsters. PutUnzipBuf writes the ints, then each list as a 16-bit count and its entries, and
 * ReadUnzipBuf consumes the same sequence. Unlike the flat per-item sizes in the other files, list
 * entries here are sized by asking each entry for its GetBufSize, so the total follows whatever
 * each entry reports. makeFullPackage puts order bytes 16 and 6 in front.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using ALCommonUtil;

namespace GC2GS.p016_LevelOp
{
	public class GC2GS_016_006_LevelCommit : ALBasicProtocolPack._IALProtocolStructure 
	{
		private int refId;
		private int fightResult;
		private int star;
		private int teamId;
		private System.Collections.Generic.List<GC2GS_CheckAttrValue> heros;
		private System.Collections.Generic.List<GC2GS_CheckAttrValue> monsters;
		public GC2GS_016_006_LevelCommit()
		{
			refId = 0;
			fightResult = 0;
			star = 0;
			teamId = 0;
			heros = new System.Collections.Generic.List<GC2GS_CheckAttrValue> ();
			monsters = new System.Collections.Generic.List<GC2GS_CheckAttrValue> ();
		}

		/// <summary>
		/// 模块
		/// </summary>
		public byte getMainOrder()
		{
			return 16;
		}
		/// <summary>
		/// 模块子项
		/// </summary>
		public byte getSubOrder()
		{
			return 6;
		}
		/// <summary>
		/// Got  refId
		/// </summary>
		public int getRefId()
		{
			return refId;
		}
		/// <summary>
		/// Set  refId
		/// </summary>
		public void setRefId(int _refId)
		{
			refId = _refId;
		}
		/// <summary>
		/// Got  result
		/// </summary>
		public int getFightResult()
		{
			return fightResult;
		}
		/// <summary>
		/// Set  result
		/// </summary>
		public void setFightResult(int _fightResult)
		{
			fightResult = _fightResult;
		}
		/// <summary>
		/// Got  star
		/// </summary>
		public int getStar()
		{
			return star;
		}
		/// <summary>
		/// Set  star
		/// </summary>
		public void setStar(int _star)
		{
			star = _star;
		}
		/// <summary>
		/// Got  teamId
		/// </summary>
		public int getTeamId()
		{
			return teamId;
		}
		/// <summary>
		/// Set  teamId
		/// </summary>
		public void setTeamId(int _teamId)
		{
			teamId = _teamId;
		}
		/// <summary>
		/// Got  heros
		/// </summary>
		public System.Collections.Generic.List<GC2GS_CheckAttrValue> getHeros()
		{
			return heros;
		}
		/// <summary>
		/// Add  heros
		/// </summary>
		public void addHeros(GC2GS_CheckAttrValue _heros)
		{
			heros.Add (_heros);
		}
		/// <summary>
		/// Got  monsters
		/// </summary>
		public System.Collections.Generic.List<GC2GS_CheckAttrValue> getMonsters()
		{
			return monsters;
		}
		/// <summary>
		/// Add  monsters
		/// </summary>
		public void addMonsters(GC2GS_CheckAttrValue _monsters)
		{
			monsters.Add (_monsters);
		}
		/// <summary>
		/// 取得BufSize大小
		/// </summary>
		public int GetBufSize()
		{
			// 16 bytes for the four ints, then per list a 2-byte count plus the sum of its
			// entries' own sizes. With both lists empty the body is 16 + 2 + 2 = 20 bytes.
			int _retSize = 16;
			
			_retSize += 2;
			for( int _iter_heros = 0; _iter_heros < heros.Count; _iter_heros ++ )
			{
				_retSize += heros[_iter_heros].GetBufSize();
			}
			_retSize += 2;
			for( int _iter_monsters = 0; _iter_monsters < monsters.Count; _iter_monsters ++ )
			{
				_retSize += monsters[_iter_monsters].GetBufSize();
			}
			return _retSize;
		}
		/// <summary>
		/// 取得整个包FullPackBuf大小
		/// </summary>
		public int GetFullPackBufSize()
		{
			// The same sum plus the two order bytes; empty lists give 22.
			int _retSize = 18;
			
			_retSize += 2;
			for( int _iter_heros = 0; _iter_heros < heros.Count; _iter_heros ++ )
			{
				_retSize += heros[_iter_heros].GetBufSize();
			}
			_retSize += 2;
			for( int _iter_monsters = 0; _iter_monsters < monsters.Count; _iter_monsters ++ )
			{
				_retSize += monsters[_iter_monsters].GetBufSize();
			}
			return _retSize;
		}
		/// <summary>
		/// 提取解压后的内容
		/// </summary>
		public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			// Must mirror PutUnzipBuf field for field: the four ints, the hero count and entries,
			// then the monster count and entries.
			refId = _buf.getInt ();
			fightResult = _buf.getInt ();
			star = _buf.getInt ();
			teamId = _buf.getInt ();
			Int16 heros_count = _buf.getShort ();
			for( int _iter_heros = 0; _iter_heros < heros_count; _iter_heros ++ )
			{
				// A fresh entry decodes itself from the shared buffer and advances it for the next
				// one; entries are appended to any already in the list.
				GC2GS_CheckAttrValue _heros = new GC2GS_CheckAttrValue();
				_heros.ReadUnzipBuf(_buf);
				heros.Add (_heros);
			}
			Int16 monsters_count = _buf.getShort ();
			for( int _iter_monsters = 0; _iter_monsters < monsters_count; _iter_monsters ++ )
			{
				GC2GS_CheckAttrValue _monsters = new GC2GS_CheckAttrValue();
				_monsters.ReadUnzipBuf(_buf);
				monsters.Add (_monsters);
			}
		}
		/// <summary>
		/// 转为字节流
		/// </summary>
		public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			_buf.putInt (refId);
			_buf.putInt (fightResult);
			_buf.putInt (star);
			_buf.putInt (teamId);
			// The count is cast to Int16, the width the reader takes back with getShort.
			_buf.putShort ((Int16)heros.Count);
			for( int _iter = 0; _iter < heros.Count; _iter ++ )
			{
				heros[_iter].PutUnzipBuf(_buf);
			}
			_buf.putShort ((Int16)monsters.Count);
			for( int _iter = 0; _iter < monsters.Count; _iter ++ )
			{
				monsters[_iter].PutUnzipBuf(_buf);
			}
		}
		/// <summary>
		/// 产生整个包
		/// </summary>
		public byte[] makeFullPackage()
		{
			// Body size plus two bytes for the order bytes.
			int _pkg_size = this.GetBufSize () + 2;
			ALBasicProtocolPack.ALProtocolBuf _buf = ALBasicProtocolPack.ALProtocolBuf.allocate (_pkg_size);
			_buf.put ((byte)16);
			_buf.put ((byte)6);
			this.PutUnzipBuf (_buf);
			return _buf.getBuf();
		}
		/// <summary>
		/// 附加包到一个现有包里面
		/// </summary>
		public void makeFullPackage(ALBasicProtocolPack.ALProtocolBuf _recBuf)
		{
			// No buffer, so nothing is appended.
			if (_recBuf == null) {
				return;
			}
			
			_recBuf.put((byte)16);
			_recBuf.put((byte)6);
			this.PutUnzipBuf (_recBuf);
		}
		/// <summary>
		/// 包体长度
		/// </summary>
		public byte[] makePackage()
		{
			int _pkg_size = this.GetBufSize ();
			ALBasicProtocolPack.ALProtocolBuf _buf = ALBasicProtocolPack.ALProtocolBuf.allocate (_pkg_size);
			this.PutUnzipBuf (_buf);
			return _buf.getBuf();
		}
		/// <summary>
		/// 从一个整包里读取消息协议。
		/// </summary>
		public void readPackage(byte[] _buf)
		{
			// Parses the wrapped array as the body only; no order bytes are skipped.
			ALBasicProtocolPack.ALProtocolBuf _tmp_buf = new ALBasicProtocolPack.ALProtocolBuf (_buf);
			this.ReadUnzipBuf (_tmp_buf);
		}
		/// <summary>
		/// 从一个整包里读取消息协议。
		/// </summary>
		public void readPackage(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			this.ReadUnzipBuf (_buf);
		}
	}
}
