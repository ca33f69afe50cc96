/*
 * Client-side handle for one element pricelist held by an ElementPricelistContainer. Info is the
 * cached metadata and is replaced only by Refresh, which asks the parent container to reload it.
 * Each data operation builds a request header carrying this object's Id and serializes it into a
 * message. It sends that message through CallServiceWithMessage, then either wraps the returned
 * message as a Stream or reads a result from its header. Editing is not supported and always
 * throws.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Telmelia.Lk.Api.Client.Core.Exceptions;
using Telmelia.Lk.Api.Client.Core.Utils;
using Telmelia.Lk.Api.Shared;
using Telmelia.Lk.Api.Shared.Contracts;
using Telmelia.Lk.Api.Shared.Contracts.Requests;
using Telmelia.Lk.Api.Shared.Contracts.Utils;
using Telmelia.Lk.Api.Shared.Contracts.Responses;
using RuntimeServices;

namespace Telmelia.Lk.Api.Client.Core
{
    public class ElementPricelist : CoreObjectBase, ICoreObjectWithParent<ElementPricelistContainer>, ICoreObjectWithInfo<ElementPricelistInfo>, IElementPricelist
    {
        public ElementPricelistInfo Info { get; private set; }
        /// <summary>
        /// Explicit interface members forward to the public ones, so callers typed on the
        /// interfaces see the same Info and Parent.
        /// </summary>
        ICoreInfo ICoreObjectWithInfo.Info { get { return Info; } }
        IElementPricelistInfo ICoreObjectWithInfo<IElementPricelistInfo>.Info { get { return Info; } }
        public ElementPricelistContainer Parent { get; }
        ICoreObject ICoreObjectWithParent.Parent { get { return Parent; } }
        IElementPricelistContainer ICoreObjectWithParent<IElementPricelistContainer>.Parent { get { return Parent; } }

        /// <summary>
        /// Both parent and info are required; a null for either throws before any state is set.
        /// </summary>
        internal ElementPricelist(IServiceFactory<IApiService> serviceFactory, Guid coreObjectId, ElementPricelistContainer parent, ElementPricelistInfo elementPricelistInfo)
            : base(serviceFactory, coreObjectId, true)
        {
            if (parent == null)
                throw new ArgumentNullException("parent");
            if (elementPricelistInfo == null)
                throw new ArgumentNullException("elementPricelistInfo");

            Parent = parent;
            Info = elementPricelistInfo;
        }

        /// <summary>
        /// The assignment keeps Info pointing at whatever the parent returns, and the same object
        /// is returned to the caller.
        /// </summary>
        public ElementPricelistInfo Refresh() => Info = Parent.RefreshChild(Info);

        IElementPricelistInfo ICoreObjectWithInfo<IElementPricelistInfo>.Refresh() => Refresh();

        /// <summary>
        /// Both CanEdit and Edit throw NotSupportedException for any key and value.
        /// </summary>
        public IOperationInfo CanEdit(string key, object value) => throw new NotSupportedException(ExceptionMessages.NotSupportedCauseNotImplemented(this, "CanEdit"));

        public ElementPricelistInfo Edit(string key, object value) => throw new NotSupportedException(ExceptionMessages.NotSupportedCauseNotImplemented(this, "Edit"));

        IElementPricelistInfo ICoreObjectWithInfo<IElementPricelistInfo>.Edit(string key, object value) => Edit(key, value);

        public Stream GetThumbnail(Dictionary<string, object> parameters)
        {
            var msg = CallServiceWithMessage(
                x => x.ElementPricelistGetThumbnail(
                new MessageRequest<ElementPricelistGetThumbnailRequest> {
                    Header = new ElementPricelistGetThumbnailRequest {
                        CoreObjectId = Id,
                        Parameters = parameters
                    }
                }.Serialize())
                , default(Guid), "GetThumbnail");

            // The response message is wrapped rather than read here, so the caller reads the
            // thumbnail data from the returned stream.
            return new MessageStream(msg);
        }

        public Stream GetReplacePackage()
        {
            var msg = CallServiceWithMessage(
                x => x.ElementPricelistGetReplacePackage(
                new MessageRequest<ElementPricelistGetReplacePackageRequest> {
                    Header = new ElementPricelistGetReplacePackageRequest {
                        CoreObjectId = Id
                    }
                }.Serialize())
                , default(Guid), "GetReplacePackage");

            return new MessageStream(msg);
        }

        /// <summary>
        /// Unlike the other calls, this one sends the caller's selection stream as the message body
        /// next to the header. The result is taken from the response header, not streamed back.
        /// </summary>
        public ICalculatedElementPricelist Calculate(Stream selectionXmlStream, Dictionary<string, object> parameters)
        {
            return CallServiceWithMessage(
                x => x.ElementPricelistCalculate(
                new StreamedMessageRequest<ElementPricelistCalculateRequest> {
                    Header = new ElementPricelistCalculateRequest {
                        CoreObjectId = Id,
                        Parameters = parameters
                    },
                    Body = selectionXmlStream
                }.Serialize()),
                default(Guid), "Calculate").Header.CalculatedElementPricelist;
        }

        public Stream GetPreviewImage(string previewImageName)
        {
            // Same pattern as GetThumbnail, but the header names which preview image to fetch.
            var msg = CallServiceWithMessage(
                x => x.ElementPricelistGetPreviewImage(
                new MessageRequest<ElementPricelistGetPreviewImageRequest> {
                    Header = new ElementPricelistGetPreviewImageRequest {
                        CoreObjectId = Id,
                        PreviewImageName = previewImageName
                    }
                }.Serialize()),
                default(Guid), "GetPreviewImage");

            return new MessageStream(msg);
        }
    }
}
