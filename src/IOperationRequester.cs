/*
 * Callback through which a requester receives an operation's response text.
 */
namespace Obmelor
{
    public interface IOperationRequester
    {
        void OperationResponse(string response);
    }
}
