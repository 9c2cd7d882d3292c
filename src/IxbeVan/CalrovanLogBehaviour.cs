/*
 * Gives log levels that rise from None through ErrorsOnly and Default to Verbose.
 */
namespace Calrovan.IxbeVan
{
    public enum CalrovanLogBehaviour
    {
        None,
        ErrorsOnly,
        Default,
        Verbose
    }

}
