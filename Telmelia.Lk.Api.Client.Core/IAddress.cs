using System.Collections.Generic;

namespace Telmelia.Lk.Api.Client.Core
{
	/// <summary>
	/// An address.
	/// </summary>
	public interface IAddress : ICoreObjectWithParent<IAddressContainer>, ICoreObjectWithInfo<IAddressInfo>
	{
		/// <summary>
		/// Companion check to Edit below, taking the same parameter dictionary; the recognised keys
		/// are listed on Edit, so both must accept the same keys.
		/// </summary>
		IOperationInfo CanEdit(IDictionary<string, object> parameters);

		/// <summary>
		/// Sets the parameters passed in the dictionary to the element.
		/// key = 0 ... Type
		///	key = 1 ... Name1
		///	key = 2 ... Name2
		///	key = 3 ... Salutation
		///	key = 4 ... Zipcode
		///	key = 5 ... Condition
		///	key = 6 ... Street
		///	key = 7 ... City
		///	key = 8 ... Country
		///	key = 9 ... Phone1
		///	key = 10 ... Phone2
		///	key = 11 ... Fax
		///	key = 12 ... Email
		///	key = 13 ... CustomerRef
		///	key = 14 ... Fao
		///	key = 15 ... CustomerNo
		///	key = 16 ... Freetext1
		///	key = 17 ... Freetext2
		///	key = 18 ... Freetext3.
		/// </summary>
		ICoreInfoResult<IAddressInfo> Edit(IDictionary<string, object> parameters);
	}
}
