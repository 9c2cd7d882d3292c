/*
 * Names the three placement kinds: Banner, Video and XRaid.
 */
namespace Calrovan.IxbeVan
{
    public enum PlacementMode
    {
        Banner,
        Video,
        XRaid
    }
}
