/*
 * Runs one session of the game's calls through IGameServer against the in-memory GameServer and
 * checks what each response carries. Alice is submitted before Bob, so Bob's submit and friends
 * responses list only Alice, with her level 12. The event response must be the very EventInfo
 * object the server was built with, and the single gift delivery must decrypt with its key to 300.
 */
using BG2.Shared;
using BG2.Stubs;
using Xunit;

namespace BG2.Shared.Tests
{
    public class GameCallsTests
    {
        [Fact]
        public void TheGamesCallsThroughIGameServerCarryTheirData()
        {
            var currentEvent = new EventInfo { ID = 7, EventType = EventType.Captain2, MobilePrice = 3, PCPrice = 5 };
            IGameServer server = new GameServer(currentEvent,
                new[] { new OilDelivery { ID = 1, Key = "gift", OilAmount = 300 } });

            server.SubmitMaximumLevelReached(new SubmitMaximumLevelReachedRequest("p1", "t1", "Alice", 12), r => { });
            // Each callback stores its response in a local, which works because this server calls
            // back before the call returns.
            SubmitMaximumLevelReachedResponse submitted = null;
            server.SubmitMaximumLevelReached(new SubmitMaximumLevelReachedRequest("p2", "t2", "Bob", 7), r => submitted = r);
            GetFriendsResponse friends = null;
            server.GetFriends(new GetFriendsRequest("p2", "t2"), r => friends = r);
            GetCurrentEventResponse eventResponse = null;
            server.GetCurrentEvent(new GetCurrentEventRequest("p2", "t2", "Bob", 7), r => eventResponse = r);
            GetOilDeliveryResponse oil = null;
            server.GetOilDelivery(new GetOilDeliveryRequest("gift"), r => oil = r);

            // All assertions follow all calls, so a callback that never ran would leave its local
            // null and fail here with an exception.
            Assert.True(submitted.Success);
            Assert.Equal("Alice", Assert.Single(submitted.Friends).Name);
            Assert.True(friends.Success);
            var friend = Assert.Single(friends.Friends);
            Assert.Equal(("Alice", 12), (friend.Name, friend.MaximumLevelReached));
            Assert.True(eventResponse.Success);
            Assert.Same(currentEvent, eventResponse.EventInfo);
            Assert.True(oil.Success);
            Assert.Equal(300, OilDelivery.Decrypt(oil.Result, "gift"));
        }
    }
}
