/*
 * Lists an app's activity states, plus a mode that can force the sandbox state.
 */
namespace Calrovan.IxbeVan
{
    public enum AppActiveState
    {
        Inactive,
        Sandbox,
        Active
    }

    public enum AppStateMode
    {
        Default,
        ForceSandbox
    }
}
