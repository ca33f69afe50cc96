namespace Telmelia.Lk.Api.Shared
{
    /// <summary>
    /// Provides a set of static (Nothing in Visual Basic) constant values that define well known price types.
    /// </summary>
    public static class WellKnownPriceType
    {
        /// <summary>
        /// Gets the unknown part item type.
        /// </summary>
        /// <value>The unknown part item type.</value>
        public static int Unknown => 0;

        /// <summary>
        /// Gets the part item type.
        /// </summary>
        /// <value>The part item type.</value>
        public static int Item => 1;

        /// <summary>
        /// Gets the total part item type.
        /// </summary>
        /// <value>The total part item type.</value>
        public static int Total => 2;
    }
}
