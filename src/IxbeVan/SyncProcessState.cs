/*
 * Gives the internal status of a sync process: Null, InProgress, Success or Error.
 */
namespace Calrovan.IxbeVan
{
    internal enum SyncProcessState
    {
        Null,
        InProgress,
        Success,
        Error
    }
}
