/*
 * Builds an eight-byte read request for a caller-given address, sending the same two mnemonic
 * bytes as ReadPV between EOT and ENQ.
 */
using System.Text;

namespace IR6500Com.Messages
{
    internal class GetLastMeasuredValue : AL808Request
    {
        private string address;

        public GetLastMeasuredValue(string address)
        {
            this.address = address;
        }

        public DataPacket getDataToSend()
        {
            byte[] b = new byte[8];
            b[0] = Protocol.EOT;
            // Each address character is sent twice, so "5" becomes 0055 and "12" becomes 1122;
            // characters past the second are ignored.
            b[1] = GetAddrH();
            b[2] = GetAddrH();
            b[3] = GetAddrL();
            b[4] = GetAddrL();
            b[5] = byte.Parse("50", System.Globalization.NumberStyles.HexNumber);
            b[6] = byte.Parse("56", System.Globalization.NumberStyles.HexNumber);
            b[7] = Protocol.ENQ;
            return new DataPacket(b);
        }

        private byte GetAddrH()
        {
            // A one-character address is treated as having a leading zero; an empty address throws
            // when its first byte is read.
            if (address.Length == 1)
            {
                return (byte)'0';
            }
            byte[] b = Encoding.ASCII.GetBytes(address);
            return b[0];
        }

        private byte GetAddrL()
        {
            if (address.Length == 1)
            {
                byte[] b = Encoding.ASCII.GetBytes(address);
                return b[0];
            }
            byte[] bytes = Encoding.ASCII.GetBytes(address);
            return bytes[1];
        }
    }
}
