/*
 * Saves into an XmlNode with an XmlHolder and loads back; both calls return bool.
 */
namespace CSUtility.Support
{
    public interface IXmlSaveLoadProxy
    {
        bool Save(XmlNode node, XmlHolder holder);
        bool Load(XmlNode node);
    }
}
