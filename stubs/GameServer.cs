// Stand-in for the game's server, not the real one: it keeps its players, the current
// event and the oil deliveries in memory and answers each call at once through the callback.
// The real server finds a player's friends through the AccessToken; this one takes every
// other player it keeps for a friend.
using System;
using System.Collections.Generic;
using System.Linq;
using BG2.Shared;

namespace BG2.Stubs
{
    public class GameServer : IGameServer
    {
        private readonly EventInfo currentEvent;
        private readonly List<OilDelivery> oilDeliveries;
        private readonly List<ServerPlayer> players = new List<ServerPlayer>();

        public GameServer(EventInfo currentEvent, IEnumerable<OilDelivery> oilDeliveries)
        {
            this.currentEvent = currentEvent;
            this.oilDeliveries = oilDeliveries.ToList();
        }

        public void GetFriends(GetFriendsRequest request, Action<GetFriendsResponse> response)
        {
            var result = new GetFriendsResponse { Success = true };
            result.Friends.AddRange(PlayersOtherThan(request.PlayerID));
            response(result);
        }

        public void SubmitMaximumLevelReached(SubmitMaximumLevelReachedRequest request,
            Action<SubmitMaximumLevelReachedResponse> response)
        {
            var player = players.FirstOrDefault(p => p.PlayerID == request.PlayerID);
            if (player == null)
            {
                player = new ServerPlayer { PlayerID = request.PlayerID };
                players.Add(player);
            }
            player.AccessToken = request.AccessToken;
            player.Name = request.Name;
            player.MaximumLevelReached = Math.Max(player.MaximumLevelReached, request.MaximumLevelReached);

            var result = new SubmitMaximumLevelReachedResponse { Success = true };
            result.Friends.AddRange(PlayersOtherThan(request.PlayerID));
            response(result);
        }

        public void GetCurrentEvent(GetCurrentEventRequest request,
            Action<GetCurrentEventResponse> response)
        {
            response(new GetCurrentEventResponse(currentEvent) { Success = true });
        }

        public void GetOilDelivery(GetOilDeliveryRequest request,
            Action<GetOilDeliveryResponse> response)
        {
            var delivery = oilDeliveries.FirstOrDefault(d => d.Key == request.Key && !d.Activated);
            if (delivery == null)
            {
                response(new GetOilDeliveryResponse(null) { Success = false });
                return;
            }
            delivery.Activated = true;
            response(new GetOilDeliveryResponse(OilDelivery.Encrypt(delivery.OilAmount, delivery.Key))
                { Success = true });
        }

        private IEnumerable<ServerPlayer> PlayersOtherThan(string playerID)
        {
            return players.Where(p => p.PlayerID != playerID);
        }
    }
}
