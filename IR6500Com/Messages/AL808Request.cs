/*
 * StartProcess, StopProcess and SwitchToChannel implement this by building a fully framed
 * DataPacket with its block check.
 */
using IR6500Com.Messages;

namespace IR6500Com.Messages
{
    public interface AL808Request
    {
        DataPacket getDataToSend();
    }
}
