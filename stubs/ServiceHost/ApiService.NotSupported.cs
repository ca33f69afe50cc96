// Stand-in for the CAD program's API service host (Telmelia.Lk.Api.Service.Host.exe): the IApiService operations
// it does not serve yet. Generated from IApiService.cs; move an operation to another ApiService file to serve it.
using System;
using System.Collections.Generic;
using Telmelia.Lk.Api.Shared.Contracts.Requests;
using Telmelia.Lk.Api.Shared.Contracts.Responses;

namespace Telmelia.Lk.Api.Service.Host
{
    internal partial class ApiService
    {
        /// <summary>
        /// The void operations Connect, StartMicroservices and InitializeMbioeWizardMicroservice
        /// also throw NotSupportedException here instead of returning, so a client that connects
        /// through this stub fails at that first call.
        /// </summary>
        public void Connect(ConnectRequest request) => throw new NotSupportedException();
        public BaseResponse SetParentProcessId(ConnectRequest request) => throw new NotSupportedException();
        public BaseResponse Restart() => throw new NotSupportedException();
        public ServiceUriResponse GetImageServiceUri() => throw new NotSupportedException();
        public void StartMicroservices(bool disableUIServices) => throw new NotSupportedException();
        public void InitializeMbioeWizardMicroservice(IEnumerable<string> apiArguments, string mbioeExecutableName) => throw new NotSupportedException();
        public ServiceProxyGetDefaultLanguageResponse ServiceProxyGetDefaultLanguage(ServiceProxyGetDefaultLanguageRequest request) => throw new NotSupportedException();
        public GetTranslationResponse GetTranslation(GetTranslationRequest request) => throw new NotSupportedException();
        public GetConfigurationPropertiesResponse GetConfigurationProperties(GetConfigurationPropertiesRequest request) => throw new NotSupportedException();
        public ConfigurationPropertiesSetPropertyResponse ConfigurationPropertiesSetProperty(ConfigurationPropertiesSetPropertyRequest request) => throw new NotSupportedException();
        public ConfigurationPropertiesSetPropertiesResponse ConfigurationPropertiesSetProperties(ConfigurationPropertiesSetPropertiesRequest request) => throw new NotSupportedException();
        public ConfigurationPropertiesGetPropertyResponse ConfigurationPropertiesGetProperty(ConfigurationPropertiesGetPropertyRequest request) => throw new NotSupportedException();
        public ConfigurationPropertiesGetPropertiesResponse ConfigurationPropertiesGetProperties(ConfigurationPropertiesGetPropertiesRequest request) => throw new NotSupportedException();
        public ConfigurationPropertiesSaveResponse ConfigurationPropertiesSave(ConfigurationPropertiesSaveRequest request) => throw new NotSupportedException();
    }
}
