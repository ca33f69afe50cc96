/*
 * Same payload as PhaseDeleteChildrenRequest, a list of elevation paths and a force flag, and it
 * repeats that type's known types for the path list.
 */
using Telmelia.Lk.Api.Shared.Contracts.Data;
using System.Collections.Generic;
using System.Runtime.Serialization;
namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
	[DataContract]
	[KnownType(typeof(CoreObjectPath))]
	[KnownType(typeof(List<ICoreObjectPath>))]
	internal class PhaseCanDeleteChildrenRequest : PhaseDeleteChildrenRequest
	{

	}
}
