using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
	/// <summary>
	/// GlassType and GlassOrigin are declared as known types because Parameters values are typed as
	/// object.
	/// </summary>
	[DataContract]
	[KnownType(typeof(GlassType))]
	[KnownType(typeof(GlassOrigin))]
	internal class LoginScopeGetGlassPriceRequest : BaseMethodRequest
	{
		/// <summary>
		/// Parameter beispielsweise Glasart (GlassType) oder Herkunft (GlassOrigin).
		/// </summary>
		[DataMember]
		public Dictionary<string, object> Parameters { get; set; }
	}
}
