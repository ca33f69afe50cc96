/*
 * A parameter-dictionary request whose known types also admit ExportType and DatabaseExportType
 * objects among the dictionary values.
 */
using Telmelia.Lk.Api.Shared.Contracts.Requests;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
	[DataContract]
	[KnownType(typeof(ExportType))]
	[KnownType(typeof(DatabaseExportType))]
	internal class LoginScopeGetExportRequest : ParameterRequest
	{
	}
}
