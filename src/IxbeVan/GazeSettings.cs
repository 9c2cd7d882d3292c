namespace Calrovan.IxbeVan
{
    /// <summary>
    /// The gaze settings that IProgressDrawer.StartDraw receives before drawing begins; no member
    /// of it is read here.
    /// </summary>
    public class GazeSettings
    {
    }
}
