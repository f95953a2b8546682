using System.Runtime.Serialization;

namespace De.Lantavo.Client.Common
{
    /// <summary>
    /// How the client connects to its server.
    /// </summary>
    [DataContract]
    public class LantavoClientConnectionSetting
    {
        /// <summary>
        /// Gets or sets the connection type.
        /// </summary>
        [DataMember]
        public LantavoClientConnectionType ClientConnectionType { get; set; }

        /// <summary>
        /// Gets or sets whether the connection is secured.
        /// </summary>
        [DataMember]
        public bool UseSecuredConnection { get; set; }

        /// <summary>
        /// The connection type, and whether the connection is secured.
        /// </summary>
        public override string ToString()
        {
            return UseSecuredConnection ? ClientConnectionType + " (secured)" : ClientConnectionType.ToString();
        }
    }
}
