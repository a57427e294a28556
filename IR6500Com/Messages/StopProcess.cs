using IR6500Com.Messages;

namespace IR6500Com.Messages
{
    internal class StopProcess : AL808Request
    {
        /// <summary>
        /// Matches the start frame except for the last payload character.
        /// </summary>
        public DataPacket getDataToSend()
        {
            byte[] data = new byte[14];
            data[0] = Protocol.EOT;         //Control character - all commands to the AL808 start with EOT
            data[1] = Protocol.HexCharToByte("30");//'0' part of the address
            data[2] = Protocol.HexCharToByte("30");//'0'
            data[3] = Protocol.HexCharToByte("31");//'1'
            data[4] = Protocol.HexCharToByte("31");//'1'
            data[5] = Protocol.STX; //Control character - all commands to AL808 are sent between the STX and ETX control characters
            data[6] = Protocol.HexCharToByte("23");//'#'
            data[7] = Protocol.HexCharToByte("33");//'3'
            data[8] = Protocol.HexCharToByte("30");//'0'
            data[9] = Protocol.HexCharToByte("30");
            data[10] = Protocol.HexCharToByte("30");//'0'
            // This '0' in place of the start frame's '1' is the only payload difference, and it
            // makes the command a stop.
            data[11] = Protocol.HexCharToByte("30");//'0'
            data[12] = Protocol.ETX; //Control character - Transmissions to the AL808 are terminated with the ETX.
            // Because one payload byte differs from the start frame, the check character differs
            // too, so it cannot be copied over from StartProcess.
            data[13] = (byte)(data[6] ^ data[7] ^ data[8] ^ data[9] ^ data[10] ^ data[11] ^ data[12]);//The last character is the block check character. BCC = XOR of ('#', '3', '0', '0', '0', '0', ETX)
            return new DataPacket(data);
        }
    }
}
