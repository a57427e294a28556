using System.Text;

namespace IR6500Com.Messages
{
    internal class SetDwellTime : AL808Request
    {
        private string value;
        private string step;

        public SetDwellTime(string value, string step)
        {
            this.value = value;
            this.step = step;
        }

        public DataPacket getDataToSend()
        {
            // Pads to three digits, so "5" becomes "005"; only the first three characters are
            // sent, so longer values are cut off.
            value = value.PadLeft(3, '0');
            byte[] data = new byte[13];
            data[0] = Protocol.EOT;       // start of transmit
            data[1] = Protocol.HexCharToByte("30");       // ASCII Hex digit 0, A1
            data[2] = Protocol.HexCharToByte("30");       // ASCII Hex digit 0, A2
            data[3] = Protocol.HexCharToByte("31");       // ASCII Hex digit 1, A3
            data[4] = Protocol.HexCharToByte("31");       // ASCII Hex digit 1, A4
            data[5] = Protocol.STX;       // start text
            data[6] = Protocol.HexCharToByte("74");       // 74 = "t" (dwell time)
            data[7] = Encoding.ASCII.GetBytes(step)[0];
            data[8] = Encoding.ASCII.GetBytes(value)[0];
            data[9] = Encoding.ASCII.GetBytes(value)[1];
            data[10] = Encoding.ASCII.GetBytes(value)[2];
            data[11] = Protocol.ETX;       // end of text
            // Checksum is the XOR of every byte from the mnemonic through ETX; STX and the address
            // are not included.
            data[12] = (byte)(data[6] ^ data[7] ^ data[8] ^ data[9] ^ data[10] ^ data[11]);
            return new DataPacket(data);
        }
    }
}
