namespace IR6500Com.Messages
{
	/// <summary>
	/// Handshake frame sent to the controller at fixed address "0011", mnemonic "#3".
	/// </summary>
	internal class AL808Handshake : AL808Request
	{

        public DataPacket getDataToSend()
        {
            byte[] b = new byte[8];
            b[0] = Protocol.EOT;                        // start of transmit
            b[1] = Protocol.HexCharToByte("30");        // ASCII Hex digit 0, A1
            b[2] = Protocol.HexCharToByte("30");        // ASCII Hex digit 0, A2
            b[3] = Protocol.HexCharToByte("31");        // ASCII Hex digit 1, A3
            b[4] = Protocol.HexCharToByte("31");        // ASCII Hex digit 1, A4
            b[5] = Protocol.HexCharToByte("23");        // ASCII #           1023
            b[6] = Protocol.HexCharToByte("33");        // ASCII 3           1033
            b[7] = Protocol.ENQ;                        // end of transmit
            return new DataPacket(b);
        }
    }
}
