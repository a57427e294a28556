using System.Text;

namespace IR6500Com.Messages
{
    /// <summary>
    /// Reads a step set point: mnemonic 'l' followed by one channel character, from address "0011".
    /// </summary>
    public class ReadSetPoint : AL808Request
    {
        private string channel;

        public ReadSetPoint(string channel)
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
            data[5] = Protocol.HexCharToByte("6c");       // ASCII l          106C
            // Only the first ASCII byte of channel is sent; an empty string throws.
            data[6] = Encoding.ASCII.GetBytes(channel)[0];
            data[7] = Protocol.ENQ;       // end of transmit
            return new DataPacket(data);
        }
    }
}
