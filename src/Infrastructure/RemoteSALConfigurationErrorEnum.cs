/*
 * These are outcome codes for validating address and client settings. Members number from zero, so
 * a default value reads as VALID_ADDRESS.
 */
namespace Rendario.Applications.SAL.Infrastructure
{
    public enum RemoteSalConfigurationErrorEnum
    {
        VALID_ADDRESS,
        PORT_OUT_OF_RANGE,
        INVALID_ADDRESS,
        MISSING_SCHEME_OR_HOST_INPUT,
        MISSING_HOST_INPUT,
        INVALID_LARGE_IMAGE_SIZE,
        MISSING_CLIENT_APPNAME,
        VALID_CLIENT_INFO
    }
}
