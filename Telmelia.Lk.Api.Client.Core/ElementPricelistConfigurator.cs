using Telmelia.Lk.Api.Client.Core.Utils;
using Telmelia.Lk.Api.Shared;
using Telmelia.Lk.Api.Shared.Contracts;
using Telmelia.Lk.Api.Shared.Contracts.Requests;
using Telmelia.Lk.Api.Shared.Contracts.Responses;
using Telmelia.Lk.Api.Shared.Contracts.Utils;
using System;
using System.Collections.Generic;
using System.IO;

namespace Telmelia.Lk.Api.Client.Core
{
    /// <summary>
    /// Конфигуратор для расчета ценового предложения по изделию (для оконных изделий есть расчет GDZ)
    /// </summary>
    public class ElementPricelistConfigurator : CoreObjectBase,
        ICoreObjectWithParent<Elevation>,
        IElementPricelistConfigurator
    {
        /// <summary>
        /// Родительский объект
        /// </summary>
        public Elevation Parent { get; }

        /// <summary>
        /// Контейнер родительских объектов
        /// </summary>
        public ISynchronizationContainer SynchronizationContainer { get; }

        internal ElementPricelistConfigurator(IServiceFactory<IApiService> serviceFactory, Guid coreObjectId, Elevation elevation)
            : base(serviceFactory, coreObjectId, true)
        {
            // A null elevation throws before the synchronization container exists, so no instance
            // is ever built without a parent.
            Parent = elevation ?? throw new ArgumentNullException(nameof(elevation));

            // Created after Parent is assigned, because the container is handed this object and
            // may read its parent.
            SynchronizationContainer = new SynchronizationContainer(this);
        }

        /// <summary>
        /// Отдает JSON-дерево
        /// </summary>
        /// <returns>Json поток</returns>
        public Stream GetVisualTree()
        {
            // Wraps the serialized service message in a stream. Verbose is forced off on every
            // request that sets it.
            return new MessageStream(CallServiceWithMessage(x =>
                x.ElementPricelistConfiguratorGetVisualTree(new MessageRequest<ElementPricelistConfiguratorGetVisualTreeRequest>
                {
                    Header = new ElementPricelistConfiguratorGetVisualTreeRequest
                    {
                        CoreObjectId = Id,
                        Verbose = false
                    },
                }.Serialize())));
        }

        /// <summary>
        /// Возвращает следующее состояние дерева
        /// </summary>
        public INextVisualTreeResult NextVisualTree()
        {
            // Only the NextVisualTreeResult part of the response is returned. The rest of the
            // response is dropped.
            return CallService(x =>
                x.ElementPricelistConfiguratorNextVisualTree(new ElementPricelistConfiguratorNextVisualTreeRequest
                {
                    CoreObjectId = Id,
                    Verbose = false
                })).NextVisualTreeResult;
        }

        /// <summary>
        /// Возвращает предыдущее состояние дерева
        /// </summary>
        public IPreviousVisualTreeResult PreviousVisualTree()
        {
            // Only the PreviousVisualTreeResult part of the response is returned.
            return CallService(x =>
                x.ElementPricelistConfiguratorPreviousVisualTree(new ElementPricelistConfiguratorPreviousVisualTreeRequest
                {
                    CoreObjectId = Id,
                    Verbose = false
                })).PreviousVisualTreeResult;
        }

        /// <summary>
        /// Изменяет значения дерева, затем необходимо вызвать метод получения нового состояния дерева GetVisualTree
        /// </summary>
        /// <param name="senderId">Идентификатор узла дерева</param>
        /// <param name="value">Значение</param>
        /// <returns>Возвращаемый поток
        /// Если senderId = LoadFilterFormButtonApply, то поток содержит json-файл, который содержит результат '<see cref="IPricelistConfiguratorElementsFilter"/>'
        /// В остальных случаях поток пустой</returns>
        public Stream UpdateVisualTree(string senderId, string value)
        {
            // Passes senderId and value unchecked. Per the existing doc, the stream carries data
            // only for LoadFilterFormButtonApply and is empty otherwise.
            return new MessageStream(CallServiceWithMessage(x =>
                x.ElementPricelistConfiguratorUpdateVisualTree(new MessageRequest<ElementPricelistConfiguratorUpdateVisualTreeRequest>
                {
                    Header = new ElementPricelistConfiguratorUpdateVisualTreeRequest
                    {
                        CoreObjectId = Id,
                        SenderId = senderId,
                        Value = value,
                        Verbose = false
                    },
                }.Serialize())));
        }

        /// <summary>
        /// Отдает стоимость для расчета конфигуратора
        /// </summary>
        /// <returns>Список стоимостей</returns>
        public IList<IElementPricelistConfiguratorPrice> GetPrices()
        {
            // Returns the Prices list from the response as is, so an empty list means the service
            // reported no prices.
            return CallService(x =>
                x.ElementPricelistConfiguratorGetPrice(new ElementPricelistConfiguratorGetPriceRequest
                {
                    CoreObjectId = Id,
                    Verbose = false
                })).Prices;
        }

        /// <summary>
        /// Отдает имя-идентификатор эскиза
        /// </summary>
        /// <param name="parameters">Параметры</param>
        /// <returns>Уникальный идентификатор</returns>
        public Stream GetThumbnail(Dictionary<string, object> parameters)
        {
            // Synchronous counterpart of the BeginGetThumbnail and EndGetThumbnail pair, sent with
            // the same CoreObjectId and parameters.
            return new MessageStream(CallServiceWithMessage(x =>
                x.ElementPricelistConfiguratorGetThumbnail(new MessageRequest<ElementPricelistConfiguratorGetThumbnailRequest>
                {
                    Header = new ElementPricelistConfiguratorGetThumbnailRequest
                    {
                        CoreObjectId = Id,
                        Verbose = false,
                        Parameters = parameters
                    }
                }.Serialize())));
        }

        /// <summary>
        /// Отдает preview изображения анимации открывания оконной конструкции
        /// </summary>
        /// <param name="previewIdentifier">Идентификатор, полученный из '<see cref="IElevationCacheService.Take"/>'</param>
        /// <returns>Изображение для анимации</returns>
        public Stream GetPreviewImage(string previewIdentifier)
        {
            // The identifier is sent to the service as PreviewImageName.
            return new MessageStream(CallServiceWithMessage(x =>
                x.ElementPricelistConfiguratorGetPreviewImage(new MessageRequest<ElementPricelistConfiguratorGetPreviewImageRequest>
                {
                    Header = new ElementPricelistConfiguratorGetPreviewImageRequest
                    {
                        CoreObjectId = Id,
                        Verbose = false,
                        PreviewImageName = previewIdentifier
                    },
                }.Serialize())));
        }

        /// <summary>
        /// Сохраняет изделие, если оно было рассчитано в конфигураторе
        /// </summary>
        public void Save()
        {
            // The service response is discarded. A failed save surfaces only through whatever
            // CallService raises.
            CallService(x =>
                x.ElementPricelistConfiguratorSave(new ElementPricelistConfiguratorSaveRequest
                {
                    CoreObjectId = Id,
                    Verbose = false
                }));
        }

        /// <summary>
        /// Отдает номер текущего шага в конфигураторе
        /// </summary>
        /// <returns>Номер шага</returns>
        public int GetCurrentStep()
        {
            // This request sets no Verbose flag, unlike most calls in this class.
            return CallService(x =>
                x.ElementPricelistConfiguratorGetCurrentStep(new ElementPricelistConfiguratorGetCurrentStepRequest
                {
                    CoreObjectId = Id
                })).CurrentStep;
        }

        /// <summary>
        /// Ассинхронная версия метода '<see cref="GetThumbnail(Dictionary{string, object})"/>'
        /// После выполнения операции необходимо вызвать метод '<see cref="EndGetThumbnail(ISynchronizedOperation)"/>'
        /// </summary>
        /// <param name="parameters">Параметры</param>
        /// <returns>Синхронизируемая операция</returns>
        public ISynchronizedOperation BeginGetThumbnail(Dictionary<string, object> parameters)
        {
            // Begin and End must be paired. This call only starts the work and returns the
            // operation handle that EndGetThumbnail waits on.
            return CallService(x =>
                x.ElementPricelistConfiguratorBeginGetThumbnail(new ElementPricelistConfiguratorBeginGetThumbnailRequest
                {
                    CoreObjectId = Id,
                    Parameters = parameters
                })).SynchronizedOperation;
        }

        /// <summary>
        /// Метод, который заканчивает операцию, начатую вызовом '<see cref="BeginGetThumbnail"/>'
        /// </summary>
        /// <param name="synchronizedOperation">Операция, начатая методом '<see cref="BeginGetThumbnail(Dictionary{string, object})"/>'</param>
        /// <returns>Уникальный идентификатор</returns>
        public Stream EndGetThumbnail(ISynchronizedOperation synchronizedOperation)
        {
            // Blocks in WaitFor until the started operation can be finished. The End request is
            // sent only after it returns and carries the Guid of the operation WaitFor returns,
            // not the argument passed in.
            var awaitedSynchronizedOperation = this.WaitFor(synchronizedOperation);
            // The raw service message is kept in a local because only its Body and BodySize go
            // into the returned stream.
            var result = CallServiceWithMessage(x =>
                x.ElementPricelistConfiguratorEndGetThumbnail(new MessageRequest<ElementPricelistConfiguratorEndGetThumbnailRequest>
                {
                    Header = new ElementPricelistConfiguratorEndGetThumbnailRequest
                    {
                        CoreObjectId = Id,
                        OperationGuid = awaitedSynchronizedOperation.Guid
                    },
                }.Serialize()));

            // Unlike the other stream methods, the stream here is built from the message body and
            // its stated size, not from the whole response message.
            return new MessageStream(result.Body, result.BodySize);
        }

        /// <summary>
        /// Отдает имя-идентификатор файла */gdz
        /// </summary>
        /// <param name="parameters">Параметры</param>
        /// <returns>Уникальный идентификатор</returns>
        public Stream GetGdz(Dictionary<string, object> parameters)
        {
            // Synchronous counterpart of the BeginGetGdz and EndGetGdz pair.
            return new MessageStream(CallServiceWithMessage(x =>
                x.ElementPricelistConfiguratorGetGdz(new MessageRequest<ElementPricelistConfiguratorGetGdzRequest>
                {
                    Header = new ElementPricelistConfiguratorGetGdzRequest
                    {
                        CoreObjectId = Id,
                        Verbose = false,
                        Parameters = parameters
                    }
                }.Serialize())));
        }

        /// <summary>
        /// Ассинхронная версия метода '<see cref="GetGdz(Dictionary{string, object})"/>'
        /// После выполнения операции необходимо вызвать метод '<see cref="EndGetGdz(ISynchronizedOperation)"/>'
        /// </summary>
        /// <param name="parameters">Параметры</param>
        /// <returns>Синхронизируемая операция</returns>
        public ISynchronizedOperation BeginGetGdz(Dictionary<string, object> parameters)
        {
            // Starts the GDZ work and returns the handle for EndGetGdz. The parameters dictionary
            // is placed into the request as given.
            return CallService(x =>
                x.ElementPricelistConfiguratorBeginGetGdz(new ElementPricelistConfiguratorBeginGetGdzRequest
                {
                    CoreObjectId = Id,
                    Parameters = parameters
                })).SynchronizedOperation;
        }

        /// <summary>
        /// Метод, который заканчивает операцию, начатую вызовом '<see cref="BeginGetGdz(Dictionary{string, object})"/>'
        /// </summary>
        /// <param name="synchronizedOperation">Операция, начатая методом '<see cref="BeginGetGdz(Dictionary{string, object})"/>'</param>
        /// <returns>Уникальный идентификатор</returns>
        public Stream EndGetGdz(ISynchronizedOperation synchronizedOperation)
        {
            // Same order as in EndGetThumbnail: wait first, then ask for the result by the Guid of
            // the awaited operation.
            var awaitedSynchronizedOperation = this.WaitFor(synchronizedOperation);
            // Here the whole response message is wrapped, as in the synchronous GetGdz.
            return new MessageStream(CallServiceWithMessage(x =>
                x.ElementPricelistConfiguratorEndGetGdz(new MessageRequest<ElementPricelistConfiguratorEndGetGdzRequest>
                {
                    Header = new ElementPricelistConfiguratorEndGetGdzRequest
                    {
                        CoreObjectId = Id,
                        OperationGuid = awaitedSynchronizedOperation.Guid
                    },
                }.Serialize())));
        }

        /// <summary>
        /// Both explicit interface views return the same Elevation instance held in Parent.
        /// </summary>
        ICoreObject ICoreObjectWithParent.Parent => Parent;

        IElevation ICoreObjectWithParent<IElevation>.Parent => Parent;
    }
}
