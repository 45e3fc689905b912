/*
 * Retention priorities with explicit values 0 to 2; EqualPriority is the default.
 */
namespace SSU.Resources.Format
{
    public enum DISK_CACHE_RETENTION_PRIORITY
    {
        EqualPriority = 0,
        KeepPrefetchedData = 1,
        KeepReadData = 2
    }
}
