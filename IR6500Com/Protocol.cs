/*
 * Holds the ASCII control bytes that frame the device's serial messages: STX opens a frame, ETX
 * closes it, and ACK and NAK are one-byte replies.
 */
using System.IO.Ports;

namespace IR6500Com;

internal class Protocol
{
    // Basic packet protocol
    public static byte STX = byte.Parse("02", System.Globalization.NumberStyles.HexNumber);
    public static byte ETX = byte.Parse("03", System.Globalization.NumberStyles.HexNumber);
    public static byte EOT = byte.Parse("04", System.Globalization.NumberStyles.HexNumber);
    public static byte ENQ = byte.Parse("05", System.Globalization.NumberStyles.HexNumber);
    public static byte ACK = byte.Parse("06", System.Globalization.NumberStyles.HexNumber);
    public static byte NAK = byte.Parse("15", System.Globalization.NumberStyles.HexNumber);


    /// <summary>
    /// "1F" parses to 31. Text that is not hex, or a value above FF, throws.
    /// </summary>
    public static byte HexCharToByte(String hexChar)
    {
        return byte.Parse(hexChar, System.Globalization.NumberStyles.HexNumber);
    }
}
