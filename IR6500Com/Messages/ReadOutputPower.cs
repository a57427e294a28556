namespace IR6500Com.Messages
{
    /// <summary>
    /// Reads mnemonic "OP" from address "0011" using the fixed eight-byte read layout.
    /// </summary>
    internal class ReadOutputPower : AL808Request
    {

        public DataPacket getDataToSend()
        {
            byte[] data = new byte[8];
            data[0] = Protocol.EOT;       // start of transmit
            data[1] = Protocol.HexCharToByte("30");       // ASCII Hex digit 0, A1
            data[2] = Protocol.HexCharToByte("30");       // ASCII Hex digit 0, A2
            data[3] = Protocol.HexCharToByte("31");       // ASCII Hex digit 1, A3
            data[4] = Protocol.HexCharToByte("31");       // ASCII Hex digit 1, A4
            data[5] = Protocol.HexCharToByte("4F");       // ASCII O          104F
            data[6] = Protocol.HexCharToByte("50");       // ASCII P          1050
            data[7] = Protocol.ENQ;       // end of transmit
            return new DataPacket(data);
        }
    }
}
