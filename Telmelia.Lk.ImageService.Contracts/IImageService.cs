using System.ServiceModel;
using Telmelia.Lk.Common.Service;
using Telmelia.Lk.ImageService.Contracts.Requests;
using Telmelia.Lk.ImageService.Contracts.Responses;

namespace Telmelia.Lk.ImageService.Contracts
{
    /// <summary>
    /// контракт сервиса изображений.
    /// </summary>
    [ServiceContract]
    public interface IImageService
    {
        /// <summary>
        /// пинг
        /// </summary>
        [OperationContract]
        void Ping();

        /// <summary>
        /// команда установки параметров сервиса
        /// </summary>
        [OperationContract]
        void Assign(AssignRequest request);
        /// <summary>
        /// команда для получения изображения.
        /// </summary>
        [OperationContract]
        GetImageResponse GetImage(GetImageRequest request);

        /// <summary>
        /// команда для получения иконки
        /// </summary>
        [OperationContract]
        GetIconResponse GetIcon(GetIconRequest request);

        /// <summary>
        /// штатная остановка сервиса
        /// </summary>
        [OperationContract]
        void Shutdown();
    }
}
