/*
 * Lists tracking event categories; the friends and registration requests here use user.
 */
namespace GSF.lib.tracking
{
    public enum EventType
    {
        user,
        message,
        level,
        purchase
    }
}
