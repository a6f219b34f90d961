/*
 * Player data exchanged with the server: ID, access token, name and the highest level reached.
 */
namespace BG2.Shared
{
    public class ServerPlayer
    {
        public string PlayerID { get; set; }
        public string AccessToken { get; set; }
        public string Name { get; set; }
        public int MaximumLevelReached { get; set; }
    }
}
