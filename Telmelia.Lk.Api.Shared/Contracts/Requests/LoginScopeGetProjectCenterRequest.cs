/*
 * Carries a project center path and a numeric project type, both optional.
 */
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
	[DataContract]
	internal class LoginScopeGetProjectCenterRequest : BaseMethodRequest
	{		
		[DataMember]
		public string ProjectCenterPath { get; set; }

		/// <summary>
		/// A missing element leaves 0, and ProjectCenterPath likewise stays null.
		/// </summary>
		[DataMember]
		public int ProjectType	{ get; set; }
	}
}
