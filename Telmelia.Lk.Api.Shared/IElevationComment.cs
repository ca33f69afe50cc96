/*
 * Elevation comment made of its comment type and its content as an RTF stream.
 */
using System;
using System.ServiceModel;
using System.IO;

namespace Telmelia.Lk.Api.Shared
{
	public interface IElevationComment
	{
		IElevationCommentType Type { get; }

		Stream RtfContent { get; }
	}
}
