/*
 * Result carrying a service proxy alongside its operation code.
 */
namespace Telmelia.Lk.Api.Client.Core
{
	public interface IServiceProxyResult : IResult {
		IServiceProxy ServiceProxy { get; }
	}
}
