/*
 * Result with the user's name, full name and company name.
 */
namespace Telmelia.Lk.Api.Client.Core
{
	public interface IUserInformationResult : IResult {
		string Name { get; }
		string FullName { get; }
		string CompanyName { get; }
	}
}
