/*
 * Lists the kinds of event, with None as the default value zero.
 */
namespace BG2.Shared
{
    public enum EventType
    {
        None,
        Captain1,
        Captain2,
        
    }
}
