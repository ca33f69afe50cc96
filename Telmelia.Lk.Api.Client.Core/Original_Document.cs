/*
 * Document core object bound to a parent DocumentContainer and a cached DocumentInfo. Permission
 * checks, edits and content transfers are sent to the service as requests keyed by this object's
 * Id. Checks keep only the restrictions from the response. Content moves through serialized
 * message requests rather than plain calls. After an edit, the cached info is fetched again
 * through the parent.
 */
using System;
using System.IO;
using Telmelia.Lk.Api.Client.Core.Exceptions;
using Telmelia.Lk.Api.Client.Core.Utils;
using Telmelia.Lk.Api.Shared.Contracts;
using Telmelia.Lk.Api.Shared.Contracts.Requests;
using Telmelia.Lk.Api.Shared.Contracts.Responses;
using Telmelia.Lk.Api.Shared.Contracts.Utils;

namespace Telmelia.Lk.Api.Client.Core
{
  public class Document : CoreObjectBase, ICoreObjectWithParent<DocumentContainer>, ICoreObjectWithInfo<DocumentInfo>, IDocument, ICoreObjectWithParent<IDocumentContainer>, ICoreObjectWithInfo<IDocumentInfo>
  {
    #region ICoreObjectWithParent Members

    public DocumentContainer Parent { get; }

    ICoreObject ICoreObjectWithParent.Parent => Parent;

    #endregion

    #region ICoreObjectWithInfo Members

    public DocumentInfo Info { get; private set; }

    ICoreInfo ICoreObjectWithInfo.Info => Info;

    #endregion

    /// <summary>
    /// Both the container and the info are required; the object is created as owning its core
    /// object.
    /// </summary>
    internal Document(IServiceFactory<IApiService> serviceFactory, Guid coreObjectId, DocumentContainer documentContainer, DocumentInfo documentInfo)
      : base(serviceFactory, coreObjectId, true)
    {
      if (documentContainer == null) throw new ArgumentNullException("documentContainer");
      Parent = documentContainer;

      if (documentInfo == null) throw new ArgumentNullException("documentInfo");
      Info = documentInfo;
    }

    #region ICoreObjectWithInfo Members

    public DocumentInfo Refresh()
    {
      // Asks the parent for fresh child data, then replaces the cached Info with the result and
      // returns it.
      return Info = CoreObjectHandler.RefreshChild<DocumentInfo>(Parent, Info);
    }

    #endregion

    #region ICoreObjectWithInfo Members

    public IOperationInfo CanEdit(string key, object value)
    {
      // Only the response's Restrictions are kept, and the check is always non-verbose.
      return new OperationInfo(
      CallService(x => x.DocumentCanEdit(new DocumentCanEditRequest
      {
        CoreObjectId = Id,
        Key = key, Value = value,
        Verbose = false
      })).Restrictions);
    }

    public DocumentInfo Edit(string key, object value)
    {
      // The service's reply is discarded; the returned info comes from a fresh Refresh, so it
      // shows the server's state after the edit.
      CallService(x => x.DocumentEdit(new DocumentEditRequest
      {
        CoreObjectId = Id,
        Key = key, Value = value,
        Verbose = false
      }));
      return Refresh();
    }

    #endregion

    public IOperationInfo CanGetContent()
    {
      return new OperationInfo(
      CallService(x => x.DocumentCanGetContent(new DocumentCanGetContentRequest
      {
        CoreObjectId = Id
      })).Restrictions);
    }

    public Stream GetContent(bool writeAccess)
    {
      // The request header is serialized into a message; the reply message is wrapped as a
      // MessageStream instead of being read here.
      var responseMessage = CallServiceWithMessage(x => x.DocumentGetContent(
      new MessageRequest<DocumentGetContentRequest>
      {
        Header = new DocumentGetContentRequest
        {
          CoreObjectId = Id,
          Verbose = false,
          WriteAccess = writeAccess
        }
      }.Serialize()));
      return new MessageStream(responseMessage);
    }
    public IOperationInfo CanSetContent()
    {
      return new OperationInfo(
      CallService(x => x.DocumentCanSetContent(new DocumentCanSetContentRequest
      {
        CoreObjectId = Id
      })).Restrictions);
    }

    public void SetContent(Stream stream)
    {
      // The caller's stream is sent as the body, and its Length is read for BodySize, so a stream
      // that cannot report its length throws NotSupportedException.
      CallServiceWithMessage(x => x.DocumentSetContent(
        new StreamedMessageRequest<DocumentSetContentRequest>
        {
          Header = new DocumentSetContentRequest
          {
            CoreObjectId = Id, Verbose = false
          },
          Body = stream,
          BodySize = stream.Length
        }.Serialize()));
    }

   #region Explicit core object interface implementations

    /// <summary>
    /// These interface members forward to the typed members, so a Refresh or Edit made through the
    /// interfaces still updates the cached Info.
    /// </summary>
    IDocumentContainer ICoreObjectWithParent<IDocumentContainer>.Parent { get { return Parent; } }
    IDocumentInfo ICoreObjectWithInfo<IDocumentInfo>.Info { get { return Info; } }
    IDocumentInfo ICoreObjectWithInfo<IDocumentInfo>.Refresh() { return Refresh(); }
    IDocumentInfo ICoreObjectWithInfo<IDocumentInfo>.Edit(string key, object value) { return Edit(key, value); }

    #endregion
  }
}
