using Telmelia.Lk.Api.Shared.Contracts.Data;

using System;

namespace Telmelia.Lk.Api.Client.Core.Impl
{
    /// <summary>
    /// Информация о стадии
    /// </summary>
    internal class PhaseInfo : CoreInfoWithParent<PhaseInfoData, IBaseProjectInfo>, IPhaseInfo
    {
        /// <summary>
        /// Глобальный идентификатор
        /// </summary>
        public Guid Guid => Data.Guid;

        /// <summary>
        /// Название
        /// </summary>
        public string Name => Data.Name;

        /// <summary>
        /// Описание
        /// </summary>
        public string Description => Data.Description;

        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="phaseInfoData">Класс информации о стадии</param>
        /// <param name="projectInfo">Класс информации о проекте или производства которому принадлежит текущая стадия</param>
        public PhaseInfo(PhaseInfoData phaseInfoData, IBaseProjectInfo projectInfo) :
            base(phaseInfoData, projectInfo)
        {
        }
    }
}
