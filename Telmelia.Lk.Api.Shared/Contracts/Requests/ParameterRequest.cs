using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{

	// Defines a multi parameter
	// with name and value using dictionary
	// the value can be more than one type of object like xsd:anyType
	[DataContract]
	[KnownType(typeof(List<System.Guid>))]
	[KnownType(typeof(Data.ElevationTag.UploadData))]
	internal class ParameterRequest : BaseMethodRequest
	{
		/// <summary>
		/// Values are object-typed; List&lt;Guid&gt; and UploadData are registered, and other
		/// complex values must also be resolvable as known types.
		/// </summary>
		[DataMember]
		public Dictionary<string, object> Parameters { get; set; }
	}
}
