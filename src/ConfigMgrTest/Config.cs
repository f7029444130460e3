/*
 * Stores settings as child elements of the root element of Config.xml, a path relative to the
 * current working directory. Every call loads the whole file again, and each write saves it at
 * once, so a later read in the same process sees the earlier write.
 */
using System.IO;
using System.Xml;

namespace ConfigMgrTest
{
    /// <summary>
    /// 程序设置：每个键是工作目录下 Config.xml 中的一个元素
    /// </summary>
    public static class Config
    {
        private const string FileName = "Config.xml";

        /// <summary>
        /// 读取设置；文件或键不存在时返回 defaultValue
        /// </summary>
        public static string GetConfigData(string key, string defaultValue)
        {
            if (!File.Exists(FileName))
            {
                return defaultValue;
            }
            XmlDocument doc = new XmlDocument();
            doc.Load(FileName);
            // key is evaluated as an XPath expression; a plain element name selects that child of
            // the root.
            XmlNode node = doc.DocumentElement.SelectSingleNode(key);
            return node == null ? defaultValue : node.InnerText;
        }

        /// <summary>
        /// 写入设置，第一次写入时创建文件；value 为 null 时存为空值
        /// </summary>
        public static void WriteConfigData(string key, string value)
        {
            XmlDocument doc = new XmlDocument();
            if (File.Exists(FileName))
            {
                doc.Load(FileName);
            }
            else
            {
                // A new document gets an XML declaration and an empty Config root before the key
                // is added.
                doc.AppendChild(doc.CreateXmlDeclaration("1.0", "utf-8", null));
                doc.AppendChild(doc.CreateElement("Config"));
            }
            XmlNode node = doc.DocumentElement.SelectSingleNode(key);
            // An existing key is overwritten in place, so repeated writes never duplicate the
            // element.
            if (node == null)
            {
                node = doc.DocumentElement.AppendChild(doc.CreateElement(key));
            }
            node.InnerText = value ?? "";
            doc.Save(FileName);
        }
    }
}
