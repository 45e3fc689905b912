/*
 * Node kinds; UNKNOWN is 0 and thus the default value.
 */
namespace SSU
{
    public enum NodeType
    {
        UNKNOWN,
        SETTING,
        INFO_LINK,
        DRIVER_LINK
    }
}
