using Telmelia.Lk.Api.Shared;

namespace Telmelia.Lk.Api.Client.Core.Impl
{
	/// <summary>
	/// Object for transferring user information.
	/// </summary>
	internal class UserInformationResult : Result, IUserInformationResult
	{
		/// <summary>
		/// Gets the user information name.
		/// </summary>
		public string Name { get; }

		/// <summary>
		/// Gets the user information full name.
		/// </summary>
		public string FullName { get; }

		/// <summary>
		/// Gets the user information company name.
		/// </summary>
		public string CompanyName { get; }

		/// <summary>
		/// Initializes a new instance of the <see cref="UserInformationResult"/> class.
		/// </summary>
		/// <param name="operationCode">The operation code.</param>
		/// <param name="userInformation">The user information.</param>
		public UserInformationResult(OperationCode operationCode, IUserInformation userInformation)
			: base(operationCode)
		{
			// finish
			if (userInformation is not null)
			{
				// With a null userInformation, Name, FullName and CompanyName stay null; values
				// are read once here, so later changes are not reflected.
				Name = userInformation.Name;
				FullName = userInformation.FullName;
				CompanyName = userInformation.CompanyName;
			}
		}
	}
}
