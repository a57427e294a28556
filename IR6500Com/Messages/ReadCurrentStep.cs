namespace IR6500Com.Messages
{
    /// <summary>
    /// Reads mnemonic "SE" from address "0011"; layout matches the other read requests, only bytes
    /// 5 and 6 differ.
    /// </summary>
    internal class ReadCurrentStep : AL808Request
    {
        public DataPacket getDataToSend()
        {
            byte[] b = new byte[8];
            b[0] = Protocol.EOT;                        // start of transmit
            b[1] = Protocol.HexCharToByte("30");        // ASCII Hex digit 0, A1
            b[2] = Protocol.HexCharToByte("30");        // ASCII Hex digit 0, A2
            b[3] = Protocol.HexCharToByte("31");        // ASCII Hex digit 1, A3
            b[4] = Protocol.HexCharToByte("31");        // ASCII Hex digit 1, A4
            b[5] = Protocol.HexCharToByte("53");        // ASCII S           1053
            b[6] = Protocol.HexCharToByte("45");        // ASCII E           1045
            b[7] = Protocol.ENQ;                        // end of transmit
            return new DataPacket(b);
        }
    }
}
