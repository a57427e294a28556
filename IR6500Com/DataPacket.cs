/*
 * Holds one outgoing frame's bytes and derives its length, an ASCII string, a timestamp and a
 * spaced hex form from them when constructed.
 */
using System.Text;

namespace IR6500Com;

public class DataPacket
{
    public string stringData { get; }
    public byte[] data { get; }
    public string hexData { get; }
    public int length { get; }
    public DateTime dateTime { get; }
    /// <summary>The channel that was current when CommRail queued the packet.</summary>
    public string channel { get; set; } = "";

    public DataPacket(byte[] rawData)
    {
        this.dateTime = DateTime.Now;
        this.data = rawData;
        this.length = data.Length;

        // Bytes 02 50 56 become "02-50-56" and then "02 50 56".
        this.hexData = BitConverter.ToString(data).Replace("-", " ");
        this.stringData = System.Text.Encoding.ASCII.GetString(rawData);
    }
}
