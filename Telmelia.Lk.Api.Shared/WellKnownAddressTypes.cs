namespace Telmelia.Lk.Api.Shared
{
    /// <summary>
    /// Bekannte Projektadresstypen
    /// </summary>
    public static class WellKnownAddressTypes
    {
        /// <summary>0x00: Kundenadresse.</summary>
        public const int Customer = 0x00;

        /// <summary>0x01: Projektstandortadresse.</summary>
        public const int Project = 0x01;

        /// <summary>0x02: Lieferadresse.</summary>
        public const int Delivery = 0x02;

        /// <summary>0x03: Architektenadresse.</summary>
        public const int Architect = 0x03;
    }
}
