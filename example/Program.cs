// The game's side: every call goes through IGameServer, here answered by the stand-in server.
using System;
using BG2.Shared;
using BG2.Stubs;

namespace BG2.Example
{
    public static class Program
    {
        public static void Main()
        {
            var currentEvent = new EventInfo
            {
                ID = 1,
                EventType = EventType.Captain1,
                StartTime = new DateTime(2026, 12, 1),
                EndTime = new DateTime(2026, 12, 31),
                MobilePrice = 3,
                PCPrice = 5
            };
            // Each OilDelivery pairs a key with an amount; this server hands a delivery out at
            // most once, because redeeming it sets Activated and later lookups skip activated
            // deliveries.
            IGameServer server = new GameServer(currentEvent, new[]
            {
                new OilDelivery { ID = 1, Key = "WELCOME-OIL", OilAmount = 500 },
                new OilDelivery { ID = 2, Key = "WINTER-OIL", OilAmount = 250 }
            });

            // The empty callbacks discard the responses, since these calls matter for their
            // effect: each new PlayerID is added to the server's players, and the higher of the
            // stored and submitted level is kept.
            server.SubmitMaximumLevelReached(
                new SubmitMaximumLevelReachedRequest("p1", "token-1", "Alice", 12), r => { });
            server.SubmitMaximumLevelReached(
                new SubmitMaximumLevelReachedRequest("p2", "token-2", "Bob", 7), r => { });
            server.SubmitMaximumLevelReached(
                new SubmitMaximumLevelReachedRequest("p3", "token-3", "Carol", 20), r => { });

            // With this server, Alice's friends are the other submitted players in submission
            // order, so this prints Bob at level 7 and Carol at level 20.
            server.GetFriends(new GetFriendsRequest("p1", "token-1"), r =>
            {
                Console.WriteLine("Friends of Alice:");
                foreach (var friend in r.Friends)
                    Console.WriteLine("  {0}, level {1}", friend.Name, friend.MaximumLevelReached);
            });

            server.GetCurrentEvent(new GetCurrentEventRequest("p1", "token-1", "Alice", 12), r =>
            {
                Console.WriteLine("Current event: {0} from {1:yyyy-MM-dd} to {2:yyyy-MM-dd}, mobile price {3}, PC price {4}",
                    r.EventInfo.EventType, r.EventInfo.StartTime, r.EventInfo.EndTime,
                    r.EventInfo.MobilePrice, r.EventInfo.PCPrice);
                Console.WriteLine("Server time: {0:yyyy-MM-dd HH:mm:ss}", r.CurrentTime);
            });

            // WELCOME-OIL appears twice and UNKNOWN-OIL matches no delivery, so the first request
            // succeeds and activates the delivery, and the second and third both print failed.
            foreach (var key in new[] { "WELCOME-OIL", "WELCOME-OIL", "UNKNOWN-OIL" })
            {
                server.GetOilDelivery(new GetOilDeliveryRequest(key), r =>
                {
                    // Decrypting with the requested key turns the code back into 500; the callback
                    // runs before the loop advances, so key still holds this request's key.
                    if (r.Success)
                        Console.WriteLine("Oil delivery {0}: {1} oil", key, OilDelivery.Decrypt(r.Result, key));
                    else
                        Console.WriteLine("Oil delivery {0}: failed", key);
                });
            }
        }
    }
}
