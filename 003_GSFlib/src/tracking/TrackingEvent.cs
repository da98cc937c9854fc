/*
 * A tracking record sent inside requests to the server.
 */
using System;

namespace GSF.lib.tracking
{
    [Serializable]
    public class TrackingEvent
    {
        public string eventType { get; set; }
        public string eventName { get; set; }
        public int eventValue { get; set; }

        public TrackingEvent()
        {
            
        }

        /// <summary>
        /// Stores the enum member's name as text, so EventType.user becomes "user", and always sets
        /// eventValue to 1.
        /// </summary>
        public TrackingEvent(string eventName, EventType eventType = EventType.message)
        {
            this.eventName = eventName;
            this.eventType = Enum.GetName(typeof(EventType), eventType);
            eventValue = 1;
        }
    }
}
