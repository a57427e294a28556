using System.Text;
using IR6500Com.Messages;

namespace IR6500Com.Messages
{
    internal class SwitchToChannel : AL808Request
    {
        private string channel;

        /// <summary>
        /// The channel string is stored as given and only read when the frame is built.
        /// </summary>
        public SwitchToChannel(string channel)
        {
            this.channel = channel;
        }

        public DataPacket getDataToSend()
        {
            byte[] data = new byte[11];
            data[0] = Protocol.EOT;         //Control character - all commands to the AL808 start with EOT
            data[1] = Protocol.HexCharToByte("30");//'0' part of the address
            data[2] = Protocol.HexCharToByte("30");//'0'
            data[3] = Protocol.HexCharToByte("31");//'1'
            data[4] = Protocol.HexCharToByte("31");//'1'
            data[5] = Protocol.STX; //Control character - all commands to AL808 are sent between the STX and ETX control characters
            data[6] = Protocol.HexCharToByte("63");//'c' - CH command for switching to channels
            data[7] = Protocol.HexCharToByte("68");// 'h'
            // Only the first ASCII byte of the channel string is sent, so "12" goes out as '1'; an
            // empty string throws here, and a null string fails before this byte is set.
            data[8] = Encoding.ASCII.GetBytes(channel)[0];// The channel number
            data[9] = Protocol.ETX; //Control character - Transmissions to the AL808 are terminated with the ETX.
            // The check character XORs 'c', 'h', the channel byte and ETX, so it changes with the
            // channel.
            data[10] = (byte)(data[6] ^ data[7] ^ data[8] ^ data[9]);//The last character is the block check character. BCC = XOR of ('c', 'h', channel, ETX)
            return new DataPacket(data);
        }
    }
}
