/*
 * Forwards file and directory dialog operations, plus setting the native window handle those
 * dialogs use, to a remote API service on behalf of one core object. Each public method builds one
 * request carrying this object's Id and UseUi set to true. It passes a lambda that sends the
 * request through the inherited CallService, then wraps the response fields in a result object.
 * Methods come in pairs: a Can* query that returns an operation code with restrictions, and an
 * action that returns the code with any file or directory data. The class adds no fields, so a
 * Can* call and its matching action are separate, independent requests.
 */
namespace Telmelia.Lk.Api.Client.Ui.Impl
{
    using System;
    using System.Collections.Generic;

    using Telmelia.Lk.Api.Client.Core;
    using Telmelia.Lk.Api.Client.Core.Impl;
    using Telmelia.Lk.Api.Shared.Contracts;
    using Telmelia.Lk.Api.Shared.Contracts.Requests;
    using Telmelia.Lk.Api.Shared.Contracts.Responses;

    internal class FileHandlerUi : Core.Impl.FileHandler, IFileHandlerUi
    {
        /// <summary>
        /// The cast relies on the base Parent returning the ILoginScopeUi passed to the
        /// constructor; a parent of any other type would throw InvalidCastException here.
        /// </summary>
        ILoginScopeUi IFileHandlerUi.Parent => (ILoginScopeUi)this.Parent;

        internal FileHandlerUi( IServiceFactory<IApiService> serviceFactory, Guid coreObjectId, ILoginScopeUi parent )
            : base( serviceFactory, coreObjectId, parent )
        {
        }

        public IOperationInfo CanSetApplicationHandle( IntPtr handle )
        {
            // ToInt64 widens the IntPtr so the handle fits one long field on both 32-bit and
            // 64-bit processes; a 32-bit handle keeps its value after widening.
            var response = CallService( x => x.FileHandlerCanSetApplicationHandle(
                                      new FileHandlerCanSetApplicationHandleRequest
                                      {
                                          UiHandle = handle.ToInt64(),
                                          CoreObjectId = this.Id,
                                          UseUi = true
                                      } ) );

            // Only the code and restrictions come back; this query does not set the handle, so a
            // caller still needs SetApplicationHandle.
            return new OperationInfo( response.OperationCode, response.Restrictions );
        }

        public IResult SetApplicationHandle( IntPtr handle )
        {
            // The request has the same shape as the query above but goes to the setting operation,
            // and its response is reduced to an operation code only.
            var response = CallService( service => service.FileHandlerSetApplicationHandle( new FileHandlerSetApplicationHandleRequest
                                                                                       {
                                                                                           UiHandle = handle.ToInt64(),
                                                                                           CoreObjectId = this.Id,
                                                                                           UseUi = true
                                                                                       } ) );

            return new Result( response.OperationCode );
        }

        public IOperationInfo CanShowOpenFileDialog( IDictionary<string, object> parameters )
        {
            // Parameters is a shallow copy, so later changes to the caller's dictionary don't
            // reach the request, though the values inside stay shared. Null becomes an empty
            // dictionary, so the request never carries null. The copy uses the default key
            // comparer, so keys from a case-insensitive source are matched case-sensitively in the
            // request.
            var response = CallService( x => x.FileHandlerCanShowOpenFileDialog(
                                      new FileHandlerCanShowOpenFileDialogRequest
                                      {
                                          CoreObjectId = this.Id,
                                          Parameters = parameters != null ? new Dictionary<string, object>( parameters ) : new Dictionary<string, object>(),
                                          UseUi = true
                                      } ) );

            return new OperationInfo( response.OperationCode, response.Restrictions );
        }

        public IFileDataListResult ShowOpenFileDialog( IDictionary<string, object> parameters )
        {
            // Parameters are copied exactly as in the query, so a null or empty argument opens the
            // dialog with no options.
            var response = CallService( service => service.FileHandlerShowOpenFileDialog( new FileHandlerShowOpenFileDialogRequest
                                                                                    {
                                                                                        CoreObjectId = this.Id,
                                                                                        Parameters = parameters != null ? new Dictionary<string, object>( parameters ) : new Dictionary<string, object>(),
                                                                                        UseUi = true
                                                                                    } ) );

            // The response's FileData list goes into the result unchanged alongside the operation
            // code; no check of the code happens here, so the caller reads it to judge the data.
            return new FileDataListResult( response.OperationCode, response.FileData );
        }

        public IOperationInfo CanShowSaveFileDialog( IDictionary<string, object> parameters )
        {
            // Same parameter copying as the other queries; only the service operation and request
            // type differ.
            var response = CallService( x => x.FileHandlerCanShowSaveFileDialog( new FileHandlerCanShowSaveFileDialogRequest
                                                                           {
                                                                               CoreObjectId = this.Id,
                                                                               Parameters = parameters != null ? new Dictionary<string, object>( parameters ) : new Dictionary<string, object>(),
                                                                               UseUi = true
                                                                           } ) );

            return new OperationInfo( response.OperationCode, response.Restrictions );
        }

        public IFileDataResult ShowSaveFileDialog( IDictionary<string, object> parameters )
        {
            // The save dialog is handled like the open dialog, but its response carries a single
            // FileData rather than a list.
            var response = CallService( service => service.FileHandlerShowSaveFileDialog( new FileHandlerShowSaveFileDialogRequest
                                                                                    {
                                                                                        CoreObjectId = this.Id,
                                                                                        Parameters = parameters != null ? new Dictionary<string, object>( parameters ) : new Dictionary<string, object>(),
                                                                                        UseUi = true
                                                                                    } ) );

            // The code and single file entry are wrapped as received, with no status check here.
            return new FileDataResult( response.OperationCode, response.FileData );
        }

        public IOperationInfo CanShowSelectDirectoryDialog( IDictionary<string, object> parameters )
        {
            // Parameters are copied the same way as in the file dialog queries.
            var response = CallService( x => x.FilehandlerCanShowSelectDirectoryDialog(
                                      new FileHandlerCanShowSelectDirectoryDialogRequest
                                      {
                                          CoreObjectId = this.Id,
                                          Parameters = parameters != null ? new Dictionary<string, object>( parameters ) : new Dictionary<string, object>(),
                                          UseUi = true
                                      } ) );

            return new OperationInfo( response.OperationCode, response.Restrictions );
        }

        public IDirectoryDataListResult ShowSelectDirectoryDialog( IDictionary<string, object> parameters )
        {
            // Directory selection returns a list, like the open dialog, but of directory data
            // instead of file data.
            var response = CallService( service => service.FileHandlerShowSelectDirectoryDialog( new FileHandlerShowSelectDirectoryDialogRequest
                                                                                            {
                                                                                                CoreObjectId = this.Id,
                                                                                                Parameters = parameters != null ? new Dictionary<string, object>( parameters ) : new Dictionary<string, object>(),
                                                                                                UseUi = true
                                                                                            } ) );

            // DirectoryData is passed through unchanged with the operation code, so its contents
            // are whatever the service returned.
            return new DirectoryDataListResult( response.OperationCode, response.DirectoryData );
        }
    }
}
