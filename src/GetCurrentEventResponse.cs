/*
 * Reply carrying the current event together with the time at which the reply object was built.
 */
using System;

namespace BG2.Shared
{
    public class GetCurrentEventResponse : BaseResponse
    {
        public EventInfo EventInfo;

        public DateTime CurrentTime;

        [Obsolete("Only used for serialization")]
        public GetCurrentEventResponse() { }

        public GetCurrentEventResponse(EventInfo eventInfo)
        {
            this.EventInfo = eventInfo;
            // Uses local clock time, not UTC.
            this.CurrentTime = DateTime.Now;
        }
    }
}
