/*
 * Outcome kinds for service responses; NoError is first, so it has value zero and is the enum's
 * default.
 */
namespace Common.Core.Services.MobileAppsApi.Models
{
    public enum ErrorCode
    {
        NoError,

        Exception,

        CommunicationError,

        HttpError,

        Cancelled
    }
}
