using IR6500Com.Messages;

namespace IR6500Com.Messages
{
    /// <summary>
    /// Builds the fixed 14-byte frame that starts the heating process; the frame is the same on
    /// every call, so the bytes and check value never change.
    /// </summary>
    internal class StartProcess : AL808Request
    {
        public DataPacket getDataToSend()
        {
            byte[] data = new byte[14];
            // transmit the Start screen
            data[0] = Protocol.EOT;         //Control character - all commands to the AL808 start with EOT
            data[1] = Protocol.HexCharToByte("30");//'0' part of the address
            data[2] = Protocol.HexCharToByte("30");//'0'
            data[3] = Protocol.HexCharToByte("31");//'1'
            data[4] = Protocol.HexCharToByte("31");//'1'
            data[5] = Protocol.STX; //Control character - all commands to AL808 are sent between the STX and ETX control characters
            data[6] = Protocol.HexCharToByte("23");//'#'
            data[7] = Protocol.HexCharToByte("33");//Character indicating start screen '3'
            data[8] = Protocol.HexCharToByte("30");//'0'
            data[9] = Protocol.HexCharToByte("30");//'0'
            data[10] = Protocol.HexCharToByte("30");//'0'
            data[11] = Protocol.HexCharToByte("31");//'1'
            data[12] = Protocol.ETX; //Control character - Transmissions to the AL808 are terminated with the ETX.
            // The check character covers only the bytes from after STX through ETX; EOT, the
            // address and STX are left out, so changing any payload byte means this XOR must still
            // include it.
            data[13] = (byte)(data[6] ^ data[7] ^ data[8] ^ data[9] ^ data[10] ^ data[11] ^ data[12]);//The last character is the block check character. BCC = XOR of ('#', '3', '0', '0', '0', '1', ETX)
            return new DataPacket(data);
        }
    }
}
