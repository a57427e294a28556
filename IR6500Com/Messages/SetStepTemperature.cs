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

            byte[] data = new byte[13];
            data[0] = Protocol.EOT;       // start of transmit
            data[1] = Protocol.HexCharToByte("30");       // ASCII Hex digit 0, A1
            data[2] = Protocol.HexCharToByte("30");       // ASCII Hex digit 0, A2
            data[3] = Protocol.HexCharToByte("31");       // ASCII Hex digit 1, A3
            data[4] = Protocol.HexCharToByte("31");       // ASCII Hex digit 1, A4
            data[5] = Protocol.STX;       // start text
            data[6] = Protocol.HexCharToByte("6c");       // 6c = "l" (Temp setpoint)
            data[7] = Encoding.ASCII.GetBytes(step)[0];
            data[8] = Encoding.ASCII.GetBytes(temperature)[0];
            data[9] = Encoding.ASCII.GetBytes(temperature)[1];
            data[10] = Encoding.ASCII.GetBytes(temperature)[2];
            data[11] = Protocol.ETX;       // end of text
            // Checksum is the XOR from the mnemonic through ETX; changing any field between them
            // changes this byte.
            data[12] = (byte) (data[6] ^ data[7] ^ data[8] ^ data[9] ^ data[10] ^ data[11]);
            return new DataPacket(data);
        }
    }
}
