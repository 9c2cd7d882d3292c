/*
 * Lists the six states a placement request can report, from Unprocessed to Rejected.
 */
namespace Calrovan.IxbeVan
{
    public enum PlacementRequestState
    {
        Unprocessed,
        InProcess,
        Failed,
        Completed,
        Loaded,
        Rejected
    }
}
