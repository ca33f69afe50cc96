/*
 * A result carrying one value of any type as an object.
 */
namespace Telmelia.Lk.Api.Client.Core
{
	public interface IObjectResult : IResult {
		object Value { get; }
	}
}
