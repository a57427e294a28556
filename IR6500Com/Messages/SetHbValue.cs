/*
 * Builds a 13-byte request frame that carries a three-character value and ends with an XOR check
 * byte.
 */
using System.Text;

namespace IR6500Com.Messages
{
    internal class SetHbValue : AL808Request
    {
        private string value;

        public SetHbValue(string value)
        {
            this.value = value;
        }

        public DataPacket getDataToSend()
        {
            // Short input gets leading zeros, so "5" becomes "005". Longer input is not cut, so
            // only its first three characters are sent.
            value = this.value.PadLeft(3, '0');

            byte[] dataToBeSent = new byte[13];
            dataToBeSent[0] = Protocol.EOT;
            dataToBeSent[1] = Protocol.HexCharToByte("30");
            dataToBeSent[2] = Protocol.HexCharToByte("30");
            dataToBeSent[3] = Protocol.HexCharToByte("31");
            dataToBeSent[4] = Protocol.HexCharToByte("31");
            dataToBeSent[5] = Protocol.STX;
            dataToBeSent[6] = Protocol.HexCharToByte("48");//48種類はH
            dataToBeSent[7] = Protocol.HexCharToByte("62");
            dataToBeSent[8] = Encoding.ASCII.GetBytes(value)[0];
            dataToBeSent[9] = Encoding.ASCII.GetBytes(value)[1];
            dataToBeSent[10] = Encoding.ASCII.GetBytes(value)[2];
            dataToBeSent[11] = Protocol.ETX;
            // XORs bytes 6 to 11: the two command bytes, the value and ETX, but not EOT, the four
            // leading bytes or STX.
            dataToBeSent[12] = (byte)(dataToBeSent[6] ^ dataToBeSent[7] ^ dataToBeSent[8] ^ dataToBeSent[9] ^ dataToBeSent[10] ^ dataToBeSent[11]);

            return new DataPacket(dataToBeSent);
        }
    }
}
