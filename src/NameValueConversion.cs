/*
 * Conversion modes; NONE is 0, so an unset value defaults to it.
 */
namespace SSU
{
    public enum NameValueConversion
    {
        NONE,
        GB,
        MAP
    }
}
