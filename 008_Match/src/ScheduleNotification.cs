/*
 * Delegate that schedules a notification with a message, a number of seconds and an id.
 */
namespace Match
{
	public delegate void ScheduleNotificationDelegate(string message, int seconds, int id);
}
