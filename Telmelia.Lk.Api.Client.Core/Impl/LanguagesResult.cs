/*
 * Result that carries an operation code and the list of languages returned by the service.
 */
using System.Collections.Generic;
using Telmelia.Lk.Api.Shared;

namespace Telmelia.Lk.Api.Client.Core.Impl
{
    internal class LanguagesResult : Result, ILanguagesResult
    {
        public IList<ILanguage> Languages { get; }

        public LanguagesResult(OperationCode operationCode, IList<ILanguage> languages) : base(operationCode)
        {
            Languages = languages;
        }
    }
}
