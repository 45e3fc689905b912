/*
 * Network object kinds; NETWORK_ADAPTER is 0, so it is the default.
 */
namespace SSU
{
    public enum OBJECT_TYPE
    {
        NETWORK_ADAPTER,
        NETWORK_VLAN,
        NETWORK_TEAM
    }
}
