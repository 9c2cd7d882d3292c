/*
 * Records how the user is interacting: not at all, by gazing, or by clicking.
 */
namespace Calrovan.IxbeVan
{
    public enum UserInteractionState
    {
        None,
        Gazing,
        Clicked
    }
}
