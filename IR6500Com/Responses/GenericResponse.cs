/*
 * Holds one reply's payload without STX and ETX, plus its channel tag. For example, payload "PV25"
 * has type "PV" and value "25".
 */
using IR6500Com.Messages;

namespace IR6500Com.Responses;

public class GenericResponse : AL808Response
{
    private byte[] data;
    private string channel;

    public GenericResponse(byte[] bytes, string channel)
    {
        this.data = bytes;
        this.channel = channel;
    }

    public byte[] getRawData()
    {
        return data;
    }

    public string getType()
    {
        // Throws when the payload has fewer than two characters.
        return System.Text.Encoding.ASCII.GetString(data).Substring(0, 2);
    }

    public string getValue()
    {
        return System.Text.Encoding.ASCII.GetString(data).Substring(2);
    }

    public string getChannel()
    {
        return channel;
    }
}
