/*
 * Result carrying a single string value.
 */
namespace Telmelia.Lk.Api.Client.Core
{
	public interface IStringResult : IResult {
		string Value { get; }
	}
}
