namespace IR6500Com.Messages
{
    /// <summary>
    /// Reads mnemonic "OP" from address "0011" using the fixed eight-byte read layout.
    /// </summary>
    internal class ReadOutputPower : AL808Request
    {

        public DataPacket getDataToSend()
        {
            byte[] a0 = new byte[8];
            a0[0] = Protocol.EOT;       // start of transmit
            a0[1] = Protocol.HexCharToByte("30");       // ASCII Hex digit 0, A1
            a0[2] = Protocol.HexCharToByte("30");       // ASCII Hex digit 0, A2
            a0[3] = Protocol.HexCharToByte("31");       // ASCII Hex digit 1, A3
            a0[4] = Protocol.HexCharToByte("31");       // ASCII Hex digit 1, A4
            a0[5] = Protocol.HexCharToByte("4F");       // ASCII O          104F
            a0[6] = Protocol.HexCharToByte("50");       // ASCII P          1050
            a0[7] = Protocol.ENQ;       // end of transmit
            return new DataPacket(a0);
        }
    }
}
