using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.DC
{
    /// <summary>
    /// Callbacks section in the web service contract of LOGIN server is dedicated for SSO Application.
    /// This enum type summarizes supported application types that don't leverage this section as it is previously
    /// described.
    /// </summary>
    [DataContract]
    public enum ConnectedClientType : byte
    {
        /// <summary>
        /// NV-Designer is application that is connected via callback section based on the following scenario.
        /// During the login process an instance of SSO Application is started that is registered and therefore connected to LOGIN server.
        /// This connection is serviced via callback section of the LOGIN web service contract.
        /// </summary>
        [EnumMember]
        SsoLogin = 0,

        /// <summary>
        /// External process uses duplex communication channel of the web service contract but it is not registered to LOGIN server.
        /// Only old ERP system (RESELLER application) can connect via this communication channel when the VCS connection is lost.
        /// </summary>
        [EnumMember]
        ExternalProcess = 1
    }
}
