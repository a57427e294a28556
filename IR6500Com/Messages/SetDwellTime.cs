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
            byte[] a0 = new byte[13];
            a0[0] = Protocol.EOT;       // start of transmit
            a0[1] = Protocol.HexCharToByte("30");       // ASCII Hex digit 0, A1
            a0[2] = Protocol.HexCharToByte("30");       // ASCII Hex digit 0, A2
            a0[3] = Protocol.HexCharToByte("31");       // ASCII Hex digit 1, A3
            a0[4] = Protocol.HexCharToByte("31");       // ASCII Hex digit 1, A4
            a0[5] = Protocol.STX;       // start text
            a0[6] = Protocol.HexCharToByte("74");       // 74 = "t" (dwell time)
            a0[7] = Encoding.ASCII.GetBytes(step)[0];
            a0[8] = Encoding.ASCII.GetBytes(value)[0];
            a0[9] = Encoding.ASCII.GetBytes(value)[1];
            a0[10] = Encoding.ASCII.GetBytes(value)[2];
            a0[11] = Protocol.ETX;       // end of text
            // Checksum is the XOR of every byte from the mnemonic through ETX; STX and the address
            // are not included.
            a0[12] = (byte)(a0[6] ^ a0[7] ^ a0[8] ^ a0[9] ^ a0[10] ^ a0[11]);
            return new DataPacket(a0);
        }
    }
}
