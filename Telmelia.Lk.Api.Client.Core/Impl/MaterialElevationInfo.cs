using Telmelia.Lk.Api.Shared.Contracts.Data;
using System.IO;

namespace Telmelia.Lk.Api.Client.Core.Impl
{
    /// <summary>
    /// Класс отображения сведений об исполнении примечаний к предписанию.
    /// </summary>
    internal class MaterialElevationInfo : ElevationInfo, IMaterialElevationInfo
    {
        /// <summary>
        /// Содержимое исполнения.
        /// </summary>
        public Stream RtfContent
        {
            // Each read returns Data.RtfContent as it stands; nothing here caches it or resets its
            // position, so successive readers share one stream position.
            get { return Data.RtfContent; }
        }

        /// <summary>
        /// Создание нового экземпляра класса.
        /// </summary>
        /// <param name="elevationInfoData">Данные о примечании.</param>
        /// <param name="phaseInfo">ЭП предписания, к которому относится примечание.</param>
        internal MaterialElevationInfo(ElevationInfoData elevationInfoData, IPhaseInfo phaseInfo) : base(elevationInfoData, phaseInfo)
        {
        }
    }
}
