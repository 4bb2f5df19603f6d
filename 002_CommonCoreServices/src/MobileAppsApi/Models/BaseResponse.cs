/*
 * Wraps a service result as either data or an error code with a debug message. Each constructor
 * fills only its own side, and IsSuccessfull checks ErrorCode against NoError.
 */
namespace Common.Core.Services.MobileAppsApi.Models
{
    public class BaseResponse<T>
    {
        internal BaseResponse(T data)
        {
            Data = data;
        }

        internal BaseResponse(ErrorCode errorCode, string debugMessage)
        {
            ErrorCode = errorCode;
            DebugMessage = debugMessage;
        }

        public string DebugMessage { get; protected set; }

        public ErrorCode ErrorCode { get; protected set; }

        public T Data { get; }

        public virtual bool IsSuccessfull => ErrorCode == ErrorCode.NoError;
    }
}
