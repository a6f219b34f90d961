/*
 * Callback-style server contract: each call takes a request object and an Action that receives the
 * matching response, so results come through the callback rather than a return value.
 */
using System;

namespace BG2.Shared
{
    public interface IGameServer
    {
        void GetFriends(GetFriendsRequest request, Action<GetFriendsResponse> response);
        void SubmitMaximumLevelReached(SubmitMaximumLevelReachedRequest request,
            Action<SubmitMaximumLevelReachedResponse> response);
        void GetCurrentEvent(GetCurrentEventRequest request,
            Action<GetCurrentEventResponse> response);
        void GetOilDelivery(GetOilDeliveryRequest request,
            Action<GetOilDeliveryResponse> response);
    }
}
