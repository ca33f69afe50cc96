/*
 * Search agent under an object that owns one. BeginFind returns a synchronized operation, and that
 * operation is then passed to EndFind. Each step has its own Can check taking the same argument.
 */
namespace Telmelia.Lk.Api.Client.Core
{
	using System.Collections.Generic;

	using Telmelia.Lk.Api.Shared;

	public interface ISearchAgent : ICoreObjectWithParent<ICoreObjectWithSearchAgent>, ICoreObjectWithSynchronizations {
		IOperationInfo CanBeginFind(IDictionary<string, object> parameters);
		ISynchronizedOperationResult BeginFind(IDictionary<string, object> parameters);
		IOperationInfo CanEndFind(ISynchronizedOperation synchronizedOperation);
		IResult EndFind(ISynchronizedOperation synchronizedOperation);
	}
}
