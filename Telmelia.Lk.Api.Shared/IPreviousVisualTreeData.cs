/*
 * Internal data for the previous visual tree that holds only an integer status code.
 */
using System.ServiceModel;

namespace Telmelia.Lk.Api.Shared
{
	internal interface IPreviousVisualTreeData
	{
		int Status { get; }
	}
}
