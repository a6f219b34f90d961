/*
 * Request asking the server for an oil delivery identified by a key string.
 */
using System;

namespace BG2.Shared
{
    public class GetOilDeliveryRequest :
        BaseRequest<GetOilDeliveryResponse>
    {
        public string Key;

        [Obsolete("Only used for serialization")]
        public GetOilDeliveryRequest()
        {
        }

        public GetOilDeliveryRequest(string key)
        {
            this.Key = key;
        }
    }
}
