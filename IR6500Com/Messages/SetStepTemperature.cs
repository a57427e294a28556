using System.Text;

namespace IR6500Com.Messages
{
    internal class SetStepTemperature : AL808Request
    {
        private string temperature;
        private string step;

        public SetStepTemperature(string temperature, string step)
        {
            this.temperature = temperature;
            this.step = step;
        }

        public DataPacket getDataToSend()
        {
            // Pads to three digits, for example "80" becomes "080"; only three characters are
            // sent, so four-digit temperatures are truncated.
            temperature = temperature.PadLeft(3, '0');

            byte[] a0 = new byte[13];
            a0[0] = Protocol.EOT;       // start of transmit
            a0[1] = Protocol.HexCharToByte("30");       // ASCII Hex digit 0, A1
            a0[2] = Protocol.HexCharToByte("30");       // ASCII Hex digit 0, A2
            a0[3] = Protocol.HexCharToByte("31");       // ASCII Hex digit 1, A3
            a0[4] = Protocol.HexCharToByte("31");       // ASCII Hex digit 1, A4
            a0[5] = Protocol.STX;       // start text
            a0[6] = Protocol.HexCharToByte("6c");       // 6c = "l" (Temp setpoint)
            a0[7] = Encoding.ASCII.GetBytes(step)[0];
            a0[8] = Encoding.ASCII.GetBytes(temperature)[0];
            a0[9] = Encoding.ASCII.GetBytes(temperature)[1];
            a0[10] = Encoding.ASCII.GetBytes(temperature)[2];
            a0[11] = Protocol.ETX;       // end of text
            // Checksum is the XOR from the mnemonic through ETX; changing any field between them
            // changes this byte.
            a0[12] = (byte) (a0[6] ^ a0[7] ^ a0[8] ^ a0[9] ^ a0[10] ^ a0[11]);
            return new DataPacket(a0);
        }
    }
}
