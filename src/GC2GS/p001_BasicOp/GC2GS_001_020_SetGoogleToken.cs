/*
 * Defines two request and reply pairs in the 0x01 order group: a token string with an int platform
 * number, and an account record of int kinds with string values, each answered by a single int
 * result code. Every class turns its fields into bytes in PutUnzipBuf and back in ReadUnzipBuf, so
 * the two must keep the same field order. The size methods predict those byte counts so that
 * buffers can be allocated before writing. makeFullPackage puts the main and sub order bytes in
 * front of the body, while makePackage and readPackage handle the body alone.
 */
using System;
using System.Collections.Generic;
using ALBasicProtocolPack;

namespace GC2GS.p001_BasicOp
{
	public class GC2GS_001_020_SetGoogleToken : _IALProtocolStructure
	{
		private string token;
		/// <summary>
		/// Goes on the wire after the token, as a 4-byte int.
		/// </summary>
		private int platformType;
		
		public  GC2GS_001_020_SetGoogleToken ()
		{
			token = string.Empty;
			platformType = 0;
		}
		
		/// <summary>
		/// The main and sub order bytes identify the message; 0x14 is 20, as in the class name, and
		/// the reply class returns the same pair.
		/// </summary>
		public byte getMainOrder ()
		{
			return 0x01;
		}
		public byte getSubOrder ()
		{
			return 0x14;
		}
		
		public string getToken() {
			return token;
		}
		
		public void setToken(string _token) {
			token = _token;
		}
		
		public int getPlatformType() {
			return platformType;
		}
		
		public void setPlatformType(int _platformType) {
			platformType = _platformType;
		}
		
		/// <summary>
		/// Counts body bytes only: 4 for platformType plus the token's encoded size from
		/// ALProtocolCommon. It must change together with PutUnzipBuf, or the allocated buffer will
		/// not match what is written.
		/// </summary>
		public int GetBufSize ()
		{
			int l_nBufSize = 0;
			l_nBufSize += 4;
			l_nBufSize += ALProtocolCommon.GetStringBufSize (token);
			return l_nBufSize;
		}
		
		/// <summary>
		/// The 6 is the 4 bytes of platformType plus the 2 order bytes that makeFullPackage writes
		/// before the body.
		/// </summary>
		public int GetFullPackBufSize ()
		{
			int l_nBufSize = 0;
			l_nBufSize += 6;
			l_nBufSize += ALProtocolCommon.GetStringBufSize (token);
			return l_nBufSize;
		}
		
		/// <summary>
		/// Reads the token first and then the int, mirroring PutUnzipBuf; reading them the other
		/// way round would misread every following byte.
		/// </summary>
		public void ReadUnzipBuf (ALProtocolBuf _buf)
		{
			token = _buf.getString ();
			platformType = _buf.getInt ();
		}
	
		public void PutUnzipBuf (ALProtocolBuf _buf)
		{
			_buf.putString (token);
			_buf.putInt (platformType);
		}
		
		/// <summary>
		/// GetBufSize() + 2 gives the same total as GetFullPackBufSize. The two order bytes go
		/// first, then the body.
		/// </summary>
		public byte[] makeFullPackage ()
		{
			int l_nBufSize = GetBufSize() + 2;
			ALProtocolBuf l_buf = ALProtocolBuf.allocate (l_nBufSize);
			
			l_buf.put (getMainOrder ());
			l_buf.put (getSubOrder ());
			
			PutUnzipBuf (l_buf);
			return l_buf.getBuf();
		}
		
		/// <summary>
		/// A null buffer returns without writing anything. Otherwise the header and body are
		/// written at the buffer's current position, and the caller sizes that buffer;
		/// GetFullPackBufSize gives the bytes this call adds.
		/// </summary>
		public void makeFullPackage (ALProtocolBuf _recBuf)
		{
			if (_recBuf == null) {
				return;
			}
			
			_recBuf.put (getMainOrder ());
			_recBuf.put (getSubOrder ());
			
			PutUnzipBuf (_recBuf);
		}
		
		/// <summary>
		/// Produces the body without the order bytes, which is the form that readPackage(byte[])
		/// decodes.
		/// </summary>
		public byte[] makePackage ()
		{
			int l_nBufSize = GetBufSize();
			ALProtocolBuf l_buf = ALProtocolBuf.allocate (l_nBufSize);
			
			PutUnzipBuf (l_buf);
			return  l_buf.getBuf();
		}
	
		/// <summary>
		/// Decodes from the start of the array, so it expects a body from makePackage; a full
		/// package would need its two order bytes removed first.
		/// </summary>
		public void readPackage (byte[] _buf)
		{
			ALProtocolBuf l_recBuf = new ALProtocolBuf(_buf);
			ReadUnzipBuf (l_recBuf);
		}
		
		/// <summary>
		/// Reads from the buffer's current position, so the caller must already have consumed the
		/// order bytes.
		/// </summary>
		public void readPackage (ALProtocolBuf _buf)
		{
			ReadUnzipBuf (_buf);
		}
	}
	
	/// <summary>
	/// Shares the 0x01/0x14 pair with the request, so the pair alone does not tell the two classes
	/// apart.
	/// </summary>
	public class GC2GS_001_020_SetGoogleTokenRes : _IALProtocolStructure
	{
		private int resultCode;
		
		public  GC2GS_001_020_SetGoogleTokenRes ()
		{
			resultCode = 0;
		}
		
		public byte getMainOrder ()
		{
			return 0x01;
		}
		public byte getSubOrder ()
		{
			return 0x14;
		}
		
		/**
		 * 0:
		 * 	成功
		 * -1:
		 * 	微軟認證帳號時逾時
		 */
		public int getResultCode() {
			return resultCode;
		}
		
		public void setResultCode(int _resultCode) {
			resultCode = _resultCode;
		}
		
		/// <summary>
		/// The only field is the int result code: 4 bytes for the body, or 6 with the order bytes.
		/// </summary>
		public int GetBufSize ()
		{
			int l_nBufSize = 0;
			l_nBufSize += 4;
			return l_nBufSize;
		}
		
		public int GetFullPackBufSize ()
		{
			int l_nBufSize = 0;
			l_nBufSize += 6;
			return l_nBufSize;
		}
		
		public void ReadUnzipBuf (ALProtocolBuf _buf)
		{
			resultCode = _buf.getInt ();
		}
	
		public void PutUnzipBuf (ALProtocolBuf _buf)
		{
			_buf.putInt (resultCode);
		}
		
		public byte[] makeFullPackage ()
		{
			int l_nBufSize = GetBufSize() + 2;
			ALProtocolBuf l_buf = ALProtocolBuf.allocate (l_nBufSize);
			
			l_buf.put (getMainOrder ());
			l_buf.put (getSubOrder ());
			
			PutUnzipBuf (l_buf);
			return l_buf.getBuf();
		}
		
		public void makeFullPackage (ALProtocolBuf _recBuf)
		{
			if (_recBuf == null) {
				return;
			}
			
			_recBuf.put (getMainOrder ());
			_recBuf.put (getSubOrder ());
			
			PutUnzipBuf (_recBuf);
		}
		
		public byte[] makePackage ()
		{
			int l_nBufSize = GetBufSize();
			ALProtocolBuf l_buf = ALProtocolBuf.allocate (l_nBufSize);
			
			PutUnzipBuf (l_buf);
			return  l_buf.getBuf();
		}
	
		public void readPackage (byte[] _buf)
		{
			ALProtocolBuf l_recBuf = new ALProtocolBuf(_buf);
			ReadUnzipBuf (l_recBuf);
		}
		
		public void readPackage (ALProtocolBuf _buf)
		{
			ReadUnzipBuf (_buf);
		}
	}
	
	/// <summary>
	/// Sub order 0x15 (21); the body holds two independent lists.
	/// </summary>
	public class GC2GS_001_021_AccountInfo : _IALProtocolStructure
	{
		private List<int> types;
		private List<string> values;
		
		public  GC2GS_001_021_AccountInfo ()
		{
			types = new List<int>();
			values = new List<string>();
		}
		
		public byte getMainOrder ()
		{
			return 0x01;
		}
		public byte getSubOrder ()
		{
			return 0x15;
		}
		
		/**
		 * Magic Number
		 * -1: 沒有此帳號類型
		 * 1: 微軟
		 * 2: Google Game Center
		 * 3: Android Intent Facebook登入
		 */
		public List<int> getTypes() {
			return types;
		}
		
		public void addTypes(int _types) {
			types.Add(_types);
		}
		
		/**
		 * 存入json string
		 */
		public List<string> getValues() {
			return values;
		}
		
		public void addValues(string _values) {
			values.Add(_values);
		}
		
		/// <summary>
		/// Each list is preceded by a 2-byte count. For example, two types and no values give 2 +
		/// 2*4 = 10, plus 2 for the empty value count, which makes 12 bytes; GetFullPackBufSize
		/// would return 14.
		/// </summary>
		public int GetBufSize ()
		{
			int l_nBufSize = 0;
			l_nBufSize += 2 + (types.Count * 4);
			l_nBufSize += 2;
			for (int i = 0; i < values.Count; i++) {
				l_nBufSize += ALProtocolCommon.GetStringBufSize (values[i]);
			}
			return l_nBufSize;
		}
		
		public int GetFullPackBufSize ()
		{
			int l_nBufSize = 0;
			l_nBufSize += 2;
			l_nBufSize += 2 + (types.Count * 4);
			l_nBufSize += 2;
			for (int i = 0; i < values.Count; i++) {
				l_nBufSize += ALProtocolCommon.GetStringBufSize (values[i]);
			}
			return l_nBufSize;
		}
		
		/// <summary>
		/// Appends to the existing lists instead of replacing them, so decoding into an object that
		/// already holds entries keeps the old ones in front of the new.
		/// </summary>
		public void ReadUnzipBuf (ALProtocolBuf _buf)
		{
			// The count is read as a 2-byte short, matching the (short) cast in PutUnzipBuf.
			short typesCount = _buf.getShort ();
			for (int i = 0; i < typesCount; i++) {
				int typesTmp_ = 0;
				typesTmp_ = _buf.getInt ();
				this.types.Add (typesTmp_);
			}
			short valuesCount = _buf.getShort ();
			for (int i = 0; i < valuesCount; i++) {
				string valuesTmp_ = string.Empty;
				valuesTmp_ = _buf.getString ();
				this.values.Add (valuesTmp_);
			}
		}
	
		public void PutUnzipBuf (ALProtocolBuf _buf)
		{
			// The two lists are counted and written separately, so they may have different
			// lengths; nothing here pairs types[i] with values[i].
			_buf.putShort ((short)types.Count);
			for (int i = 0; i < types.Count; i++) {
				_buf.putInt (types[i]);
			}
			_buf.putShort ((short)values.Count);
			for (int i = 0; i < values.Count; i++) {
				_buf.putString (values[i]);
			}
		}
		
		public byte[] makeFullPackage ()
		{
			int l_nBufSize = GetBufSize() + 2;
			ALProtocolBuf l_buf = ALProtocolBuf.allocate (l_nBufSize);
			
			l_buf.put (getMainOrder ());
			l_buf.put (getSubOrder ());
			
			PutUnzipBuf (l_buf);
			return l_buf.getBuf();
		}
		
		public void makeFullPackage (ALProtocolBuf _recBuf)
		{
			if (_recBuf == null) {
				return;
			}
			
			_recBuf.put (getMainOrder ());
			_recBuf.put (getSubOrder ());
			
			PutUnzipBuf (_recBuf);
		}
		
		public byte[] makePackage ()
		{
			int l_nBufSize = GetBufSize();
			ALProtocolBuf l_buf = ALProtocolBuf.allocate (l_nBufSize);
			
			PutUnzipBuf (l_buf);
			return  l_buf.getBuf();
		}
	
		public void readPackage (byte[] _buf)
		{
			ALProtocolBuf l_recBuf = new ALProtocolBuf(_buf);
			ReadUnzipBuf (l_recBuf);
		}
		
		public void readPackage (ALProtocolBuf _buf)
		{
			ReadUnzipBuf (_buf);
		}
	}
	
	/// <summary>
	/// Shares the 0x01/0x15 pair with the request and carries only the int result code.
	/// </summary>
	public class GC2GS_001_021_AccountInfoRes : _IALProtocolStructure
	{
		private int resultCode;
		
		public  GC2GS_001_021_AccountInfoRes ()
		{
			resultCode = 0;
		}
		
		public byte getMainOrder ()
		{
			return 0x01;
		}
		public byte getSubOrder ()
		{
			return 0x15;
		}
		
		/**
		 * 0:
		 * 	成功
		 * -1:
		 * 	微軟認證帳號時逾時
		 */
		public int getResultCode() {
			return resultCode;
		}
		
		public void setResultCode(int _resultCode) {
			resultCode = _resultCode;
		}
		
		public int GetBufSize ()
		{
			int l_nBufSize = 0;
			l_nBufSize += 4;
			return l_nBufSize;
		}
		
		public int GetFullPackBufSize ()
		{
			int l_nBufSize = 0;
			l_nBufSize += 6;
			return l_nBufSize;
		}
		
		/// <summary>
		/// Reads the single 4-byte result code that PutUnzipBuf writes.
		/// </summary>
		public void ReadUnzipBuf (ALProtocolBuf _buf)
		{
			resultCode = _buf.getInt ();
		}
	
		public void PutUnzipBuf (ALProtocolBuf _buf)
		{
			_buf.putInt (resultCode);
		}
		
		public byte[] makeFullPackage ()
		{
			int l_nBufSize = GetBufSize() + 2;
			ALProtocolBuf l_buf = ALProtocolBuf.allocate (l_nBufSize);
			
			l_buf.put (getMainOrder ());
			l_buf.put (getSubOrder ());
			
			PutUnzipBuf (l_buf);
			return l_buf.getBuf();
		}
		
		public void makeFullPackage (ALProtocolBuf _recBuf)
		{
			if (_recBuf == null) {
				return;
			}
			
			_recBuf.put (getMainOrder ());
			_recBuf.put (getSubOrder ());
			
			PutUnzipBuf (_recBuf);
		}
		
		public byte[] makePackage ()
		{
			int l_nBufSize = GetBufSize();
			ALProtocolBuf l_buf = ALProtocolBuf.allocate (l_nBufSize);
			
			PutUnzipBuf (l_buf);
			return  l_buf.getBuf();
		}
	
		public void readPackage (byte[] _buf)
		{
			ALProtocolBuf l_recBuf = new ALProtocolBuf(_buf);
			ReadUnzipBuf (l_recBuf);
		}
		
		public void readPackage (ALProtocolBuf _buf)
		{
			ReadUnzipBuf (_buf);
		}
	}
}
