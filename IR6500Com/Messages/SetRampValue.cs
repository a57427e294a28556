/*
 * Builds a 15-byte write frame for address 0011 that carries a step character and a five-character
 * ramp value. The value text is first brought to a sign position plus decimal form, then framed
 * between STX and ETX and followed by an XOR check byte.
 */
using System.Text;

namespace IR6500Com.Messages
{
    internal class SetRampValue : AL808Request
    {
        private string rampValue;
        private string step;

        public SetRampValue(string rampValue, string step)
        {
            this.rampValue = rampValue;
            this.step = step;
        }

        public DataPacket getDataToSend()
        {
            // A leading space fills the sign position when the value is not negative, so "5"
            // becomes " 5"; an empty string throws here.
            if (rampValue[0] != '-')
            {
                rampValue = " " + rampValue;
            }

            // Short values get "." and "00", so " 5" becomes " 5.00". Only five characters are
            // sent, so " 12.00" goes out as " 12.0".
            if ( rampValue.Length < 5 )
            {
                if ( !rampValue.Contains('.') ) 
                {
                    rampValue = rampValue + ".";
                }
                rampValue = rampValue + "00";
            }

            byte[] data = new byte[15];
            data[0] = Protocol.EOT;       // start of transmit
            data[1] = Protocol.HexCharToByte("30");       // ASCII Hex digit 0, A1
            data[2] = Protocol.HexCharToByte("30");       // ASCII Hex digit 0, A2
            data[3] = Protocol.HexCharToByte("31");       // ASCII Hex digit 1, A3
            data[4] = Protocol.HexCharToByte("31");       // ASCII Hex digit 1, A4
            data[5] = Protocol.STX;       // start text
            data[6] = Protocol.HexCharToByte("72");     // r Ramp rate
            data[7] = Encoding.ASCII.GetBytes(step)[0];
            data[8] = Encoding.ASCII.GetBytes(rampValue)[0];
            data[9] = Encoding.ASCII.GetBytes(rampValue)[1];
            data[10] = Encoding.ASCII.GetBytes(rampValue)[2];
            data[11] = Encoding.ASCII.GetBytes(rampValue)[3];
            data[12] = Encoding.ASCII.GetBytes(rampValue)[4];
            data[13] = Protocol.ETX;       // end of text
            // The check byte is the XOR of the bytes from the command byte through ETX; EOT, the
            // address and STX are left out.
            data[14] = (byte)(data[6] ^ data[7] ^ data[8] ^ data[9] ^ data[10] ^ data[11] ^ data[12] ^ data[13]);
            return new DataPacket(data);
        }
    }
}
