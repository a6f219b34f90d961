/*
 * Request that reports a player's highest level reached, with ID, token and name; the server
 * replies with a SubmitMaximumLevelReachedResponse that holds a friends list.
 */
using System;

namespace BG2.Shared
{
    public class SubmitMaximumLevelReachedRequest :
        BaseRequest<SubmitMaximumLevelReachedResponse>
    {
        public string PlayerID { get; set; }
        public string Name { get; set; }
        public string AccessToken { get; set; }
        public int MaximumLevelReached { get; set; }

        [Obsolete("Only used for serialization")]
        public SubmitMaximumLevelReachedRequest() { }

        /// <summary>
        /// The parameter order (ID, token, name, level) differs from the property order, so callers
        /// must pass the token second.
        /// </summary>
        public SubmitMaximumLevelReachedRequest(string playerID, string accessToken,
            string name, int maximumLevelReached)
        {
            this.PlayerID = playerID;
            this.Name = name;
            this.MaximumLevelReached = maximumLevelReached;
            this.AccessToken = accessToken;
        }
    }
}
