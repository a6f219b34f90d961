/*
 * Describes a timed event: its kind, optional start and end times, and separate prices for mobile
 * and PC.
 */
using System;

namespace BG2.Shared
{
    public class EventInfo
    {
        public int ID { get; set; }
        public EventType EventType { get; set; }
        public DateTime? StartTime { get; set; }
        public DateTime? EndTime { get; set; }
        public int MobilePrice { get; set; }
        public int PCPrice { get; set; }
    }
}
