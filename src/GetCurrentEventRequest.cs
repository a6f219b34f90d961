/*
 * Request for the current event, passed to IGameServer.GetCurrentEvent, which answers with a
 * GetCurrentEventResponse.
 */
using System;

namespace BG2.Shared
{
    public class GetCurrentEventRequest :
        BaseRequest<GetCurrentEventResponse>
    {
        [Obsolete("Only used for serialization")]
        public GetCurrentEventRequest() { }

        public GetCurrentEventRequest(string playerID, string accessToken,
            string name, int maximumLevelReached)
        {
        }
    }
}
