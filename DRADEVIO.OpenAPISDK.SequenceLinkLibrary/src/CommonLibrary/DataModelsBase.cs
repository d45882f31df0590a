using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.IF
{
    /// <summary>
    /// Base of every message and data model: turns the object into its XML text and back with
    /// XmlSerializer, so the messages carry themselves over the wire.
    /// </summary>
    public abstract class DataModelsBase
    {
        public string XmlSerialize()
        {
            XmlSerializer serializer = new XmlSerializer(this.GetType());
            StringBuilder sb = new StringBuilder();
            using (XmlWriter writer = XmlWriter.Create(sb, new XmlWriterSettings { OmitXmlDeclaration = true }))
            {
                serializer.Serialize(writer, this);
            }
            return sb.ToString();
        }

        public object XmlDeserialize(string s)
        {
            XmlSerializer serializer = new XmlSerializer(this.GetType());
            using (StringReader reader = new StringReader(s))
            {
                return serializer.Deserialize(reader);
            }
        }
    }
}
