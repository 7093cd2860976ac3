using System.Xml.Serialization;

namespace Obmelor.Utilities
{
    public class ConfigurationDocument
    {
        /// <summary>
        /// The XML element name picks the concrete device type, so "OBDELOR+" deserializes to the
        /// extended configuration.
        /// </summary>
        [XmlElement("OBDELOR", typeof(ObdeLorStandardConfiguration))]
        [XmlElement("OBDELOR+", typeof(ObdeLorExtendedConfiguration))]
        [XmlElement("ALBA", typeof(AlbaConfiguration))]
        public DeviceConfiguration Configuration { get; set; }
    }
}
