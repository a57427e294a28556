using System.Text;

namespace IR6500Com.Messages
{
    /// <summary>
    /// Reads a ramp rate: mnemonic 'r' followed by one channel character, from address "0011".
    /// </summary>
    internal class ReadRampSpeed : AL808Request
    {
        private string channel;

        public ReadRampSpeed(string channel)
        {
            this.channel = channel;
        }

        public DataPacket getDataToSend()
        {
            byte[] data = new byte[8];
            data[0] = Protocol.EOT;       // start of transmit
            data[1] = Protocol.HexCharToByte("30");       // ASCII Hex digit 0, A1
            data[2] = Protocol.HexCharToByte("30");       // ASCII Hex digit 0, A2
            data[3] = Protocol.HexCharToByte("31");       // ASCII Hex digit 1, A3
            data[4] = Protocol.HexCharToByte("31");       // ASCII Hex digit 1, A4
            data[5] = Protocol.HexCharToByte("72");       // ASCII r          1072
            // Only the first ASCII byte of channel is sent; an empty string throws.
            data[6] = Encoding.ASCII.GetBytes(channel)[0];
            data[7] = Protocol.ENQ;       // end of transmit
            return new DataPacket(data);
        }
    }
}
