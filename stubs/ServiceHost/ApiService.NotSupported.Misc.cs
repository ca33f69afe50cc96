// Stand-in for the CAD program's API service host (Telmelia.Lk.Api.Service.Host.exe): the IApiService operations
// of this area it does not serve yet; move an operation to another ApiService file to serve it.
using System;
using System.Threading.Tasks;
using Telmelia.Lk.Api.Shared.Contracts.Requests;
using Telmelia.Lk.Api.Shared.Contracts.Responses;

namespace Telmelia.Lk.Api.Service.Host
{
    internal partial class ApiService
    {
        public Task<DocumentContainerGetChildrenInfosResponse> DocumentContainerGetChildrenInfosAsynchronous(DocumentContainerGetChildrenInfosRequest request) => throw new NotSupportedException();
        public DocumentContainerCanSendChildrenResponse DocumentContainerCanSendChildren(DocumentContainerCanSendChildrenRequest request) => throw new NotSupportedException();
        public DocumentContainerSendChildrenResponse DocumentContainerSendChildren(DocumentContainerSendChildrenRequest request) => throw new NotSupportedException();
        public DocumentContainerSetApplicationHandleResponse DocumentContainerSetApplicationHandle(DocumentContainerSetApplicationHandleRequest request) => throw new NotSupportedException();
    }
}
