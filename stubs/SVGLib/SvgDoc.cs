// Stand-in for the SVGLib document library (SvgDoc, SvgElement), which no registry serves. Written
// from its callers (SVGReader, SvgHelper) over System.Xml, with only the members they call.
using System;
using System.Collections;
using System.Drawing;
using System.Globalization;
using System.Xml;

namespace SVGLib
{
    /// <summary>
    /// An SVG document read from a file.
    /// </summary>
    public class SvgDoc
    {
        private SvgElement myRoot = null;

        /// <summary>
        /// Reads the file; true when it is XML whose root element is svg. On false the document
        /// holds no root.
        /// </summary>
        public bool LoadFromFile(string aFile)
        {
            myRoot = null;
            try
            {
                XmlReaderSettings settings = new XmlReaderSettings();
                // The DOCTYPE of an SVG file names a DTD on the web: it is not fetched.
                settings.DtdProcessing = DtdProcessing.Ignore;
                settings.XmlResolver = null;
                XmlDocument doc = new XmlDocument();
                using (XmlReader reader = XmlReader.Create(aFile, settings))
                {
                    doc.Load(reader);
                }
                if (doc.DocumentElement == null || doc.DocumentElement.LocalName != "svg")
                    return false;
                myRoot = new SvgElement(doc.DocumentElement);
                return true;
            }
            catch (XmlException)
            {
                return false;
            }
        }

        /// <summary>
        /// The svg element of the loaded file, or null.
        /// </summary>
        public SvgElement GetSvgRoot()
        {
            return myRoot;
        }
    }

    /// <summary>
    /// One element of the document; its children and siblings are reached element by element.
    /// </summary>
    public class SvgElement
    {
        private readonly XmlElement myElement;

        internal SvgElement(XmlElement aElement)
        {
            myElement = aElement;
        }

        /// <summary>
        /// The tag without namespace prefix, e.g. "rect".
        /// </summary>
        public string getElementName()
        {
            return myElement.LocalName;
        }

        /// <summary>
        /// The first child element, or null.
        /// </summary>
        public SvgElement getChild()
        {
            return Next(myElement.FirstChild);
        }

        /// <summary>
        /// The next sibling element, or null.
        /// </summary>
        public SvgElement getNext()
        {
            return Next(myElement.NextSibling);
        }

        private static SvgElement Next(XmlNode aNode)
        {
            for (XmlNode node = aNode; node != null; node = node.NextSibling)
            {
                if (node is XmlElement)
                    return new SvgElement((XmlElement)node);
            }
            return null;
        }

        /// <summary>
        /// Adds one entry per attribute to each list: the attribute node, its name (without
        /// prefix) and its value. Values are strings, except stroke, whose value is a Color; a
        /// stroke that names no colour ("none") is left out.
        /// </summary>
        public void FillAttributeList(ArrayList aAttributes, ArrayList aNames, ArrayList aValues)
        {
            foreach (XmlAttribute attribute in myElement.Attributes)
            {
                object value = attribute.Value;
                if (attribute.LocalName == "stroke")
                {
                    Color color;
                    if (!TryParseColor(attribute.Value.Trim(), out color))
                        continue;
                    value = color;
                }
                aAttributes.Add(attribute);
                aNames.Add(attribute.LocalName);
                aValues.Add(value);
            }
        }

        /// <summary>
        /// "#rrggbb", "#rgb", a colour name or "rgb(r, g, b)".
        /// </summary>
        private static bool TryParseColor(string aText, out Color aColor)
        {
            aColor = Color.Empty;
            try
            {
                if (aText.StartsWith("rgb(") && aText.EndsWith(")"))
                {
                    string[] parts = aText.Substring(4, aText.Length - 5).Split(',');
                    aColor = Color.FromArgb(int.Parse(parts[0].Trim(), CultureInfo.InvariantCulture),
                        int.Parse(parts[1].Trim(), CultureInfo.InvariantCulture),
                        int.Parse(parts[2].Trim(), CultureInfo.InvariantCulture));
                }
                else
                {
                    aColor = ColorTranslator.FromHtml(aText);
                }
                return !aColor.IsEmpty;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
