/*
 * Builds a three-byte frame: the two mnemonic bytes of AL808Handshake and ENQ, without EOT or
 * address.
 */
namespace IR6500Com.Messages
{
    internal class AL808Handshake2 : AL808Request
    {
        public DataPacket getDataToSend()
        {
            byte[] b = new byte[3];
            b[0] = Protocol.HexCharToByte("23");  // ASCII #
            b[1] = Protocol.HexCharToByte("33");  // ASCII 3
            b[2] = Protocol.ENQ;
            return new DataPacket(b);
        }
    }
}
