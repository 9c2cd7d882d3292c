/*
 * Marks a queue as either Empty or Occupied.
 */
namespace Calrovan.IxbeVan
{
    public enum QueueState
    {
        Empty,
        Occupied
    }
}
