/*
 * Defines a two-member enum whose Auto and Manual values are fixed at 0 and 1.
 */
namespace DradeVan.Net
{
    public enum ResponseConfiguration
    {
        /// <summary>
        /// Auto is the default value, since it equals 0.
        /// </summary>
        Auto = 0, Manual = 1,
    }
}
