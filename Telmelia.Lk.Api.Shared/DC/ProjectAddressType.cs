namespace Telmelia.Lk.Api.Shared.DC
{
    /// <summary>
    /// Designer supported addresses.
    /// </summary>
    public enum ProjectAddressType : byte
    {
        /// <summary>
        /// Customer Address.
        /// </summary>
        Customer = 0,

        /// <summary>
        /// Project Address.
        /// </summary>
        Project = 1,

        /// <summary>
        /// Delivery Address.
        /// </summary>
        Delivery = 2,

        /// <summary>
        /// Architect Address.
        /// </summary>
        Architect = 3
    }
}
