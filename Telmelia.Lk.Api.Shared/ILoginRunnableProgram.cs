/*
 * Program that can run at login: a translated enum with an integer Id and a category.
 */
using System.ServiceModel;

namespace Telmelia.Lk.Api.Shared
{
	public interface ILoginRunnableProgram : ITranslatedEnum<int>
	{
		ILoginProgramCategory Category { get; }
	}
}
