/*
 * Offers two options for placing the gaze: Centered and Following.
 */
namespace Calrovan.IxbeVan
{
    public enum FolowingGazeType
    {
        Centered,
        Following
    }
}
