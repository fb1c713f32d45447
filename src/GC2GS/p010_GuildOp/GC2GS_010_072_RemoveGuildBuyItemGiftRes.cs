/*
 * Reply for main order 10, sub order 72: a 32-bit res code followed by the 64-bit id, 12 bytes in
 * all. PutUnzipBuf writes them in that order, and ReadUnzipBuf reads them back in the same order.
 * Swapping the two steps on only one side would misread both values.
 */
using System;
namespace GC2GS.p010_GuildOp
{
    public class GC2GS_010_072_RemoveGuildBuyItemGiftRes : ALBasicProtocolPack._IALProtocolStructure
    {
        //标准域
        private Int32 res;//0:移除成功 -2:数据库失败 -3: 此团购项目不存在 -4:该团购项目已完成
        private Int64 id;//帮派团购表id

        public GC2GS_010_072_RemoveGuildBuyItemGiftRes()
        {
            res = 0;//0:移除成功 -2:数据库失败 -3: 此团购项目不存在 -4:该团购项目已完成
            id = 0;//帮派团购表id
        }

        public byte getMainOrder()
        {
            return 10;
        }

        public byte getSubOrder()
        {
            return 72;
        }


        //标准域

        //res
        public Int32 getRes()
        {
            return res;
        }
        public void setRes( Int32 _res )
        {
            res = _res;
        }//res

        //id
        public Int64 getId()
        {
            return id;
        }
        public void setId( Int64 _id )
        {
            id = _id;
        }//id


        public int GetBufSize()
        {
            // 4 bytes of res plus 8 bytes of id.
            Int32 packSize = 12;//id

            return packSize;
        }

        public int GetFullPackBufSize()
        {
            Int32 packSize = 12;//id
            // The two order bytes that makeFullPackage puts in front, giving 14.
            packSize += 2;
            return packSize;
        }

        public void ReadUnzipBuf( ALBasicProtocolPack.ALProtocolBuf _buf )
        {
            res = _buf.getInt();//0:移除成功 -2:数据库失败 -3: 此团购项目不存在 -4:该团购项目已完成
            id = _buf.getLong();//帮派团购表id

        }

        public void PutUnzipBuf( ALBasicProtocolPack.ALProtocolBuf _buf )
        {
            _buf.putInt( res );//0:移除成功 -2:数据库失败 -3: 此团购项目不存在 -4:该团购项目已完成
            _buf.putLong( id );//帮派团购表id

        }

        public byte[] makeFullPackage()
        {
            // A 14-byte buffer: 10 and 72 first, then res and id.
            int packSize = GetBufSize() + 2;
            ALBasicProtocolPack.ALProtocolBuf sendBuf = ALBasicProtocolPack.ALProtocolBuf.allocate( packSize );
            sendBuf.put( 10 );//mainOrder
            sendBuf.put( 72 );//subOrder


            PutUnzipBuf( sendBuf );
            return sendBuf.getBuf();
        }

        public void makeFullPackage( ALBasicProtocolPack.ALProtocolBuf _recBuf )//消息头是主序号和子序号
        {
            // A null buffer is ignored without writing.
            if ( _recBuf == null )
            {
                return;
            }
            _recBuf.put( 10 );//mainOrder
            _recBuf.put( 72 );//subOrder

            PutUnzipBuf( _recBuf );
        }

        public byte[] makePackage()
        {
            Int32 packSize = GetBufSize();
            ALBasicProtocolPack.ALProtocolBuf _buf = ALBasicProtocolPack.ALProtocolBuf.allocate( packSize );
            PutUnzipBuf( _buf );
            return _buf.getBuf();
        }

        public void readPackage( byte[] _buf )
        {
            // Reads res and then id, as makePackage lays them out without the order header.
            ALBasicProtocolPack.ALProtocolBuf _pUn = new ALBasicProtocolPack.ALProtocolBuf( _buf );
            ReadUnzipBuf( _pUn );
        }

        public void readPackage( ALBasicProtocolPack.ALProtocolBuf _buf )
        {
            ReadUnzipBuf( _buf );
        }
    };//class
}//namespace GC2GS.p010_GuildOp
