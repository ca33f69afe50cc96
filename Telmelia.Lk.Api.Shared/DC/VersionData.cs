/*
 * Name, version text and description of a component, each as a string.
 */
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.DC
{
	[DataContract]
	public class VersionData
	{
		[DataMember]
		public string Name { get; set; }

		[DataMember]
		public string Version { get; set; }

		[DataMember]
		public string Description { get; set; }
	}
}
