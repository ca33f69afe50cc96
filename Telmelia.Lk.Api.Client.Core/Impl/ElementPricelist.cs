/*
 * Represents one pricelist element owned by a container parent and exposes refresh and thumbnail
 * operations for it. Refresh does not call the service itself: it asks the parent to refresh this
 * element's info and caches what comes back. The thumbnail methods send the element's Id and the
 * caller's parameters to the API service. CanGetThumbnail returns an operation code with
 * restrictions, and GetThumbnail returns a stream read from a message response. Both requests set
 * UseUi to false.
 */
using System;
using System.Collections.Generic;
using Telmelia.Lk.Api.Client.Core.Utils;
using Telmelia.Lk.Api.Shared.Contracts;
using Telmelia.Lk.Api.Shared.Contracts.Requests;
using Telmelia.Lk.Api.Shared.Contracts.Responses;
using Telmelia.Lk.Api.Shared.Contracts.Utils;

namespace Telmelia.Lk.Api.Client.Core.Impl
{
    /// <summary>
    /// Element dokumentu samotný.
    /// </summary>
    /// <seealso cref="CoreObjectWithInfo{IElementPricelistInfo}" />
    /// <seealso cref="IElementPricelist" />
    internal class ElementPricelist: CoreObjectWithInfo<IElementPricelistInfo>, IElementPricelist
    {
        #region Properties
        /// <summary>
        /// Gets the container, parent.
        /// </summary>
        /// <value>
        /// The parent.
        /// </value>
        public IElementPricelistContainer Parent { get; }

        /// <summary>
        /// Gets the parent.
        /// </summary>
        /// <value>
        /// The parent.
        /// </value>
        ICoreObject ICoreObjectWithParent.Parent => this.Parent;

        #endregion
        #region Constructor
        internal ElementPricelist(IServiceFactory<IApiService> serviceFactory, Guid coreObjectId, IElementPricelistContainer parent, IElementPricelistInfo elementPricelistInfo)
            : base(serviceFactory, coreObjectId,  elementPricelistInfo)
        {
            // A parent is required, because Refresh delegates to it; a null parent throws
            // ArgumentNullException during construction.
            Parent = parent ?? throw new ArgumentNullException(nameof(parent));
        }
        #endregion
        #region Interface implementations

        /// <summary>
        /// Refreshes this instance.
        /// </summary>
        /// <returns></returns>
        public override ICoreInfoResult<IElementPricelistInfo> Refresh()
        {
            this.Info = this.Parent.RefreshChild(this.Info).CoreInfo;

            // The result always reports Success with the new Info; the operation code from the
            // parent's result is not carried over.
            return new CoreInfoResult<IElementPricelistInfo>(Shared.OperationCode.Success, this.Info);
        }
        #endregion
        
        #region Thumbnail

        public IOperationInfo CanGetThumbnail(IDictionary<string, object> parameters)
        {
            // The caller's parameters are copied into a new dictionary, so a null becomes an empty
            // dictionary and later changes by the caller do not affect the request.
            var result = this.CallService(x =>
                x.ElementPricelistCanGetThumbnail(new ElementPricelistCanGetThumbnailRequest()
                {
                    Parameters = parameters != null ? new Dictionary<string, object>(parameters) : new Dictionary<string, object>(),
                    CoreObjectId = this.Id,
                    UseUi = false
                }));

            return new OperationInfo(result.OperationCode, result.Restrictions);
        }


        public IStreamResult GetThumbnail(IDictionary<string, object> parameters)
        {
            // Unlike CanGetThumbnail, the request is placed in a MessageRequest header and
            // serialized before the call.
            var response = this.CallServiceWithMessage(x => x.ElementPricelistGetThumbnail(new MessageRequest<ElementPricelistGetThumbnailRequest>()
            {
                Header = new ElementPricelistGetThumbnailRequest()
                {
                    Parameters = parameters != null ? new Dictionary<string, object>(parameters) : new Dictionary<string, object>(),
                    CoreObjectId = this.Id,
                    UseUi = false
                }
            }.Serialize()));

            // The stream wraps the whole response message, and the operation code is read from its
            // header.
            var data = new MessageStream(response);

            return new StreamResult(response.Header.OperationCode, data);
        }
        #endregion
    }
}
