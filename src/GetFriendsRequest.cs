/*
 * Request for a player's friends list, identified by player ID and access token and answered with
 * a GetFriendsResponse.
 */
using System;


namespace BG2.Shared
{
    public class GetFriendsRequest : BaseRequest<GetFriendsResponse>
    {
        public string PlayerID { get; set; }
        public string AccessToken { get; set; }

        [Obsolete("Only used for serialization")]
        public GetFriendsRequest() { }

        public GetFriendsRequest(string playerID, string accessToken)
        {
            this.PlayerID = playerID;
            this.AccessToken = accessToken;
        }
    }
}
