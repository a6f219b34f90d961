/*
 * Reply to a level submission, returning a friends list in the same way as GetFriendsResponse.
 */
using System.Collections.Generic;

namespace BG2.Shared
{
    public class SubmitMaximumLevelReachedResponse : BaseResponse
    {
        /// <summary>
        /// Friends starts empty rather than null.
        /// </summary>
        public SubmitMaximumLevelReachedResponse()
        {
            Friends = new List<ServerPlayer>();
        }
        public List<ServerPlayer> Friends { get; set; }
    }
}
