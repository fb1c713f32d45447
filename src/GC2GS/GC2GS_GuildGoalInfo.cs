/*
 * Holds a guild goal's id, its collected task value and a list of stage values. They are encoded
 * as two ints, then a 2-byte count, then that many ints. The list is the only variable part, so
 * the size grows by 4 bytes per stage. getStage returns the live list, so changes made through it
 * are what PutUnzipBuf later writes.
 */
using System;
using System.Collections.Generic;
using ALBasicProtocolPack;

namespace GC2GS
{
	// 工会目标
	public class GC2GS_GuildGoalInfo : _IALProtocolStructure 
	{
		private int refId;	// 工会目标ID
		private int taskValue;	// 搜集到的任务值
		private List<int> stage;	// 任务阶段(当前阶段为最后一个索引)

		public GC2GS_GuildGoalInfo()
		{
			refId = 0;
			taskValue = 0;
			stage = new List<int>();
		}

		public byte getMainOrder() 
		{
			return 0;
		}

		public byte getSubOrder()
		{
			return 0;
		}


		public int getRefId()
		{
			return refId;
		}

		public void setRefId(int _refId)
		{
			refId = _refId;
		}

		public int getTaskValue()
		{
			return taskValue;
		}

		public void setTaskValue(int _taskValue)
		{
			taskValue = _taskValue;
		}

		public List<int> getStage()
		{
			return stage;
		}

		public void addStage(int _stage)
		{
			stage.Add(_stage);
		}


		/// <summary>
		/// 8 covers refId and taskValue, 2 covers the short count, and each stage adds 4. For
		/// example, three stages give 8 + 2 + 12 = 22.
		/// </summary>
		public int GetBufSize()
		{
			int len = 8;;
			
			
			len += 2 + stage.Count * 4; 
			
			
			

			
			return len;
		}


		public int GetFullPackBufSize()
		{
			int len = 10;;
			
			
			len += 2 + stage.Count * 4; 
			
			
			

			
			return len;
		}


		public void ReadUnzipBuf(ALProtocolBuf _buf)
		{
			refId = _buf.getInt();
			taskValue = _buf.getInt();
			
	   
			// The count prefix is read as a short, matching the short that PutUnzipBuf writes.
			short stageCnt = _buf.getShort();
			for(int i= 0; i < stageCnt; i++)
			{
				int stage_u = 0;
				
		 		stage_u = _buf.getInt();
		 	 
		 		// Entries are appended to the current list, so reading into a fresh instance
		 		// yields exactly the packed stages.
		 		stage.Add(stage_u);
		 	}
		 
		 
		  
	 
		 
	 
		 
	 
		 
	 

			
		}

		public void PutUnzipBuf(ALProtocolBuf _buf)
		{
			_buf.putInt(refId);
			_buf.putInt(taskValue);
	  
			// The count goes before the values, because the reader uses it to know how many ints
			// follow.
			_buf.putShort((short)(stage.Count));
			for(int i = 0; i < stage.Count; i++)
			{
				_buf.putInt(stage[i]);
			}
			 
		 
					 
	 
					 
	 
					 
	 
	 
		}

		public byte[] makeFullPackage() 
		{
			int len = GetBufSize()+2;
			ALProtocolBuf buf = ALProtocolBuf.allocate(len);
			buf.put(getMainOrder());
			buf.put(getSubOrder());
			PutUnzipBuf(buf);
			return buf.getBuf();
		}

		public void makeFullPackage(ALProtocolBuf _recBuf) 
		{
			if(null==_recBuf)
			{
				return;
			}
			
			_recBuf.put(getMainOrder());
			_recBuf.put(getSubOrder());
			PutUnzipBuf(_recBuf);
		}

		public byte[] makePackage() 
		{
			int len = GetBufSize();
			ALProtocolBuf buf = ALProtocolBuf.allocate(len);
			PutUnzipBuf(buf);
			return buf.getBuf();
		}
		
		//从原始包中提取信息，需提供byte类型的原始包内容
		public void readPackage(byte[] _buf)
		{
			ALProtocolBuf buf = new ALProtocolBuf(_buf);
			this.ReadUnzipBuf(buf);
		}

		//从原始包中提取信息，需提供ALProtocolBuf类型的原始包内容
		public void readPackage(ALProtocolBuf _buf)
		{
			this.ReadUnzipBuf(_buf);
		}
	}
}
