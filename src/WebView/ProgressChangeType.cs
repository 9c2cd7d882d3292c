/*
 * Lists six kinds of progress change, from Started to Cancelled.
 */
namespace Calrovan.WebView
{
    public enum ProgressChangeType
    {
        Started,
        Finished,
        Failed,
        Resumed,
        Updated,
        Cancelled
    }
}
