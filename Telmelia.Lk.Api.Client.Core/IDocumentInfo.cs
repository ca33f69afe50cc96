/*
 * Describes one document: display name, file suffix, URI, guid and parent info.
 */
namespace Telmelia.Lk.Api.Client.Core
{
	public interface IDocumentInfo : ICoreInfoWithParent<ICoreInfo>, ICoreInfoWithGuid {
		string DisplayName { get; }
		string Suffix { get; }
		string Uri { get; }
	}
}
