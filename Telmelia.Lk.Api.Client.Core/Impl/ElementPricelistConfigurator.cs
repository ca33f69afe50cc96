/*
 * Acts as a client-side proxy for one remote pricelist configurator object that belongs to an
 * elevation, turning each method call into a request to the API service and wrapping the reply.
 * Each method builds a request keyed by this object's Id, sends it through CallService, or through
 * CallServiceWithMessage when the reply carries a body, and wraps the returned operation code and
 * payload in a result object. Most operations come as a family: a Can* query that returns only a
 * code and restrictions, a direct call, and a Begin/End pair. In a Begin/End pair, Begin returns a
 * synchronized operation handle that the caller must keep and later pass to CanEnd* and End*, and
 * End* calls WaitFor on that handle before it requests the result.
 */
namespace Telmelia.Lk.Api.Client.Core.Impl
{
	using Telmelia.Lk.Api.Shared;
	using Telmelia.Lk.Api.Shared.Contracts;
	using Telmelia.Lk.Api.Shared.Contracts.Data;
	using Telmelia.Lk.Api.Shared.Contracts.Requests;
	using Telmelia.Lk.Api.Shared.Contracts.Responses;
	using Telmelia.Lk.Api.Client.Core.Utils;
	using System;
	using Telmelia.Lk.Api.Shared.Contracts.Utils;
	using System.Collections;
	using System.Collections.Generic;
	
	/// <summary>
	/// Inherits from CoreObjectWithParent&lt;IElevation&gt;, which holds the service factory, the
	/// core object id and the parent elevation passed to the constructor. The Id that every request
	/// sends as CoreObjectId is read from that base, because this class declares no Id of its own.
	/// </summary>
	internal class ElementPricelistConfigurator : CoreObjectWithParent<IElevation>, IElementPricelistConfigurator
	{
		/// <summary>
		/// Gets container for synchronizations
		/// </summary>
		public ISynchronizationContainer SynchronizationContainer { get; }
		
		/// <summary>
		/// Internal, so instances are created only inside this assembly. All three arguments go
		/// straight to the base, and the constructor adds only the synchronization container.
		/// </summary>
		internal ElementPricelistConfigurator(IServiceFactory<IApiService> serviceFactory, Guid coreObjectId, IElevation elevation)
			: base(serviceFactory, coreObjectId, elevation)
		{
			// The container is built once per configurator and gets a back-reference to it. The
			// property is get-only, so the container is never replaced during the object's
			// lifetime.
			this.SynchronizationContainer = new SynchronizationContainer(this);
		}
		
		/// <summary>
		/// Request for CanGetVisualTree method
		/// </summary>
		public IOperationInfo CanGetVisualTree()
		{
			// CallService takes a lambda over the service instead of a finished call, so the base
			// decides when and how the request is invoked. The request object is created only when
			// that lambda runs. The Guid.Empty argument and the name string are passed the same
			// way in every method here.
			var result = CallService(x => x.ElementPricelistConfiguratorCanGetVisualTree(new ElementPricelistConfiguratorCanGetVisualTreeRequest
			{
				CoreObjectId = this.Id,
				UseUi = false,
				
			}), Guid.Empty, "CanGetVisualTree");
			// A Can* method only asks whether the operation may run. It returns the operation code
			// and the restrictions and changes nothing on the remote object.
			return new OperationInfo(result.OperationCode, result.Restrictions);
		}

		/// <summary>
		/// Request for GetVisualTree method
		/// </summary>
		public IStreamResult GetVisualTree()
		{
			// The request goes inside a MessageRequest as its Header and is serialized, because
			// CallServiceWithMessage expects a serialized message and its reply has a header plus
			// a body instead of a plain response object.
			var result = CallServiceWithMessage(x => x.ElementPricelistConfiguratorGetVisualTree(new MessageRequest<ElementPricelistConfiguratorGetVisualTreeRequest>
			{
				Header = new ElementPricelistConfiguratorGetVisualTreeRequest
				{
					CoreObjectId = this.Id,
					UseUi = false,
					
				},
			}.Serialize()), Guid.Empty, "GetVisualTree");
			// The MessageStream is built over the whole message reply, while the operation code
			// comes from the reply's Header. The caller reads the visual tree data from the
			// stream.
			var messageStream = new MessageStream(result);
			return new StreamResult(result.Header.OperationCode, messageStream);
		}

		/// <summary>
		/// Request for CanBeginGetVisualTree method
		/// </summary>
		public IOperationInfo CanBeginGetVisualTree()
		{
			var result = CallService(x => x.ElementPricelistConfiguratorCanBeginGetVisualTree(new ElementPricelistConfiguratorCanBeginGetVisualTreeRequest
			{
				CoreObjectId = this.Id,
				UseUi = false,
				
			}), Guid.Empty, "CanBeginGetVisualTree");
			return new OperationInfo(result.OperationCode, result.Restrictions);
		}

		/// <summary>
		/// Request for BeginGetVisualTree method
		/// </summary>
		public ISynchronizedOperationResult BeginGetVisualTree()
		{
			// Starts the visual tree retrieval as a synchronized operation. The reply carries a
			// handle, not the tree itself.
			var result = CallService(x => x.ElementPricelistConfiguratorBeginGetVisualTree(new ElementPricelistConfiguratorBeginGetVisualTreeRequest
			{
				CoreObjectId = this.Id,
				UseUi = false,
				
			}), Guid.Empty, "BeginGetVisualTree");
			// The caller must keep the SynchronizedOperation in this result, because
			// CanEndGetVisualTree and EndGetVisualTree both need its Guid to address the same
			// operation.
			return new SynchronizedOperationResult(result.OperationCode, result.SynchronizedOperation);
		}

		/// <summary>
		/// Request for CanEndGetVisualTree method
		/// </summary>
		public IOperationInfo CanEndGetVisualTree(ISynchronizedOperation synchronizedOperation)
		{
			// synchronizedOperation.Guid is read inside the lambda, so a null handle causes a
			// NullReferenceException only when CallService invokes the lambda, not on entry to
			// this method.
			var result = CallService(x => x.ElementPricelistConfiguratorCanEndGetVisualTree(new ElementPricelistConfiguratorCanEndGetVisualTreeRequest
			{
				CoreObjectId = this.Id,
				OperationGuid = synchronizedOperation.Guid, 
				UseUi = false,
				
			}), Guid.Empty, "CanEndGetVisualTree");
			return new OperationInfo(result.OperationCode, result.Restrictions);
		}

		/// <summary>
		/// Request for EndGetVisualTree method
		/// </summary>
		public IStreamResult EndGetVisualTree(ISynchronizedOperation synchronizedOperation)
		{
			// WaitFor runs before the End request is built. Its return value is ignored here, so
			// the request uses the Guid of the handle the caller passed in.
			this.WaitFor(synchronizedOperation);
			// The End call goes through the message path, like the synchronous GetVisualTree, so
			// the finished tree comes back as a message body that the stream below wraps.
			var result = CallServiceWithMessage(x => x.ElementPricelistConfiguratorEndGetVisualTree(new MessageRequest<ElementPricelistConfiguratorEndGetVisualTreeRequest>
			{
				Header = new ElementPricelistConfiguratorEndGetVisualTreeRequest
				{
					CoreObjectId = this.Id,
					OperationGuid = synchronizedOperation.Guid, 
					UseUi = false,
					
				},
			}.Serialize()), Guid.Empty, "EndGetVisualTree");
			// The stream wraps the whole reply, and the operation code on the next line is read
			// from the reply object itself rather than from its Header.
			var messageStream = new MessageStream(result);
			return new StreamResult(result.OperationCode, messageStream);
		}

		/// <summary>
		/// Request for CanNextVisualTree method
		/// </summary>
		public IOperationInfo CanNextVisualTree()
		{
			// The navigation calls (Next and Previous) follow the same pattern as GetVisualTree
			// but return typed tree data instead of a stream, so they use plain CallService.
			var result = CallService(x => x.ElementPricelistConfiguratorCanNextVisualTree(new ElementPricelistConfiguratorCanNextVisualTreeRequest
			{
				CoreObjectId = this.Id,
				UseUi = false,
				
			}), Guid.Empty, "CanNextVisualTree");
			return new OperationInfo(result.OperationCode, result.Restrictions);
		}

		/// <summary>
		/// Request for NextVisualTree method
		/// </summary>
		public Core.INextVisualTreeResult NextVisualTree()
		{
			// Moves the remote configurator one step forward and returns the resulting tree data
			// in the same reply.
			var result = CallService(x => x.ElementPricelistConfiguratorNextVisualTree(new ElementPricelistConfiguratorNextVisualTreeRequest
			{
				CoreObjectId = this.Id,
				UseUi = false,
				
			}), Guid.Empty, "NextVisualTree");
			// NextVisualTreeData is passed to the result unchanged; this method does no checks on
			// it.
			return new NextVisualTreeResult(result.OperationCode, result.NextVisualTreeData);
		}

		/// <summary>
		/// Request for BeginNextVisualTree method
		/// </summary>
		public ISynchronizedOperationResult BeginNextVisualTree()
		{
			// The asynchronous form of NextVisualTree. Its result is fetched later with
			// EndNextVisualTree, using the returned handle.
			var result = CallService(x => x.ElementPricelistConfiguratorBeginNextVisualTree(new ElementPricelistConfiguratorBeginNextVisualTreeRequest
			{
				CoreObjectId = this.Id,
				UseUi = false,
				
			}), Guid.Empty, "BeginNextVisualTree");
			return new SynchronizedOperationResult(result.OperationCode, result.SynchronizedOperation);
		}

		/// <summary>
		/// Request for CanBeginNextVisualTree method
		/// </summary>
		public IOperationInfo CanBeginNextVisualTree()
		{
			var result = CallService(x => x.ElementPricelistConfiguratorCanBeginNextVisualTree(new ElementPricelistConfiguratorCanBeginNextVisualTreeRequest
			{
				CoreObjectId = this.Id,
				UseUi = false,
				
			}), Guid.Empty, "CanBeginNextVisualTree");
			return new OperationInfo(result.OperationCode, result.Restrictions);
		}

		/// <summary>
		/// Request for EndNextVisualTree method
		/// </summary>
		public Core.INextVisualTreeResult EndNextVisualTree(ISynchronizedOperation synchronizedOperation)
		{
			// Waits on the handle first and then sends the End request with the handle's Guid, so
			// the reply holds the data of the completed forward step.
			this.WaitFor(synchronizedOperation);
			var result = CallService(x => x.ElementPricelistConfiguratorEndNextVisualTree(new ElementPricelistConfiguratorEndNextVisualTreeRequest
			{
				CoreObjectId = this.Id,
				OperationGuid = synchronizedOperation.Guid, 
				UseUi = false,
				
			}), Guid.Empty, "EndNextVisualTree");
			// Wrapped in the same NextVisualTreeResult type as the synchronous call, so callers
			// can treat both paths the same way.
			return new NextVisualTreeResult(result.OperationCode, result.NextVisualTreeData);
		}

		/// <summary>
		/// Request for CanEndNextVisualTree method
		/// </summary>
		public IOperationInfo CanEndNextVisualTree(ISynchronizedOperation synchronizedOperation)
		{
			var result = CallService(x => x.ElementPricelistConfiguratorCanEndNextVisualTree(new ElementPricelistConfiguratorCanEndNextVisualTreeRequest
			{
				CoreObjectId = this.Id,
				OperationGuid = synchronizedOperation.Guid, 
				UseUi = false,
				
			}), Guid.Empty, "CanEndNextVisualTree");
			return new OperationInfo(result.OperationCode, result.Restrictions);
		}

		/// <summary>
		/// Request for CanPreviousVisualTree method
		/// </summary>
		public IOperationInfo CanPreviousVisualTree()
		{
			var result = CallService(x => x.ElementPricelistConfiguratorCanPreviousVisualTree(new ElementPricelistConfiguratorCanPreviousVisualTreeRequest
			{
				CoreObjectId = this.Id,
				UseUi = false,
				
			}), Guid.Empty, "CanPreviousVisualTree");
			return new OperationInfo(result.OperationCode, result.Restrictions);
		}

		/// <summary>
		/// Request for PreviousVisualTree method
		/// </summary>
		public Core.IPreviousVisualTreeResult PreviousVisualTree()
		{
			// Mirrors NextVisualTree in the opposite direction. The reply's PreviousVisualTreeData
			// is wrapped without changes.
			var result = CallService(x => x.ElementPricelistConfiguratorPreviousVisualTree(new ElementPricelistConfiguratorPreviousVisualTreeRequest
			{
				CoreObjectId = this.Id,
				UseUi = false,
				
			}), Guid.Empty, "PreviousVisualTree");
			return new PreviousVisualTreeResult(result.OperationCode, result.PreviousVisualTreeData);
		}

		/// <summary>
		/// Request for CanBeginPreviousVisualTree method
		/// </summary>
		public IOperationInfo CanBeginPreviousVisualTree()
		{
			var result = CallService(x => x.ElementPricelistConfiguratorCanBeginPreviousVisualTree(new ElementPricelistConfiguratorCanBeginPreviousVisualTreeRequest
			{
				CoreObjectId = this.Id,
				UseUi = false,
				
			}), Guid.Empty, "CanBeginPreviousVisualTree");
			return new OperationInfo(result.OperationCode, result.Restrictions);
		}

		/// <summary>
		/// Request for BeginPreviousVisualTree method
		/// </summary>
		public ISynchronizedOperationResult BeginPreviousVisualTree()
		{
			// Starts the backward step as a synchronized operation. The handle in the result must
			// be passed to CanEndPreviousVisualTree and EndPreviousVisualTree.
			var result = CallService(x => x.ElementPricelistConfiguratorBeginPreviousVisualTree(new ElementPricelistConfiguratorBeginPreviousVisualTreeRequest
			{
				CoreObjectId = this.Id,
				UseUi = false,
				
			}), Guid.Empty, "BeginPreviousVisualTree");
			return new SynchronizedOperationResult(result.OperationCode, result.SynchronizedOperation);
		}

		/// <summary>
		/// Request for CanEndPreviousVisualTree method
		/// </summary>
		public IOperationInfo CanEndPreviousVisualTree(ISynchronizedOperation synchronizedOperation)
		{
			var result = CallService(x => x.ElementPricelistConfiguratorCanEndPreviousVisualTree(new ElementPricelistConfiguratorCanEndPreviousVisualTreeRequest
			{
				CoreObjectId = this.Id,
				OperationGuid = synchronizedOperation.Guid, 
				UseUi = false,
				
			}), Guid.Empty, "CanEndPreviousVisualTree");
			return new OperationInfo(result.OperationCode, result.Restrictions);
		}

		/// <summary>
		/// Request for EndPreviousVisualTree method
		/// </summary>
		public Core.IPreviousVisualTreeResult EndPreviousVisualTree(ISynchronizedOperation synchronizedOperation)
		{
			// As in the other End* methods, the WaitFor result is discarded and the caller's
			// handle supplies the OperationGuid.
			this.WaitFor(synchronizedOperation);
			var result = CallService(x => x.ElementPricelistConfiguratorEndPreviousVisualTree(new ElementPricelistConfiguratorEndPreviousVisualTreeRequest
			{
				CoreObjectId = this.Id,
				OperationGuid = synchronizedOperation.Guid, 
				UseUi = false,
				
			}), Guid.Empty, "EndPreviousVisualTree");
			return new PreviousVisualTreeResult(result.OperationCode, result.PreviousVisualTreeData);
		}

		/// <summary>
		/// Request for CanUpdateVisualTree method
		/// </summary>
		public IOperationInfo CanUpdateVisualTree(string senderId, string value)
		{
			// senderId and value are forwarded as given, with no null or format checks on this
			// side. Any validation happens in the service, and its outcome shows in the returned
			// code and restrictions.
			var result = CallService(x => x.ElementPricelistConfiguratorCanUpdateVisualTree(new ElementPricelistConfiguratorCanUpdateVisualTreeRequest
			{
				CoreObjectId = this.Id,
				SenderId = senderId,
				Value = value,
				UseUi = false,
				
			}), Guid.Empty, "CanUpdateVisualTree");
			return new OperationInfo(result.OperationCode, result.Restrictions);
		}

		/// <summary>
		/// Request for UpdateVisualTree method
		/// </summary>
		public IStreamResult UpdateVisualTree(string senderId, string value, out string warning)
		{
			// The update request carries the same SenderId and Value as CanUpdateVisualTree, so a
			// caller can check with the same arguments before applying them.
			var result = CallServiceWithMessage(x => x.ElementPricelistConfiguratorUpdateVisualTree(new MessageRequest<ElementPricelistConfiguratorUpdateVisualTreeRequest>
			{
				Header = new ElementPricelistConfiguratorUpdateVisualTreeRequest
				{
					CoreObjectId = this.Id,
					SenderId = senderId,
					Value = value,
					UseUi = false,
					
				},
			}.Serialize()), Guid.Empty, "UpdateVisualTree");
			
			// The out parameter is assigned from the reply header before the stream is built, so
			// the warning reaches the caller together with the updated tree stream. It is assigned
			// only when the service call returns normally.
			warning = result.Header.WarningMessage;
			
			// The stream holds the updated visual tree returned after the value was applied.
			var messageStream = new MessageStream(result);
			return new StreamResult(result.Header.OperationCode, messageStream);
		}

		/// <summary>
		/// Request for CanGetPrices method
		/// </summary>
		public IOperationInfo CanGetPrices()
		{
			// The request and service method here are named GetPrice, while the public method is
			// CanGetPrices. The name string passed to CallService uses the public method's name.
			var result = CallService(x => x.ElementPricelistConfiguratorCanGetPrice(new ElementPricelistConfiguratorCanGetPriceRequest
			{
				CoreObjectId = this.Id,
				UseUi = false,
				
			}), Guid.Empty, "CanGetPrices");
			return new OperationInfo(result.OperationCode, result.Restrictions);
		}

		/// <summary>
		/// Request for GetPrices method
		/// </summary>
		public IElementPricelistConfiguratorPricesResult GetPrices()
		{
			// Prices come back directly in the reply object, so this call uses plain CallService
			// without message serialization.
			var result = CallService(x => x.ElementPricelistConfiguratorGetPrice(new ElementPricelistConfiguratorGetPriceRequest
			{
				CoreObjectId = this.Id,
				UseUi = false,
				
			}), Guid.Empty, "GetPrices");
			// Messages from the reply are copied onto the result through an object initializer, so
			// callers get the service's messages next to the prices from the same call.
			return new ElementPricelistConfiguratorPricesResult(result.OperationCode, result.Prices)
			{
				Messages = result.Messages,
			};
		}

		/// <summary>
		/// Request for CanBeginGetPrices method
		/// </summary>
		public IOperationInfo CanBeginGetPrices()
		{
			var result = CallService(x => x.ElementPricelistConfiguratorCanBeginGetPrices(new ElementPricelistConfiguratorCanBeginGetPricesRequest
			{
				CoreObjectId = this.Id,
				UseUi = false,
				
			}), Guid.Empty, "CanBeginGetPrices");
			return new OperationInfo(result.OperationCode, result.Restrictions);
		}

		/// <summary>
		/// Request for BeginGetPrices method
		/// </summary>
		public ISynchronizedOperationResult BeginGetPrices()
		{
			// Starts price calculation as a synchronized operation. The handle in the result is
			// what CanEndGetPrices and EndGetPrices expect.
			var result = CallService(x => x.ElementPricelistConfiguratorBeginGetPrices(new ElementPricelistConfiguratorBeginGetPricesRequest
			{
				CoreObjectId = this.Id,
				UseUi = false,
				
			}), Guid.Empty, "BeginGetPrices");
			return new SynchronizedOperationResult(result.OperationCode, result.SynchronizedOperation);
		}

		/// <summary>
		/// Request for CanEndGetPrices method
		/// </summary>
		public IOperationInfo CanEndGetPrices(ISynchronizedOperation synchronizedOperation)
		{
			// Only the property order differs from the other CanEnd* requests. Object initializer
			// order has no effect on the request's contents.
			var result = CallService(x => x.ElementPricelistConfiguratorCanEndGetPrices(new ElementPricelistConfiguratorCanEndGetPricesRequest
			{
				CoreObjectId = this.Id,
				UseUi = false,
				OperationGuid = synchronizedOperation.Guid,
				
			}), Guid.Empty, "CanEndGetPrices");
			return new OperationInfo(result.OperationCode, result.Restrictions);
		}

		/// <summary>
		/// Request for EndGetPrices method
		/// </summary>
		public IElementPricelistConfiguratorPricesResult EndGetPrices(ISynchronizedOperation synchronizedOperation)
		{
			// Waits on the caller's handle before fetching prices, so the End request asks for the
			// finished calculation by that handle's Guid.
			this.WaitFor(synchronizedOperation);
			var result = CallService(x => x.ElementPricelistConfiguratorEndGetPricesResponse(new ElementPricelistConfiguratorEndGetPricesRequest
			{
				CoreObjectId = this.Id,
				UseUi = false,
				OperationGuid = synchronizedOperation.Guid,
				
			}), Guid.Empty, "EndGetPrices");
			// Built the same way as GetPrices, with the Prices payload and Messages copied from
			// the reply, so both paths return the same result shape.
			return new ElementPricelistConfiguratorPricesResult(result.OperationCode, result.Prices)
			{
				Messages = result.Messages,
			};
		}

		/// <summary>
		/// Request for CanGetThumbnail method
		/// </summary>
		public IOperationInfo CanGetThumbnail(IDictionary<string, object> parameters)
		{
			// A null parameters argument becomes an empty dictionary, so the request never carries
			// a null Parameters field. A non-null one is copied into a new Dictionary, so keys
			// added to the caller's dictionary after this point do not reach the request; the
			// values themselves are shared, not cloned. For example, {"width": 200} becomes a new
			// dictionary that holds that same single entry.
			var result = CallService(x => x.ElementPricelistConfiguratorCanGetThumbnail(new ElementPricelistConfiguratorCanGetThumbnailRequest
			{
				CoreObjectId = this.Id,
				UseUi = false,
				Parameters = parameters != null ? new Dictionary<string, object>(parameters) : new Dictionary<string, object>(),
				
			}), Guid.Empty, "CanGetThumbnail");
			return new OperationInfo(result.OperationCode, result.Restrictions);
		}

		/// <summary>
		/// Request for GetThumbnail method
		/// </summary>
		public IElementPricelistConfiguratorThumbnailResult GetThumbnail(IDictionary<string, object> parameters)
		{
			// The thumbnail request is serialized inside a MessageRequest, because the image comes
			// back as a message body rather than as a field of a response object.
			var result = CallServiceWithMessage(x => x.ElementPricelistConfiguratorGetThumbnail(new MessageRequest<ElementPricelistConfiguratorGetThumbnailRequest>
			{
				Header = new ElementPricelistConfiguratorGetThumbnailRequest
				{
					CoreObjectId = this.Id,
					UseUi = false,
					Parameters = parameters != null ? new Dictionary<string, object>(parameters) : new Dictionary<string, object>(),
					
				},
			}.Serialize()), Guid.Empty, "GetThumbnail");
			var messageStream = new MessageStream(result);
			// The thumbnail data is in messageStream, and Messages come from the reply Header, not
			// from a top-level response object as they do for prices.
			return new ElementPricelistConfiguratorThumbnailResult(result.Header.OperationCode, messageStream)
			{
				Messages = result.Header.Messages,
			};
		}

		/// <summary>
		/// Request for CanBeginGetThumbnail method
		/// </summary>
		public IOperationInfo CanBeginGetThumbnail(IDictionary<string, object> parameters)
		{
			// Applies the same null-to-empty and copy handling to parameters as the synchronous
			// thumbnail methods. This request sets no UseUi value.
			var result = CallService(x => x.ElementPricelistConfiguratorCanBeginGetThumbnail(new ElementPricelistConfiguratorCanBeginGetThumbnailRequest
			{
				CoreObjectId = this.Id,
				Parameters = parameters != null ? new Dictionary<string, object>(parameters) : new Dictionary<string, object>(),
				
			}), Guid.Empty, "CanBeginGetThumbnail");
			return new OperationInfo(result.OperationCode, result.Restrictions);
		}

		/// <summary>
		/// Request for BeginGetThumbnail method
		/// </summary>
		public ISynchronizedOperationResult BeginGetThumbnail(IDictionary<string, object> parameters)
		{
			// The parameters are sent with the Begin call only. The End call later identifies the
			// work by the handle's Guid alone.
			var result = CallService(x => x.ElementPricelistConfiguratorBeginGetThumbnail(new ElementPricelistConfiguratorBeginGetThumbnailRequest
			{
				CoreObjectId = this.Id,
				Parameters = parameters != null ? new Dictionary<string, object>(parameters) : new Dictionary<string, object>(),
				
			}), Guid.Empty, "BeginGetThumbnail");
			return new SynchronizedOperationResult(result.OperationCode, result.SynchronizedOperation);
		}

		/// <summary>
		/// Request for CanEndGetThumbnail method
		/// </summary>
		public IOperationInfo CanEndGetThumbnail(ISynchronizedOperation synchronizedOperation)
		{
			var result = CallService(x => x.ElementPricelistConfiguratorCanEndGetThumbnail(new ElementPricelistConfiguratorCanEndGetThumbnailRequest
			{
				CoreObjectId = this.Id,
				OperationGuid = synchronizedOperation.Guid,
				
			}), Guid.Empty, "CanEndGetThumbnail");
			return new OperationInfo(result.OperationCode, result.Restrictions);
		}

		/// <summary>
		/// Request for EndGetThumbnail method
		/// </summary>
		public IElementPricelistConfiguratorThumbnailResult EndGetThumbnail(ISynchronizedOperation synchronizedOperation)
		{
			// Here the operation returned by WaitFor, not the caller's original handle, supplies
			// the Guid for the End request.
			var awaitedSynchronizedOperation = this.WaitFor(synchronizedOperation);
			var result = CallServiceWithMessage(x => x.ElementPricelistConfiguratorEndGetThumbnail(new MessageRequest<ElementPricelistConfiguratorEndGetThumbnailRequest>
			{
				Header = new ElementPricelistConfiguratorEndGetThumbnailRequest
				{
					CoreObjectId = this.Id,
					OperationGuid = awaitedSynchronizedOperation.Guid,
				},
			}.Serialize()), Guid.Empty, "EndGetThumbnail");
			// The stream is built from the reply's Body and BodySize explicitly, while most other
			// stream results here pass the whole reply to MessageStream.
			var messageStream = new MessageStream(result.Body, result.BodySize);
			return new ElementPricelistConfiguratorThumbnailResult(result.Header.OperationCode, messageStream)
			{
				Messages = result.Header.Messages,
			};
		}

		/// <summary>
		/// Request for CanGetPreviewImage method
		/// </summary>
		public IOperationInfo CanGetPreviewImage(string previewIdentifier)
		{
			// previewIdentifier is sent as PreviewImageName, so the same string must be used with
			// GetPreviewImage for the check and the fetch to refer to the same image.
			var result = CallService(x => x.ElementPricelistConfiguratorCanGetPreviewImage(new ElementPricelistConfiguratorCanGetPreviewImageRequest
			{
				CoreObjectId = this.Id,
				UseUi = false,
				PreviewImageName = previewIdentifier,
				
			}), Guid.Empty, "CanGetPreviewImage");
			return new OperationInfo(result.OperationCode, result.Restrictions);
		}

		/// <summary>
		/// Request for GetPreviewImage method
		/// </summary>
		public IStreamResult GetPreviewImage(string previewIdentifier)
		{
			// Fetches the named preview image over the message path. The image bytes are read from
			// the returned stream.
			var result = CallServiceWithMessage(x => x.ElementPricelistConfiguratorGetPreviewImage(new MessageRequest<ElementPricelistConfiguratorGetPreviewImageRequest>
			{
				Header = new ElementPricelistConfiguratorGetPreviewImageRequest
				{
					CoreObjectId = this.Id,
					UseUi = false,
					PreviewImageName = previewIdentifier,
					
				},
			}.Serialize()), Guid.Empty, "GetPreviewImage");
			var messageStream = new MessageStream(result);
			return new StreamResult(result.Header.OperationCode, messageStream);
		}

		/// <summary>
		/// Request for CanSave method
		/// </summary>
		public IOperationInfo CanSave()
		{
			// Asks whether the current configuration may be saved. Nothing is persisted by this
			// call.
			var result = CallService(x => x.ElementPricelistConfiguratorCanSave(new ElementPricelistConfiguratorCanSaveRequest
			{
				CoreObjectId = this.Id,
				UseUi = false,
				
			}), Guid.Empty, "CanSave");
			return new OperationInfo(result.OperationCode, result.Restrictions);
		}

		/// <summary>
		/// Request for Save method
		/// </summary>
		public IResult Save()
		{
			// Only the OperationCode of the save reply is kept, and any other fields in the reply
			// are dropped. Callers learn success or failure from that code alone.
			return new 
			Result ((CallService(x => x.ElementPricelistConfiguratorSave(new ElementPricelistConfiguratorSaveRequest
				{
				CoreObjectId = this.Id,
				UseUi = false,
				
			}), Guid.Empty, "Save")).OperationCode);
		}

		/// <summary>
		/// Request for CanBeginSave method
		/// </summary>
		public IOperationInfo CanBeginSave()
		{
			var result = CallService(x => x.ElementPricelistConfiguratorCanBeginSave(new ElementPricelistConfiguratorCanBeginSaveRequest
			{
				CoreObjectId = this.Id,
				UseUi = false,
				
			}), Guid.Empty, "CanBeginSave");
			return new OperationInfo(result.OperationCode, result.Restrictions);
		}

		/// <summary>
		/// Request for BeginSave method
		/// </summary>
		public ISynchronizedOperationResult BeginSave()
		{
			// The asynchronous form of Save. Completion has to be collected with EndSave and the
			// returned handle.
			var result = CallService(x => x.ElementPricelistConfiguratorBeginSave(new ElementPricelistConfiguratorBeginSaveRequest
			{
				CoreObjectId = this.Id,
				UseUi = false,
				
			}), Guid.Empty, "BeginSave");
			return new SynchronizedOperationResult(result.OperationCode, result.SynchronizedOperation);
		}

		/// <summary>
		/// Request for CanEndSave method
		/// </summary>
		public IOperationInfo CanEndSave(ISynchronizedOperation synchronizedOperation)
		{
			// This check sends only the object Id and the operation Guid, with no UseUi field.
			var result = CallService(x => x.ElementPricelistConfiguratorCanEndSave(new ElementPricelistConfiguratorCanEndSaveRequest
			{
				CoreObjectId = this.Id,
				OperationGuid = synchronizedOperation.Guid, 
				
			}), Guid.Empty, "CanEndSave");
			return new OperationInfo(result.OperationCode, result.Restrictions);
		}

		/// <summary>
		/// Request for EndSave method
		/// </summary>
		public IResult EndSave(ISynchronizedOperation synchronizedOperation)
		{
			// The operation returned by WaitFor supplies the Guid for the End request, as in
			// EndGetThumbnail.
			var awaitedSynchronizedOperation = this.WaitFor(synchronizedOperation);
			// Like Save, EndSave reduces the reply to its operation code.
			return new 
			Result ((CallService(x => x.ElementPricelistConfiguratorEndSave(new ElementPricelistConfiguratorEndSaveRequest
				{
				CoreObjectId = this.Id,
				OperationGuid = awaitedSynchronizedOperation.Guid, 
				
			}), Guid.Empty, "EndSave")).OperationCode);
		}

		/// <summary>
		/// Request for CanGetCurrentStep method
		/// </summary>
		public IOperationInfo CanGetCurrentStep()
		{
			// Neither step request sets UseUi, so only the object Id is sent.
			var result = CallService(x => x.ElementPricelistConfiguratorCanGetCurrentStep(new ElementPricelistConfiguratorCanGetCurrentStepRequest
			{
				CoreObjectId = this.Id,
				
			}), Guid.Empty, "CanGetCurrentStep");
			return new OperationInfo(result.OperationCode, result.Restrictions);
		}

		/// <summary>
		/// Request for GetCurrentStep method
		/// </summary>
		public IIntResult GetCurrentStep()
		{
			// Reads the configurator's current step number from the service. The value is not
			// cached on this object, so each call makes a new round trip.
			var result = CallService(x => x.ElementPricelistConfiguratorGetCurrentStep(new ElementPricelistConfiguratorGetCurrentStepRequest
			{
				CoreObjectId = this.Id,
				
			}), Guid.Empty, "GetCurrentStep");
			// CurrentStep is wrapped together with the operation code in an IntResult. This method
			// does no range check on the step number.
			return new IntResult(result.OperationCode, result.CurrentStep);
		}

		/// <summary>
		/// Request for CanGetGdz method
		/// </summary>
		public IOperationInfo CanGetGdz(IDictionary<string, object> parameters)
		{
			// Parameters go through the same null-to-empty copy as in the thumbnail requests
			// before they are sent.
			var result = CallService(x => x.ElementPricelistConfiguratorCanGetGdz(new ElementPricelistConfiguratorCanGetGdzRequest
			{
				CoreObjectId = this.Id,
				UseUi = false,
				Parameters = parameters != null ? new Dictionary<string, object>(parameters) : new Dictionary<string, object>(),
				
			}), Guid.Empty, "CanGetGdz");
			return new OperationInfo(result.OperationCode, result.Restrictions);
		}

		/// <summary>
		/// Request for GetGdz method
		/// </summary>
		public IElementPricelistConfiguratorGdzResult GetGdz(IDictionary<string, object> parameters)
		{
			// Gdz data comes back as a message body, so the request is wrapped in a MessageRequest
			// and serialized, as for thumbnails.
			var result = CallServiceWithMessage(x => x.ElementPricelistConfiguratorGetGdz(new MessageRequest<ElementPricelistConfiguratorGetGdzRequest>
			{
				Header = new ElementPricelistConfiguratorGetGdzRequest
				{
					CoreObjectId = this.Id,
					UseUi = false,
					Parameters = parameters != null ? new Dictionary<string, object>(parameters) : new Dictionary<string, object>(),
					
				},
			}.Serialize()), Guid.Empty, "GetGdz");
			var messageStream = new MessageStream(result);
			// Like the thumbnail result, this pairs the header's operation code and Messages with
			// a stream over the reply body.
			return new ElementPricelistConfiguratorGdzResult(result.Header.OperationCode, messageStream)
			{
				Messages = result.Header.Messages,
			};
		}

		/// <summary>
		/// Request for CanBeginGetGdz method
		/// </summary>
		public IOperationInfo CanBeginGetGdz(IDictionary<string, object> parameters)
		{
			var result = CallService(x => x.ElementPricelistConfiguratorCanBeginGetGdz(new ElementPricelistConfiguratorCanBeginGetGdzRequest
			{
				CoreObjectId = this.Id,
				Parameters = parameters != null ? new Dictionary<string, object>(parameters) : new Dictionary<string, object>(),
				
			}), Guid.Empty, "CanBeginGetGdz");
			return new OperationInfo(result.OperationCode, result.Restrictions);
		}

		/// <summary>
		/// Request for BeginGetGdz method
		/// </summary>
		public ISynchronizedOperationResult BeginGetGdz(IDictionary<string, object> parameters)
		{
			// Starts the Gdz retrieval as a synchronized operation with the copied parameters.
			// Only the returned handle is needed to finish it.
			var result = CallService(x => x.ElementPricelistConfiguratorBeginGetGdz(new ElementPricelistConfiguratorBeginGetGdzRequest
			{
				CoreObjectId = this.Id,
				Parameters = parameters != null ? new Dictionary<string, object>(parameters) : new Dictionary<string, object>(),
				
			}), Guid.Empty, "BeginGetGdz");
			return new SynchronizedOperationResult(result.OperationCode, result.SynchronizedOperation);
		}

		/// <summary>
		/// Request for CanEndGetGdz method
		/// </summary>
		public IOperationInfo CanEndGetGdz(ISynchronizedOperation synchronizedOperation)
		{
			// The check is keyed only by the object Id and the operation Guid. The parameters sent
			// to BeginGetGdz are not repeated here.
			var result = CallService(x => x.ElementPricelistConfiguratorCanEndGetGdz(new ElementPricelistConfiguratorCanEndGetGdzRequest
			{
				CoreObjectId = this.Id,
				OperationGuid = synchronizedOperation.Guid,
				
			}), Guid.Empty, "CanEndGetGdz");
			return new OperationInfo(result.OperationCode, result.Restrictions);
		}

		/// <summary>
		/// Request for EndGetGdz method
		/// </summary>
		public IElementPricelistConfiguratorGdzResult EndGetGdz(ISynchronizedOperation synchronizedOperation)
		{
			// The operation returned by WaitFor supplies the OperationGuid, so the End request
			// refers to the operation as it stands after the wait.
			var awaitedSynchronizedOperation = this.WaitFor(synchronizedOperation);
			var result = CallServiceWithMessage(x => x.ElementPricelistConfiguratorEndGetGdz(new MessageRequest<ElementPricelistConfiguratorEndGetGdzRequest>
			{
				Header = new ElementPricelistConfiguratorEndGetGdzRequest
				{
					CoreObjectId = this.Id,
					OperationGuid = awaitedSynchronizedOperation.Guid,
				},
			}.Serialize()), Guid.Empty, "EndGetGdz");
			// Unlike EndGetThumbnail, this stream is built from the whole reply. The result's code
			// and Messages are read from its Header.
			var messageStream = new MessageStream(result);
			return new ElementPricelistConfiguratorGdzResult(result.Header.OperationCode, messageStream)
			{
				Messages = result.Header.Messages,
			};
		}
	}
}
