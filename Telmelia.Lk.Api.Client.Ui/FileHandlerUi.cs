/*
 * Exposes a file-handler core object to UI callers by sending each operation to the API service
 * through the inherited CallService, always tagged with this object's Id and Verbose set. The
 * dialog methods then wrap the service's response in a dialog result whose Ok or Cancel code
 * depends only on whether any data came back. SetApplicationHandle hands the service a window
 * handle for the dialogs. Parent is the login scope given at construction, typed back to its UI
 * form.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Telmelia.Lk.Api.Client.Core;
using Telmelia.Lk.Api.Shared;
using Telmelia.Lk.Api.Shared.Contracts;
using Telmelia.Lk.Api.Shared.Contracts.Requests;
using Telmelia.Lk.Api.Shared.Contracts.Responses;

namespace Telmelia.Lk.Api.Client.Ui
{
    /// <summary>
    /// CoreObject mit eigener Accessibilität
    /// </summary>
    public class FileHandlerUi : FileHandler, IFileHandlerUi
    {
        /// <summary>
        /// The cast holds because the only constructor takes a LoginScopeUi as parent.
        /// </summary>
        public new LoginScopeUi Parent => (LoginScopeUi)base.Parent;

        #region internals

        internal FileHandlerUi(IServiceFactory<IApiService> serviceFactory, Guid coreObjectId, LoginScopeUi parent)
            : base(serviceFactory, coreObjectId, parent)
        {
        }

        #endregion internals

        #region custom

        public void SetApplicationHandle(IntPtr handle)
        {
            // The handle travels as a 64-bit number via ToInt64, so the request field fits
            // pointers of either process width.
            CallService(
                service => service.FileHandlerSetApplicationHandle(new FileHandlerSetApplicationHandleRequest
                {
                    UiHandle = handle.ToInt64(),
                    CoreObjectId = Id,
                    Verbose = true
                }),
                default(Guid), nameof(SetApplicationHandle));
        }

        public IDialogResult<IEnumerable<IFileData>> ShowOpenFileDialog(Dictionary<string, object> parameters)
        {
            var response = CallService(
                service => service.FileHandlerShowOpenFileDialog(new FileHandlerShowOpenFileDialogRequest
                {
                    CoreObjectId = Id,
                    Parameters = parameters,
                    Verbose = true
                }),
                default(Guid), nameof(ShowOpenFileDialog));
            // The code is decided by the list alone: no files gives Cancel, while two picked files
            // give Ok with both entries returned.
            return new DialogResult<IEnumerable<IFileData>>(
                response.FileData.Any() ? DialogResultCode.Ok : DialogResultCode.Cancel, response.FileData);
        }

        public IDialogResult<IFileData> ShowSaveFileDialog(Dictionary<string, object> parameters)
        {
            var response = CallService(
                service => service.FileHandlerShowSaveFileDialog(new FileHandlerShowSaveFileDialogRequest
                {
                    CoreObjectId = Id,
                    Parameters = parameters,
                    Verbose = true
                }),
                default(Guid), nameof(ShowSaveFileDialog));
            // A null, empty or whitespace path means Cancel, and a path such as "a.txt" means Ok;
            // the file data is returned in both cases.
            return new DialogResult<IFileData>(
                string.IsNullOrWhiteSpace(response.FileData.Path) ? DialogResultCode.Cancel : DialogResultCode.Ok, response.FileData);
        }

        public IDialogResult<IEnumerable<IDirectoryData>> ShowSelectDirectoryDialog(Dictionary<string, object> parameters)
        {
            var response = CallService(
                service => service.FileHandlerShowSelectDirectoryDialog(new FileHandlerShowSelectDirectoryDialogRequest
                {
                    CoreObjectId = Id,
                    Parameters = parameters,
                    Verbose = true
                }),
                default(Guid), nameof(ShowSelectDirectoryDialog));
            // Same rule as the open dialog: an empty directory list is read as Cancel.
            return new DialogResult<IEnumerable<IDirectoryData>>(
                response.DirectoryData.Any() ? DialogResultCode.Ok : DialogResultCode.Cancel, response.DirectoryData);
        }

        #endregion custom

        /// <summary>
        /// The explicit implementation lets the interface's Parent return the typed UI login scope.
        /// </summary>
        ILoginScopeUi ICoreObjectWithParent<ILoginScopeUi>.Parent => Parent;

        /// <summary>
        /// No new object is made; the interface sees this same instance as its core handler.
        /// </summary>
        IFileHandler IFileHandlerUi.AsCore()
        {
            return this;
        }
    }
}
