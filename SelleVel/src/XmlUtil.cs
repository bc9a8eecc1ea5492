/*
 * Keeps one XML file in memory as an XmlDocument and reads or writes named sections under its
 * NewDataSet root. The constructor must run first: it records the folder and file name that the
 * save methods later write back to, and it creates a file holding only an empty root if none
 * exists. Sections are elements whose child elements hold the values. GetData and GetAllData
 * return those values as string arrays, SaveData adds a whole section only when it is absent, and
 * UpdateData overwrites children that already exist.
 */
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;

using System.Xml;

namespace SelleVel
{
    public class XmlUtil
    {
        private XmlDocument mDoc = new XmlDocument();
        private string xmlFilePath;
        private string xmlFile;

        public XmlUtil(string XmlPath, string XmlFile)
        {
            // With no resolver, external resources referenced by the file are not fetched when it
            // is loaded.
            mDoc.XmlResolver = null;
            CreateOrLoadXmlFile(XmlPath, XmlFile);
        }

        /// <summary>
        /// Always returns true; a missing folder or malformed XML surfaces as an exception from
        /// Save or Load.
        /// </summary>
        public bool CreateOrLoadXmlFile(string XmlPath, string XmlFile)
        {
            xmlFilePath = XmlPath;
            xmlFile = XmlFile;
            FileInfo file = new FileInfo(Path.Combine(XmlPath,XmlFile));

            if (!file.Exists)
            {
                mDoc.LoadXml("<NewDataSet></NewDataSet>");
                XmlDeclaration xmldecl = mDoc.CreateXmlDeclaration("1.0", "UTF-8", "yes");
                // Right after LoadXml the root element is the last child, so the declaration is
                // placed ahead of it.
                mDoc.InsertBefore(xmldecl, mDoc.LastChild);
                mDoc.Save(Path.Combine(XmlPath, XmlFile));
            }
            else
            {
                mDoc.Load(Path.Combine(XmlPath, XmlFile));
            }

            return true;
        }


        /// <summary>
        /// read section value from xml
        /// </summary>
        /// <param name="section">section name</param>
        /// <param name="valuePath">value xpath</param>
        /// <returns>string value</returns>
        public string[] GetData(string section, string[] valuePath)
        {
            List<string> values = new List<string>();
            try
            {
                if (IsExistsSection(section))
                {
                    // Only the first element with this tag anywhere in the document is read, even
                    // though the existence check looks only under the root.
                    XmlNodeList theList = mDoc.GetElementsByTagName(section)[0].ChildNodes;

                    // Values follow the document order of the children, not the order of
                    // valuePath. For example, asking for {"Key","Username"} against Username then
                    // Key yields {Username's text, Key's text}.
                    foreach (XmlNode n in theList)
                    {
                        foreach (string s in valuePath)
                            if (n.Name == s) values.Add(n.InnerText);
                    }
                }

                // A missing section gives an empty array, as does any exception.
                return values.ToArray();
            }
            catch
            {
                return new string[] { };
            }
        }

        public string[] GetAllData(string section, string[] valuePath)
        {
            List<string> values = new List<string>();
            try
            {
                if (IsExistsSection(section))
                {
                    // Every element with this tag is searched. One value is added per matching
                    // child, in document order.
                    XmlNodeList theList = mDoc.GetElementsByTagName(section);

                    foreach (XmlNode sectionNode in theList)
                    foreach (XmlNode n in sectionNode.ChildNodes)
                    {
                        foreach (string s in valuePath)
                            if (n.Name == s) values.Add(n.InnerText);
                    }
                }

                return values.ToArray();
            }
            catch
            {
                return new string[] { };
            }
        }
        /// <summary>
        /// save data into section
        /// </summary>
        /// <param name="section">section</param>
        /// <param name="values">values</param>
        /// <returns>true/false</returns>
        public bool SaveData(string section, NameValueCollection values)
        {
            XmlNode node;
            try
            {
                node = mDoc.SelectSingleNode("NewDataSet/" + section);
                // An existing section is left untouched and true is still returned, so this cannot
                // change stored values.
                if (node == null)
                {
                    XmlNode newelem = mDoc.CreateElement(section);
                    mDoc.DocumentElement.AppendChild(newelem);

                    // Each key becomes one child element, in the collection's key order.
                    foreach (string s in values.AllKeys)
                    {
                        XmlNode xn = mDoc.CreateElement(s);
                        xn.InnerText = values[s];

                        newelem.AppendChild(xn);
                    }
                    mDoc.Save(Path.Combine(xmlFilePath, xmlFile));
                }

                return true;
            }
            catch
            {
                return false;
            }
        }

        public bool UpdateData(string section, NameValueCollection values)
        {
            XmlNodeList theList = mDoc.GetElementsByTagName(section);

            foreach (XmlNode n in theList)
            {
                foreach (string s in values.AllKeys)
                    if (n[s] != null)
                        n[s].InnerText = values[s];
            }

            // There is no catch here, so a failed save throws instead of returning false.
            mDoc.Save(Path.Combine(xmlFilePath, xmlFile));

            return true;
        }

        /// <summary>
        /// check whether section was existing
        /// </summary>
        private bool IsExistsSection(string section)
        {
            XmlNode node = mDoc.SelectSingleNode("NewDataSet/" + section);

            if (node == null)
                return false;
            else
                return true;
        }
    }
}
