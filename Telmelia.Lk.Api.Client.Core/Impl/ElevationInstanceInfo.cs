using Telmelia.Lk.Api.Shared.Contracts.Data;
using Telmelia.Lk.Api.Shared;

namespace Telmelia.Lk.Api.Client.Core.Impl
{
    /// <summary>
    /// Repräsentiert die allgemeinen Leistungsdaten. Hierzu gehören Informationen wie GUID, Leistungsbereichname, Zusatztext, 'ist änderbar', usw.
    /// </summary>
    internal class ElevationInstanceInfo(ElevationInstanceInfoData elevationInstanceInfoData, IElevationInfo elevationInfo) : CoreInfoWithParent<ElevationInstanceInfoData, IElevationInfo>(elevationInstanceInfoData, elevationInfo), IElevationInstanceInfo
    {
        /// <summary>
        /// Die GUID der <see cref="IElevationInstance"/>.
        /// </summary>
        public Guid Guid => Data.Guid;

        /// <summary>
        /// Benutzer eingefügte Beschreibung.
        /// </summary>
        public string Description => Data.Description;

        /// <summary>
        /// Die Lage im Objekt.
        /// </summary>
        public string LocationInObject => Data.LocationInObject;

        /// <summary>
        /// Die zugeordnete Fertigungslosnummer.
        /// </summary>
        public string? AssignedFabricationLot => Data.AssignedFabricationLotName;
    }
}
