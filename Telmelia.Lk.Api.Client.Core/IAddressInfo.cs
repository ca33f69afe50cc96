namespace Telmelia.Lk.Api.Client.Core
{
	using Telmelia.Lk.Api.Shared;

	/// <summary>
	/// Info of an address.
	/// </summary>
	public interface IAddressInfo : ICoreInfoWithParent<ICoreInfo>, ICoreInfoWithGuid
	{
		/// <summary>
		/// Gets the type of the address.
		/// </summary> 
		IAddressType Type { get; }

		/// <summary>
		/// Gets a condition.
		/// </summary>
		string Condition { get; }

		/// <summary>
		/// Gets the country.
		/// </summary>
		string Country { get; }

		/// <summary>
		/// Gets the custom number.
		/// </summary>
		string CustomerNo { get; }

		/// <summary>
		/// Gets the customer reference.
		/// </summary>
		string CustomerRef { get; }

		/// <summary>
		/// Gets the email.
		/// </summary>
		string EMail { get; }

		/// <summary>
		/// Gets the for-the-attention-of contact.
		/// </summary>
		string FAO { get; }

		/// <summary>
		/// Gets the fax.
		/// </summary>
		string Fax { get; }

		/// <summary>
		/// Gets the 1st name.
		/// </summary>
		string Name1 { get; }

		/// <summary>
		/// Gets the 2nd name.
		/// </summary>
		string Name2 { get; }

		/// <summary>
		/// Gets the 1st phone number.
		/// </summary>
		string Phone1 { get; }

		/// <summary>
		/// Gets the 2nd phone number.
		/// </summary>
		string Phone2 { get; }

		/// <summary>
		/// Gets the salutaion.
		/// </summary>
		string Salutation { get; }

		/// <summary>
		/// Gets the street.
		/// </summary>
		string Street { get; }

		/// <summary>
		/// Gets the place.
		/// </summary>
		string City { get; }

		/// <summary>
		/// Gets the zip code.
		/// </summary>
		string ZipCode { get; }

		/// <summary>
		/// Gets the freetext1 description.
		/// </summary>
		string FreeText1 { get; }

		/// <summary>
		/// Gets the freetext2 description.
		/// </summary>
		string FreeText2 { get; }

		/// <summary>
		/// Gets the freetext3 description.
		/// </summary>
		string FreeText3 { get; }

		/// <summary>
		/// Gets a value indicating whether the address is empty.
		/// </summary>
		bool IsEmpty { get; }
	}
}
