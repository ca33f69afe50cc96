using Telmelia.Lk.Api.Shared.Contracts.Data;
using Telmelia.Lk.Api.Shared;

namespace Telmelia.Lk.Api.Client.Core.Impl
{
    /// <summary>
    /// Stellt die EstimationContext Informationen dar.
    /// </summary>
    internal class EstimationDataSetInfo : CoreInfo<EstimationDataSetData>, IEstimationDataSetInfo
    {
        /// <summary>
        /// Gibt die Id der LV-Sammlung an.
        /// </summary>
        public string Id => Data.Id;

        /// <summary>
        /// Gibt den Namen der LV-Sammlung an.
        /// </summary>
        public string Name => Data.Name;

        /// <summary>
        /// Gibt die Information zurück, ob ein Eintrag geschützt und änderbar ist.
        /// </summary> 
        public bool IsProtected => Data.IsProtected;

        /// <summary>
        /// Gibt die Information zurück, ob es sich um den Standardeintrag handelt.
        /// </summary> 
        public bool IsDefault => Data.IsDefault;

        /// <summary>
        /// Initialisiert die Daten.
        /// </summary>
        internal EstimationDataSetInfo(EstimationDataSetData estimationDataSetData) : base(estimationDataSetData)
        {
        }
    }
}
