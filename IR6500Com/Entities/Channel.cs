/*
 * Holds a single integer channel identifier, with no other data or behavior.
 */
namespace IR6500Com.Entities
{
    public class Channel
    {
        public int ChannelId { get; set; }
    }
}
