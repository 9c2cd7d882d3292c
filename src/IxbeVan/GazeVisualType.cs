/*
 * Chooses how gaze is shown: not at all, by line color, or in a custom way.
 */
namespace Calrovan.IxbeVan
{
    public enum GazeVisualType
    {
        None,
        LineColor,
        Custom
    }
}
