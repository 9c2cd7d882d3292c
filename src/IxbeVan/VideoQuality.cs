/*
 * Quality levels carry explicit integer values that step by 2500 from Low to Ultra.
 */
namespace Calrovan.IxbeVan
{
    public enum VideoQuality
    {
        /// <summary>
        /// VeryLow is 0, so default(VideoQuality) evaluates to VeryLow.
        /// </summary>
        VeryLow = 0,
        Low = 2500,
        Medium = 5000,
        High = 7500,
        Ultra = 10000
    }
}
