/*
 * Reply to an oil delivery request, holding its outcome as a string.
 */
using System;

namespace BG2.Shared
{
    public class GetOilDeliveryResponse:BaseResponse
    {
        public string Result;

        [Obsolete("Only used for serialization")]
        public GetOilDeliveryResponse()
        {
        }

        public GetOilDeliveryResponse(string result)
        {
            this.Result = result;
        }
    }
}
