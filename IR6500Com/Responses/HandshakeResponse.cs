/*
 * Keeps a reply's raw bytes and hands them back unchanged.
 */
namespace IR6500Com.Responses;

class HandshakeResponse : AL808Response
{
    private byte[] data;

    public HandshakeResponse(byte[] data)
    {
        this.data = data;
    }

    public byte[] getRawData()
    {
        return data;
    }
}
