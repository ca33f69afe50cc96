/*
 * Result holding cross-section parameters and sections taken from the service data. Each section
 * is cast to a string-keyed dictionary and collected into a new list, so every element must be
 * such a dictionary or the cast throws. A null data object leaves both properties null.
 */
using System.Collections.Generic;
using System.Linq;
using Telmelia.Lk.Api.Client.Core;
using Telmelia.Lk.Api.Client.Core.Impl;
using Telmelia.Lk.Api.Shared;

namespace Telmelia.Lk.Api.Client.Ui.Impl
{
	internal class CrossSectionResult : Result, Core.ICrossSectionResult
	{
		public IDictionary<string, object> Parameters { get; }

		public IList<IDictionary<string, object>> Sections { get; }

		public CrossSectionResult(OperationCode operationCode, ICrossSectionData crossSectionData) : base(operationCode)
		{
			Parameters = crossSectionData?.Parameters;
			Sections = crossSectionData?.Sections.Cast<IDictionary<string, object>>().ToList();
		}
	}
}
