/*
 * Declares a progress drawer: StartDraw takes GazeSettings, Draw takes progress and a Vector2
 * position, and EndDraw takes nothing.
 */
using UnityEngine;

namespace Calrovan.IxbeVan
{
    public interface IProgressDrawer
    {
        void Draw(float progress, Vector2 position);

        void StartDraw(GazeSettings newSettings);

        void EndDraw();
    }
}
