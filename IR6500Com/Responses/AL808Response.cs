/*
 * Gives a response only as its raw bytes, with no parsed fields.
 */
using IR6500Com.Messages;

namespace IR6500Com.Responses
{

    public interface AL808Response
    {
        byte[] getRawData();

    }
}
