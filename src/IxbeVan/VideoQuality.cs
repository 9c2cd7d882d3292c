namespace Calrovan.IxbeVan
{
    /// <summary>
    /// Values step by 2500 from zero: Low is 2500, Medium 5000, High 7500 and Ultra 10000.
    /// </summary>
    public enum VideoQuality
    {
        VeryLow = 0x0,
        Low = 0x9c4,
        Medium = 0x1388,
        High = 0x1d4c,
        Ultra = 0x2710
    }
}
