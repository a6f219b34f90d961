/*
 * Empty request base; its type argument names the response class that a request expects back.
 */
namespace BG2.Shared
{
    public class BaseRequest<T> where T : BaseResponse
    {
    }
}
