/*
 * Bundles credentials with one flag per optional module. Each flag defaults to false, and user
 * name and password default to empty strings when the object is built in code.
 */
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.DC
{
    [DataContract]
    public class LoginArguments
    {
        [DataMember]
        public string UserName { get; set; } = "";

        [DataMember]
        public string Password { get; set; } = "";

        [DataMember]
        public bool Bim { get; set; }

        [DataMember]
        public bool Cad { get; set; }

        [DataMember]
        public bool Cnc { get; set; }

        [DataMember]
        public bool CncWp { get; set; }

        [DataMember]
        public bool DxfDwg { get; set; }

        [DataMember]
        public bool Erp { get; set; }

        [DataMember]
        public bool WinIso { get; set; }

        [DataMember]
        public bool Conservatory { get; set; }

        [DataMember]
        public bool SiteDimension { get; set; }
        
        /// <summary>
        /// The flags are independent, and nothing in this class requires any combination of them.
        /// </summary>
        [DataMember]
        public bool MultiUserSupport { get; set; }

    }
}
