/*
 * Internal user information held as strings: name, full name and company name.
 */
namespace Telmelia.Lk.Api.Shared
{
	internal interface IUserInformation
	{
		string Name { get; }
		string FullName { get; }
		string CompanyName { get; }
	}
}
