using System;
using System.Xml;
using System.IO;
using System.IO.Compression;
using System.Reflection;
using System.Windows.Forms;
using System.Collections;
using System.Drawing;
using System.Globalization;
using System.Security.Cryptography;
using System.Security.Permissions;
using Microsoft.Win32;
using System.Text;
namespace Evreno
{
    /// <summary>
    /// Static helpers for the desktop app: XML save/load by reflection, folder copy and delete,
    /// activation strings from serial numbers, dose conversion to micrograms, and cross-thread
    /// control updates.
    /// </summary>
    public class Utilities
    {
        public static int DpiPixX(int pixels)
        {
            return Convert.ToInt32(pixels * DPI.dpiX);
        }

        public static int DpiPixY(int pixels)
        {
            return Convert.ToInt32(pixels * DPI.dpiY);
        }

        public struct DPI
        {
            public static float dpiX = 1;
            public static float dpiY = 1;
        }

        private struct usedTypes
        {
            public static Type stringType = typeof(string);
            public static Type boolType = typeof(bool);
            public static Type enumType = typeof(Enum);
            public static Type intType = typeof(int);
            public static Type longType = typeof(long);
            public static Type byteType = typeof(byte);
            public static Type decimalType = typeof(decimal);
            public static Type floatType = typeof(float);
            public static Type doubleType = typeof(double);
            public static Type timeType = typeof(TimeSpan);
            public static Type collectionType = typeof(CollectionBase);
            public static Type arrayListType = typeof(ArrayList);
            public static Type colorType = typeof(Color);
            public static Type arrayType = typeof(Array);
            public static Type controlsCollectionsType = typeof(Control.ControlCollection);
        }

        private static string[] namespaces = null;
        public static string DefaultNamespace = "Evreno";

        /// <summary>
        /// Variable used to save the float values in the xml reports. Using this you can control the maximum length of the float fields saved.
        /// Avalibale values are between 1 and 6, the default is 1.
        /// </summary>
        private static string strFloatPrecision = "#,#0.0";
        private static int floatPrecision = 1;
        /// <summary>
        /// Variable used to save the float values in the xml reports. Using this you can control the maximum length of the float fields saved.
        /// Avalibale values are between 1 and 6, the default is 1.
        /// </summary>
        public static int XmlSaveFloatPrecision
        {
            // Values outside 1..6 are ignored and keep the old precision. For 3 the pattern
            // becomes "#,###0.000", so a float is written with a group separator and exactly three
            // decimals.
            set { if ((value > 0) && (value < 7)) { floatPrecision = value; strFloatPrecision = "#,"; for (int i = 0; i < floatPrecision; i++) { strFloatPrecision = strFloatPrecision + "#"; } strFloatPrecision = strFloatPrecision + "0."; for (int i = 0; i < floatPrecision; i++) { strFloatPrecision = strFloatPrecision + "0"; } } }
            get { return floatPrecision; }
        }

        /// <summary>
        /// Copies public fields, then writable public properties, from source into destination.
        /// Nothing happens unless both have exactly the same runtime type.
        /// </summary>
        public static void Duplicate(object source, object destination)
        {
            if (source.GetType() == destination.GetType())
            {
                //se copiaza un camp cite un camp adica pentru obiectele simple, dar daca ajunge la un obiect nu copiaza indexul ci obiectul
                FieldInfo[] fieldsinfo = source.GetType().GetFields();
                foreach (FieldInfo fi in fieldsinfo)
                {
                    // Non-serializable members that are non-null on both sides are copied member
                    // by member into the existing destination object. Every other member,
                    // including null ones, is assigned directly, so the destination ends up
                    // sharing that reference.
                    if (!fi.FieldType.IsSerializable && fi.GetValue(source) != null && fi.GetValue(destination) != null)
                    {
                        Duplicate(fi.GetValue(source), fi.GetValue(destination));
                    }
                    else
                    {
                        fi.SetValue(destination, fi.GetValue(source));
                    }
                }

                //se 'ncearca' copierea proprietatilor, se pleaca de la premisa ca 'target' sunt doar proprietati cu 
                //'get' si 'set' adica care se comporta ca si campuri
                PropertyInfo[] propertiesInfo = source.GetType().GetProperties();
                foreach (PropertyInfo pi in propertiesInfo)
                {
                    if (pi.CanWrite)
                    {
                        if (!pi.PropertyType.IsSerializable && pi.GetValue(source, null) != null && pi.GetValue(destination, null) != null)
                        {
                            Duplicate(pi.GetValue(source, null), pi.GetValue(destination, null));
                        }
                        else
                        {
                            pi.SetValue(destination, pi.GetValue(source, null), null);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Deep copy by round-tripping through the XML writer and reader, so only members that
        /// SaveToXML writes and ReadFromXML can read back survive. Returns null for null input.
        /// </summary>
        public static object Clone(object source)
        {
            if (source != null)
            {
                MemoryStream m = new MemoryStream();
                XmlTextWriter writer = new XmlTextWriter(m, System.Text.Encoding.UTF8);
                writer.Formatting = Formatting.None;


                // The element name only has to match between the save and read calls below; it
                // never leaves the memory stream.
                SaveToXML(writer, source, "caca");
                writer.Close();
                // GetBuffer can be longer than the written data; the reader stops at the closing
                // element, so the trailing zero bytes are never read.
                MemoryStream m2 = new MemoryStream(m.GetBuffer());
                XmlTextReader reader = new XmlTextReader(m2);
                reader.WhitespaceHandling = WhitespaceHandling.None;
                // Moves the reader onto the root element, because ReadFromXML expects to start
                // positioned on the element it reads.
                reader.Read();
                object ret = ReadFromXML(reader, source.GetType(), "caca");
                reader.Close();
                return ret;
            }
            else
                return null;
        }

        /// <summary>
        /// Recursively copies a folder tree, overwriting existing files. Files that fail to copy
        /// are skipped silently. A missing source does nothing.
        /// </summary>
        public static void CopyFiles(string source, string destination)
        {
            if (Directory.Exists(source))
            {
                DirectoryInfo sourdir = new DirectoryInfo(source);
                FileInfo[] files = sourdir.GetFiles();
                DirectoryInfo[] dirs = sourdir.GetDirectories();
                if (!Directory.Exists(destination))
                {
                    Directory.CreateDirectory(destination);
                }
                for (int i = 0; i < files.Length; i++)
                {
                    try
                    {
                        files[i].CopyTo(Path.Combine(destination, files[i].Name), true);
                    }
                    catch
                    {
                    }
                }
                files = null;
                for (int i = 0; i < dirs.Length; i++)
                {
                    Utilities.CopyFiles(dirs[i].FullName, Path.Combine(destination, dirs[i].Name));
                }
                dirs = null;
                sourdir = null;
            }
        }

        #region Things for the xml serialisation

        public static void SaveToXML(string fileName, object source, string elementName)
        {
            XmlTextWriter writer = new XmlTextWriter(fileName, System.Text.Encoding.UTF8);
            writer.Formatting = Formatting.Indented;
            writer.WriteStartDocument();
            SaveToXML(writer, source, elementName);
            writer.WriteEndDocument();
            writer.Close();
        }

        /// <summary>
        /// The writer must already be inside a document; this overload does not write the XML
        /// declaration.
        /// </summary>
        public static void SaveToXML(XmlTextWriter writer, object source, string elementName) //trebuie declarat un document xml inainte
        {
            SaveToXML(writer, source, elementName, null);
        }

        /// <summary>
        /// Converts palette details text into XML elements, one element per entry of the data block.
        /// </summary>
        /// <param name="inputText">Palette text to convert</param>
        /// <returns>Returns normalized .xml</returns>
        public static string NormalizeXML(string inputText)
        {
            string objectName = "";
            string outFileText = "";
            string strPalette = "";
            int xDataLoc = 0;

            outFileText = inputText;
            // Removes the closing brace so the last entry ends with ";" like the others, which the
            // loop below depends on.
            outFileText = outFileText.Replace("; }", ";");

            xDataLoc = outFileText.IndexOf("<data>") + 6;
            // If no "{" follows "<data>", the palette name precedes the details and is wrapped in
            // its own element. Otherwise only the "{Details: " marker is dropped.
            if (outFileText.Substring(xDataLoc, 1) != "{")
            {
                outFileText = outFileText.Replace("Palette: ", "<Palette>");
                outFileText = outFileText.Replace(": {Details: ", "</Palette>");
                xDataLoc = outFileText.IndexOf("</Palette>") + 10;
            }
            else
            {
                outFileText = outFileText.Replace("{Details: ", "");
            }

            strPalette = outFileText.Substring(0, xDataLoc);
            // The first entry's name runs from the data start up to the next space.
            objectName = outFileText.Substring(xDataLoc, outFileText.IndexOf(" ", xDataLoc + 1) - xDataLoc);
            outFileText = outFileText.Remove(0, xDataLoc);

            do
            {
                // This replaces every occurrence of the name, not just the current one, so a name
                // that appears inside later text is also wrapped.
                outFileText = outFileText.Replace(objectName, "<" + objectName + ">");

                xDataLoc = outFileText.IndexOf(";");
                outFileText = outFileText.Remove(xDataLoc, 1);
                outFileText = outFileText.Insert(xDataLoc, "</" + objectName + ">");
                // Steps past the inserted "</name>" tag, which is the name length plus 3
                // characters for "</" and ">".
                xDataLoc = xDataLoc + objectName.Length + 3;
                if (xDataLoc >= outFileText.IndexOf("</data>") - 1)
                    break;

                // Removes the single separator character after the closing tag, so the next name
                // starts at xDataLoc.
                outFileText = outFileText.Remove(xDataLoc, 1);

                objectName = outFileText.Substring(xDataLoc, outFileText.IndexOf(" ", xDataLoc) - xDataLoc);
            } while (xDataLoc < outFileText.IndexOf("</data>"));

            outFileText = outFileText.Replace("> ", ">");
            // Restores "FHR", which the tag replacement above splits when an entry name is "HR".
            outFileText = outFileText.Replace("F<HR>", "FHR");
            outFileText = strPalette + outFileText;

            return outFileText;
        }

        public static void SaveToXML(string fileName, object source, string elementName, string[] attributes)
        {
            XmlTextWriter writer = new XmlTextWriter(fileName, System.Text.Encoding.UTF8);
            writer.Formatting = Formatting.Indented;
            writer.WriteStartDocument();
            SaveToXML(writer, source, elementName, attributes);
            writer.WriteEndDocument();
            writer.Close();
        }

        public static void SaveToXML(XmlTextWriter writer, object source, string elementName, string[] attributes)
        {
            SaveToXML(writer, source, elementName, attributes, null, null);
        }

        public static void SaveToXML(string fileName, object source, string elementName, string[] attributes, object[] aditionalVars, string[] aditionalVarsNames)
        {
            XmlTextWriter writer = new XmlTextWriter(fileName, System.Text.Encoding.UTF8);
            writer.Formatting = Formatting.Indented;
            writer.WriteStartDocument();
            SaveToXML(writer, source, elementName, attributes, aditionalVars, aditionalVarsNames);
            writer.WriteEndDocument();
            writer.Close();
        }

        public static string GetInXML(object source, string elementName, object[] aditionalVars, string[] aditionalVarsNames)
        {
            MemoryStream m = new MemoryStream();
            XmlTextWriter writer = new XmlTextWriter(m, System.Text.Encoding.UTF8);
            writer.Formatting = Formatting.None;
            SaveToXML(writer, source, elementName, new string[] { }, aditionalVars, aditionalVarsNames);
            writer.Close();
            byte[] buffer = m.ToArray();
            // ToArray holds only the written bytes (the stream is closed, so its Length can't be
            // read). Skipping 3 bytes drops the UTF-8 byte order mark the writer emits first.
            return System.Text.Encoding.ASCII.GetString(buffer, 3, buffer.Length - 3);
        }

        /// <summary>
        /// Writes one value as an element. Dispatch runs in order: string, bool, enum, float,
        /// Color, array, ArrayList, CollectionBase subclasses, control collections,
        /// non-serializable objects (member by member), and finally anything else through
        /// Convert.ToString.
        /// </summary>
        public static void SaveToXML(XmlTextWriter writer, object source, string elementName, string[] attributes, object[] aditionalVars, string[] aditionalVarsNames)
        {
            Type sourceType = source.GetType();

            if (sourceType == usedTypes.stringType)
            {
                // Empty strings write nothing, so on reading the member keeps its constructor
                // value.
                if (((string)source).Length > 0)
                    writer.WriteElementString(elementName, (string)source);
            }
            else
                if (sourceType == usedTypes.boolType)
            {
                // Bools are stored as 0 or 1, matching the Convert.ToInt32 read in ReadFromXML.
                writer.WriteElementString(elementName, Convert.ToInt32(source).ToString());
            }
            else
                if (sourceType.IsEnum)
            {
                // The enum is written through its underlying integer. Any underlying type other
                // than int is unboxed as long, so this only works when that type is long.
                if (Enum.GetUnderlyingType(sourceType) == usedTypes.intType)
                    writer.WriteElementString(elementName, ((int)source).ToString());
                else
                    writer.WriteElementString(elementName, ((long)source).ToString());
            }
            else
                    if (sourceType == usedTypes.floatType)
            {
                writer.WriteElementString(elementName, ((float)source).ToString(strFloatPrecision));
            }
            else
                        if (sourceType == usedTypes.colorType)
            {
                // Stores Color as its packed ARGB int; a named color comes back as a plain ARGB
                // value.
                writer.WriteElementString(elementName, ((Color)source).ToArgb().ToString());
            }
            else
                            if (sourceType.BaseType == usedTypes.arrayType)
            {
                Type elementType = null;
                writer.WriteStartElement(elementName);
                for (int i = 0; i < ((Array)source).Length; i++)
                {
                    object element = ((Array)source).GetValue(i);
                    if (element != null)
                    {
                        // Every element is written with the name of the first non-null element's
                        // type. Null slots are dropped, so element positions are not preserved.
                        if (elementType == null)
                            elementType = element.GetType();
                        SaveToXML(writer, element, elementType.Name);
                    }
                }
                writer.WriteEndElement();
            }
            else
                                if (sourceType == usedTypes.arrayListType)
            {
                Type elementType = null;
                writer.WriteStartElement(elementName);
                foreach (object element in (ArrayList)source)
                {
                    if (elementType == null)
                        elementType = element.GetType();
                    SaveToXML(writer, element, elementType.Name);
                }
                writer.WriteEndElement();
            }
            else
                                    if ((sourceType.BaseType == usedTypes.collectionType) || (sourceType.BaseType.BaseType == usedTypes.collectionType))
            {
                writer.WriteStartElement(elementName);
                // The collection's own public fields are written before its items, and the reader
                // looks up fields first for the same reason.
                FieldInfo[] elements = sourceType.GetFields();
                foreach (FieldInfo currentElement in elements)
                {
                    bool isAttribute = false;
                    if (attributes != null)
                        foreach (string attrib in attributes)
                            if (attrib == currentElement.Name)
                                isAttribute = true;
                    if (isAttribute)
                        continue;
                    object element = currentElement.GetValue(source);
                    if (element != null)
                        SaveToXML(writer, element, currentElement.Name);
                }

                string tempString = null;
                // Items expose their key through a public field "name" or a property "Name".
                // Whichever is found is written as an attribute rather than a child element.
                string tempField = "name";
                Type tempType = null;
                foreach (object element in (CollectionBase)source)
                {
                    tempType = element.GetType();
                    // tempField and tempString are not reset between items. Once "Name" is chosen
                    // it stays for later items, and an item with neither member reuses the
                    // previous item's value.
                    FieldInfo tempFieldInfo = tempType.GetField(tempField);
                    if (tempFieldInfo != null)
                        tempString = (string)tempFieldInfo.GetValue(element);
                    else
                    {
                        tempField = "Name";
                        PropertyInfo tempPropertyInfo = tempType.GetProperty(tempField);
                        if (tempPropertyInfo != null)
                        {
                            tempString = (string)tempPropertyInfo.GetValue(element, null);
                        }
                    }

                    if (tempString != null)
                    {
                        // Items whose name is empty are not written at all.
                        if (tempString != "")
                            SaveToXML(writer, element, tempType.Name, new string[] { tempField });
                    }
                    else
                        SaveToXML(writer, element, tempType.Name);
                }

                writer.WriteEndElement();
            }
            else
                                        if (sourceType == usedTypes.controlsCollectionsType)
            {
                writer.WriteStartElement(elementName);
                string tempString = null;
                string tempField = "name";
                Type tempType = null;
                foreach (Control element in (Control.ControlCollection)source)
                {
                    // The type of the first control is used for every control in the collection.
                    if (tempType == null)
                        tempType = element.GetType();
                    FieldInfo tempFieldInfo = tempType.GetField(tempField);
                    if (tempFieldInfo != null)
                        tempString = (string)tempFieldInfo.GetValue(element);
                    else
                    {
                        tempField = "Name";
                        PropertyInfo tempPropertyInfo = tempType.GetProperty(tempField);
                        if (tempPropertyInfo != null)
                            tempString = (string)tempPropertyInfo.GetValue(element, null);

                    }

                    if (tempString != null)
                    {
                        if (tempString != "")
                            SaveToXML(writer, element, tempType.Name, new string[] { tempField });
                    }
                    else
                        SaveToXML(writer, element, tempType.Name);
                }

                writer.WriteEndElement();
            }
            else
                                            if (!sourceType.IsSerializable)
            {
                writer.WriteStartElement(elementName);
                FieldInfo[] fields = sourceType.GetFields();
                // Only public instance properties declared on the type itself are written. Fields
                // include inherited public ones.
                PropertyInfo[] properties = sourceType.GetProperties(BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance);

                if (attributes != null)
                {
                    // Fields named in attributes are written as XML attributes first, then
                    // properties. They must come before any child element is written.
                    foreach (string attrib in attributes)
                    {
                        FieldInfo ffi = sourceType.GetField(attrib);
                        if (ffi != null)
                        {
                            if (ffi.FieldType == usedTypes.stringType)
                                writer.WriteAttributeString(attrib, (string)ffi.GetValue(source));
                            else
                                if (ffi.FieldType == usedTypes.boolType)
                                writer.WriteAttributeString(attrib, Convert.ToInt32(ffi.GetValue(source)).ToString());
                            else
                                    writer.WriteAttributeString(attrib, Convert.ToString(ffi.GetValue(source)));
                        }
                    }
                    // A name that is both a field and a property is written as an attribute twice.
                    foreach (string attrib in attributes)
                    {
                        PropertyInfo ppi = sourceType.GetProperty(attrib);
                        if (ppi != null)
                        {
                            if (ppi.PropertyType == usedTypes.stringType)
                                writer.WriteAttributeString(attrib, (string)ppi.GetValue(source, null));
                            else
                                if (ppi.PropertyType == usedTypes.boolType)
                                writer.WriteAttributeString(attrib, Convert.ToInt32(ppi.GetValue(source, null)).ToString());
                            else
                                    writer.WriteAttributeString(attrib, Convert.ToString(ppi.GetValue(source, null)));
                        }
                    }

                }

                foreach (FieldInfo fi in fields)
                {
                    bool isAttribute = false;
                    if (attributes != null)
                        foreach (string attrib in attributes)
                            if (attrib == fi.Name)
                                isAttribute = true;
                    if (isAttribute)
                        continue;
                    object fieldvalue = fi.GetValue(source);
                    if (fieldvalue != null)
                        SaveToXML(writer, fieldvalue, fi.Name);
                }

                foreach (PropertyInfo pi in properties)
                {
                    bool isAttribute = false;
                    if (attributes != null)
                        foreach (string attrib in attributes)
                            if (attrib == pi.Name)
                                isAttribute = true;
                    if (isAttribute)
                        continue;
                    object propvalue = null;
                    // Properties whose getter throws are treated as null and omitted.
                    try
                    {
                        propvalue = pi.GetValue(source, null);
                    }
                    catch
                    {
                        propvalue = null;
                    }
                    if (propvalue != null)
                        SaveToXML(writer, propvalue, pi.Name);
                }

                // Extra values are written only when both arrays are given and have equal length.
                // Null entries are skipped.
                if ((aditionalVars != null) && (aditionalVarsNames != null) && (aditionalVars.Length == aditionalVarsNames.Length))
                    for (int i = 0; i < aditionalVars.Length; i++)
                    {
                        if (aditionalVars[i] != null)
                            SaveToXML(writer, aditionalVars[i], aditionalVarsNames[i]);
                    }

                writer.WriteEndElement();
            }
            else
                writer.WriteElementString(elementName, Convert.ToString(source));
        }

        /// <summary>
        /// Reads the value at the reader's current element and leaves the reader after it. Types
        /// are matched in roughly the same order SaveToXML writes them; unmatched serializable
        /// types fall through to a byte read.
        /// </summary>
        public static object ReadFromXML(XmlTextReader reader, Type objectType, string elementName)
        {
            if (objectType == usedTypes.stringType)
                return reader.ReadElementString(elementName);
            if (objectType == usedTypes.intType)
            {
                try
                {
                    return Convert.ToInt32(reader.ReadElementString(elementName));
                }
                catch
                {
                    // Unparsable ints yield null instead of throwing, and the caller's field then
                    // keeps or receives null.
                    return null;
                }
            }
            if (objectType == usedTypes.longType)
                return Convert.ToInt64(reader.ReadElementString(elementName));
            // Returns an int or long, not the enum value itself; the caller has to convert it to
            // the enum type.
            if (objectType.IsEnum)
            {
                if (Enum.GetUnderlyingType(objectType) == usedTypes.intType)
                    return Convert.ToInt32(reader.ReadElementString(elementName));
                else
                    return Convert.ToInt64(reader.ReadElementString(elementName));
            }
            if (objectType == usedTypes.boolType)
                return Convert.ToBoolean(Convert.ToInt32(reader.ReadElementString(elementName)));
            if (objectType == usedTypes.decimalType)
                return Convert.ToDecimal(reader.ReadElementString(elementName));
            // Double members are read through ToSingle as well, so they lose precision to float.
            if ((objectType == usedTypes.floatType) || (objectType == usedTypes.doubleType))
            {
                try
                {
                    // Uses the current culture, while the writer uses strFloatPrecision with group
                    // separators. Files must therefore be read under a compatible culture.
                    return Convert.ToSingle(reader.ReadElementString(elementName));
                }
                catch
                {
                    return null;
                }
            }
            if (objectType == usedTypes.colorType)
                return Color.FromArgb(Convert.ToInt32(reader.ReadElementString(elementName)));
            if (objectType == usedTypes.timeType)
            {
                // Parses "h:m:s" or "d.h:m:s". Days are folded into hours, so "1.02:30:00" becomes
                // 26 h 30 m. Fractional seconds are not supported.
                string tempString = reader.ReadElementString(elementName);
                string[] components = tempString.Split(new char[] { ':' });
                if (components[0].Contains("."))
                {
                    string[] tmpTime = components[0].Split(new char[] { '.' });
                    return new TimeSpan(Convert.ToInt32(tmpTime[0]) * 24 + Convert.ToInt32(tmpTime[1]), Convert.ToInt32(components[1]), Convert.ToInt32(components[2]));
                }
                else
                {
                    return new TimeSpan(Convert.ToInt32(components[0]), Convert.ToInt32(components[1]), Convert.ToInt32(components[2]));
                }
            }
            if (objectType.BaseType == usedTypes.arrayType)
            {
                ArrayList tempArray = new ArrayList();
                // The element type name is found by removing "[]" from the array's name. The
                // assembly-qualified form is tried when the plain name does not resolve.
                Type tip = Type.GetType(objectType.FullName.Replace("[]", ""));
                if (tip == null)
                    tip = Type.GetType(objectType.AssemblyQualifiedName.Replace("[]", ""));
                string readName = reader.Name;
                reader.Read();
                if (tip != null)
                {
                    while (reader.NodeType == XmlNodeType.Element)
                    {
                        tempArray.Add(ReadFromXML(reader, tip, reader.Name));
                        // A nested read can stop on its own end tag; that tag is consumed here so
                        // the loop continues with the next sibling.
                        if ((reader.NodeType == XmlNodeType.EndElement) && (reader.Name != readName))
                            reader.Read();
                    }
                    if ((reader.NodeType == XmlNodeType.EndElement) && (reader.Name == readName))
                        reader.Read();

                    return tempArray.ToArray(tip);
                }
                else
                    return null;
            }
            if (objectType == usedTypes.arrayListType)
            {
                ArrayList tempArray = new ArrayList();
                string readName = reader.Name;
                reader.Read();
                while (reader.NodeType == XmlNodeType.Element)
                {
                    // The item type comes from the element name. It is looked up in
                    // DefaultNamespace, then in the entry assembly's namespaces, then in System;
                    // unknown items are skipped.
                    Type tip = Type.GetType(DefaultNamespace + "." + reader.Name);
                    if (tip == null)
                        tip = FindType(reader.Name);
                    if (tip == null)
                    {
                        tip = Type.GetType("System." + reader.Name);
                        if (!IsKnownType(tip))
                            tip = null;
                    }
                    if (tip != null)
                        tempArray.Add(ReadFromXML(reader, tip, reader.Name));
                    else
                        reader.Skip();
                    if ((reader.NodeType == XmlNodeType.EndElement) && (reader.Name != readName))
                        reader.Read();

                }
                if ((reader.NodeType == XmlNodeType.EndElement) && (reader.Name == readName))
                    reader.Read();

                return tempArray;
            }
            if ((objectType.BaseType == usedTypes.collectionType) || (objectType.BaseType.BaseType == usedTypes.collectionType))
            {
                // Collection types need a public parameterless constructor.
                object rf = objectType.GetConstructor(new Type[0]).Invoke(null);
                MethodInfo addMethod = null;
                string readName = reader.Name;
                reader.Read();
                while (reader.NodeType == XmlNodeType.Element)
                {
                    // Empty elements are skipped entirely, which matches SaveToXML writing no
                    // element for empty strings.
                    if (!reader.IsEmptyElement)
                    {
                        FieldInfo fi = objectType.GetField(reader.Name);
                        if (fi != null)
                        {
                            if (IsKnownType(fi.FieldType))
                            {
                                if (fi.IsPublic)
                                    fi.SetValue(rf, ReadFromXML(reader, fi.FieldType, reader.Name));
                                else
                                    reader.Skip();
                            }
                            else
                                reader.Skip();

                            if ((reader.NodeType == XmlNodeType.EndElement) && (reader.Name != readName))
                                reader.Read();
                        }
                        else
                        {
                            Type tip = Type.GetType(DefaultNamespace + "." + reader.Name);
                            if (tip == null)
                                tip = FindType(reader.Name);

                            if (tip == null)
                                tip = Type.GetType("System." + reader.Name);

                            if (tip != null)
                            {
                                // The collection must have a public Add overload that takes
                                // exactly the item type, otherwise addMethod is null.
                                addMethod = objectType.GetMethod("Add", new Type[] { tip });
                                addMethod.Invoke(rf, new object[] { ReadFromXML(reader, tip, reader.Name) });
                            }
                            else
                                reader.Skip();

                            if ((reader.NodeType == XmlNodeType.EndElement) && (reader.Name != readName))
                                reader.Read();
                        }

                    }
                    else
                        reader.Skip();

                }
                if ((reader.NodeType == XmlNodeType.EndElement) && (reader.Name == readName))
                {
                    reader.Read();
                }

                return rf;
            }
            if (!objectType.IsSerializable)
            {
                // Objects need a public parameterless constructor. SetPrivateValue(name, value)
                // and GetPrivateType(name) on the type are optional hooks for members that cannot
                // be set directly.
                object rf = objectType.GetConstructor(new Type[0]).Invoke(null);
                string readName = reader.Name;
                MethodInfo setPrivate = objectType.GetMethod("SetPrivateValue");
                MethodInfo getTypePrivate = objectType.GetMethod("GetPrivateType");
                if (reader.HasAttributes)
                {
                    // Attributes are tried as a public field, then as a writable property, then
                    // through SetPrivateValue.
                    for (int i = 0; i < reader.AttributeCount; i++)
                    {
                        reader.MoveToAttribute(i);
                        if (!LoadField(rf, objectType.GetField(reader.Name), reader.Value))
                            if (!LoadProperty(rf, objectType.GetProperty(reader.Name), reader.Value))
                                if (setPrivate != null)
                                    setPrivate.Invoke(rf, new object[] { reader.Name, reader.Value });
                    }
                }
                // Leaves the attributes and steps into the first child. Unlike the collection
                // branch, the object's own end tag is left for the caller to consume.
                reader.Read();
                while (reader.NodeType == XmlNodeType.Element)
                {
                    if (!reader.IsEmptyElement)
                    {
                        FieldInfo fi = objectType.GetField(reader.Name);
                        if (fi != null)
                        {
                            if (IsKnownType(fi.FieldType))
                            {
                                if (fi.IsPublic)
                                    fi.SetValue(rf, ReadFromXML(reader, fi.FieldType, reader.Name));
                                else
                                    if (setPrivate != null)
                                        setPrivate.Invoke(rf, new object[] { reader.Name, ReadFromXML(reader, fi.FieldType, reader.Name) });
                                    else
                                        reader.Skip();
                            }
                            else
                                reader.Skip();
                        }
                        else
                        {
                            PropertyInfo pi = objectType.GetProperty(reader.Name);
                            if (pi != null)
                            {
                                if (IsKnownType(pi.PropertyType))
                                {
                                    if (pi.CanWrite)
                                        pi.SetValue(rf, ReadFromXML(reader, pi.PropertyType, reader.Name), null);
                                    else
                                        if (setPrivate != null)
                                        setPrivate.Invoke(rf, new object[] { reader.Name, ReadFromXML(reader, pi.PropertyType, reader.Name) });
                                    else
                                        reader.Skip();
                                }
                                else
                                    reader.Skip();
                            }
                            else
                                if ((setPrivate != null) && (getTypePrivate != null))
                            {
                                // GetPrivateType supplies the type of a child that matches no
                                // public member, so it can be read and passed to SetPrivateValue.
                                Type tip = (Type)getTypePrivate.Invoke(rf, new object[] { reader.Name });
                                if (tip != null)
                                {
                                    setPrivate.Invoke(rf, new object[] { reader.Name, ReadFromXML(reader, tip, reader.Name) });
                                }
                                else
                                    reader.Skip();
                            }
                            else
                                reader.Skip();

                        }
                    }
                    else
                        reader.Skip();

                    if ((reader.NodeType == XmlNodeType.EndElement) && (reader.Name != readName))
                        reader.Read();
                }
                return rf;
            }
            return Convert.ToByte(reader.ReadElementString(elementName));
        }

        /// <summary>
        /// Finds the first element with the given name anywhere in the file and reads it. A missing
        /// file, a missing element or malformed XML before the element return null.
        /// </summary>
        public static object ReadFromXML(string filePath, Type objectType, string elementName)
        {
            if (File.Exists(filePath))
            {
                bool found = false;
                XmlTextReader reader = new XmlTextReader(filePath);
                reader.WhitespaceHandling = WhitespaceHandling.None;
                // Stops the reader from resolving external DTDs or entities.
                reader.XmlResolver = null;
                try
                {
                    while (reader.Read())
                    {
                        if ((reader.NodeType == XmlNodeType.Element) && (reader.Name == elementName))
                        {
                            found = true;
                            break;
                        }
                    }
                    if (!found)
                    {
                        reader.Close();
                        return null;
                    }
                }
                catch
                {
                    reader.Close();
                    return null;
                }

                object ret = ReadFromXML(reader, objectType, elementName);
                reader.Close();
                return ret;
            }
            else
                return null;
        }

        //this method checks if a type is known by the xml reader
        private static bool IsKnownType(Type testType)
        {
            // Enumerates usedTypes' public static fields; adding a Type field there makes that
            // type known here.
            usedTypes us = new usedTypes();
            FieldInfo[] fiArr = us.GetType().GetFields();
            foreach (FieldInfo fi in fiArr)
            {
                Type tip = (Type)fi.GetValue(us);
                if ((tip == testType) || (tip == testType.BaseType))
                    return true;
            }
            // Namespaces are computed once and cached for the life of the process.
            if (namespaces == null)
                namespaces = GetAllNamespaces();
            for (int i = 0; i < namespaces.Length; i++)
            {
                if (testType.Namespace == namespaces[i])
                    return true;
            }
            return false;
        }

        //trying to find the specific type used in this app
        private static Type FindType(string typeName)
        {
            if (namespaces == null)
                namespaces = GetAllNamespaces();

            Type tip = null;
            for (int i = 0; i < namespaces.Length; i++)
            {
                tip = Type.GetType(namespaces[i] + "." + typeName);
                if (tip != null)
                    break;
            }

            return tip;
        }

        private static string[] GetAllNamespaces()
        {
            ArrayList namespacesList = new ArrayList();
            try
            {
                // GetEntryAssembly is null when hosted from unmanaged code and GetTypes can throw
                // on load failures; either case falls back to the fixed list below.
                Type[] types = Assembly.GetEntryAssembly().GetTypes();
                foreach (Type tip in types)
                {
                    if ((tip.Namespace != null) && (!namespacesList.Contains(tip.Namespace)))
                        namespacesList.Add(tip.Namespace);
                }
            }
            catch
            {
                namespacesList.Add("SUI.Properties");
                namespacesList.Add("SUI");
                namespacesList.Add("Evreno.UI");
                namespacesList.Add("Evreno");
                namespacesList.Add("Modeling");
                namespacesList.Add("ETC");
                namespacesList.Add("CodeBlue");
            }
            string[] returnArray = new string[namespacesList.Count];
            for (int i = 0; i < returnArray.Length; i++)
                returnArray[i] = (string)namespacesList[i];
            return returnArray;
        }

        /// <summary>
        /// Sets a public field from attribute text. Returns false when the field is missing, not
        /// public or of an unhandled type, so the caller can try other routes.
        /// </summary>
        private static bool LoadField(object target, FieldInfo field, string val)
        {
            if (field != null)
            {
                if (field.IsPublic)
                {
                    if (field.FieldType == usedTypes.stringType)
                        field.SetValue(target, val);
                    else
                        if ((field.FieldType == usedTypes.intType) || (field.FieldType == usedTypes.enumType))
                        field.SetValue(target, Convert.ToInt32(val));
                    else
                            if (field.FieldType == usedTypes.boolType)
                        field.SetValue(target, Convert.ToBoolean(Convert.ToInt32(val)));
                    else
                                if (field.FieldType == usedTypes.floatType)
                        field.SetValue(target, Convert.ToSingle(val));
                    else
                                    if (field.FieldType.IsSerializable)
                        field.SetValue(target, Convert.ToByte(val));
                    else
                        return false;
                    return true;
                }
                else
                    return false;

            }
            return false;
        }

        private static bool LoadProperty(object target, PropertyInfo property, string val)
        {
            if (property != null)
            {
                if (property.CanWrite)
                {
                    if (property.PropertyType == usedTypes.stringType)
                        property.SetValue(target, val, null);
                    else
                        if ((property.PropertyType == usedTypes.intType) || (property.PropertyType == usedTypes.enumType))
                        property.SetValue(target, Convert.ToInt32(val), null);
                    else
                            if (property.PropertyType == usedTypes.boolType)
                        property.SetValue(target, Convert.ToBoolean(Convert.ToInt32(val)), null);
                    else
                                if (property.PropertyType == usedTypes.floatType)
                        property.SetValue(target, Convert.ToSingle(val), null);
                    else
                                    if (property.PropertyType.IsSerializable)
                        property.SetValue(target, Convert.ToByte(val), null);
                    else
                        return false;
                    return true;
                }
                else
                    return false;

            }
            return false;
        }

        #endregion

        #region File Management

        /// <summary>
        /// Returns the text after the last backslash, or the whole path if there is none. Forward
        /// slashes are not treated as separators.
        /// </summary>
        public static string GetSafeFileName(string filePath)
        {
            int startIndex = 0;
            for (int i = filePath.Length - 1; i >= 0; i--)
            {
                if (filePath.Substring(i, 1) == "\\")
                {
                    startIndex = i + 1;
                    break;
                }
            }
            return filePath.Substring(startIndex, filePath.Length - startIndex);
        }

        public static void ModifyPalette(string filePath, string textOld, string textToAdd)
        {
            // Clears read-only and other attributes so the file can be rewritten.
            File.SetAttributes(filePath, FileAttributes.Normal);
            StreamReader sReader = File.OpenText(filePath);
            string sInput = sReader.ReadToEnd();
            sReader.Close();

            // Opening the writer truncates the file before anything is written, so the file is
            // rewritten even when textOld is absent.
            StreamWriter sWriter = new StreamWriter(filePath);

            if (sInput.IndexOf(textOld) > -1)
            {
                sInput = sInput.Replace(textOld, textToAdd);
            }
            sWriter.Write(sInput);
            sWriter.Close();
        }

        #endregion

        #region serial num calculation

        /// <summary>
        /// Needs at least 8 characters, each of which must fit in a byte. Lowercase "p" is treated
        /// as "R" before derivation.
        /// </summary>
        public static string ModelActivation(string serialNum)
        {
            if (serialNum.Contains("p")) { serialNum = serialNum.Replace("p", "R"); }
            string str = "";
            string serFirst, serSecond, strResult;
            int i, y;
            // Concatenates the decimal codes of characters 0 to 7. For "AB" the first part would
            // be "6566".
            serFirst = Convert.ToString((byte)serialNum[0]) + Convert.ToString((byte)serialNum[1]) + Convert.ToString((byte)serialNum[2]) + Convert.ToString((byte)serialNum[3]) + Convert.ToString((byte)serialNum[4]) + Convert.ToString((byte)serialNum[5]) + Convert.ToString((byte)serialNum[6]) + Convert.ToString((byte)serialNum[7]);
            serSecond = Convert.ToString((byte)serialNum[0]) + serialNum.Substring(1) + serialNum.Substring(7, 1) + serialNum.Substring(6, 1) + serialNum.Substring(5, 1) + serialNum.Substring(4, 1) + serialNum.Substring(3, 1) + serialNum.Substring(2, 1) + serialNum.Substring(1, 1) + Convert.ToString((byte)serialNum[0]);
            // The parsed digit strings must fit in a long, or Convert.ToInt64 throws.
            strResult = Convert.ToString((Math.Abs(Convert.ToInt64(serFirst) - Convert.ToInt64(serSecond))) * 2);
            // Slides a two-digit window across the digits. When the pair is a letter code (A-Z or
            // a-z) that letter is emitted, otherwise only the first digit. The result is one
            // character shorter than strResult.
            for (i = 0; i < strResult.Length - 1; i++)
            {
                y = Convert.ToInt32(strResult.Substring(i, 2));
                if (((y > 64) && (y < 91)) || ((y > 96) && (y < 123))) 
                { str = str + Convert.ToChar(y); }
                else { str = str + strResult.Substring(i, 1); }
            }
            return str;
        }

        public static string MonitorActivation(string serialNum)
        {
            if (serialNum.Contains("p")) { serialNum = serialNum.Replace("p", "R"); }
            string str = "";
            string serFirst, serSecond, strResult;
            int i, y;
            serFirst = Convert.ToString((byte)serialNum[0]) + Convert.ToString((byte)serialNum[7]) + Convert.ToString((byte)serialNum[6]) + Convert.ToString((byte)serialNum[5]) + Convert.ToString((byte)serialNum[4]) + Convert.ToString((byte)serialNum[3]) + Convert.ToString((byte)serialNum[2]) + Convert.ToString((byte)serialNum[1]);

            serSecond = Convert.ToString((byte)serialNum[0]) + serialNum.Substring(1, 1) + serialNum.Substring(7, 1) + serialNum.Substring(2, 1) + serialNum.Substring(5, 1) + serialNum.Substring(3, 1) + serialNum.Substring(4, 1) + Convert.ToString((byte)serialNum[0]);
            strResult = Convert.ToString((Math.Abs(Convert.ToInt64(serFirst) - Convert.ToInt64(serSecond))) * 3);
            for (i = 0; i < strResult.Length - 1; i++)
            {
                y = Convert.ToInt32(strResult.Substring(i, 2));
                if (((y > 64) && (y < 91)) || ((y > 96) && (y < 123)))
                { str = str + Convert.ToChar(y); }
                else { str = str + strResult.Substring(i, 1); }
            }
            return str;
        }

        public static string NewroSimActivation(string serialNum)
        {
            if (serialNum.Contains("p")) { serialNum = serialNum.Replace("p", "R"); }
            string str = "";
            string serFirst, serSecond, strResult;
            int i, y;
            serFirst = Convert.ToString((byte)serialNum[1]) + Convert.ToString((byte)serialNum[3]) + Convert.ToString((byte)serialNum[5]) + Convert.ToString((byte)serialNum[7]) + Convert.ToString((byte)serialNum[6]) + Convert.ToString((byte)serialNum[4]) + Convert.ToString((byte)serialNum[2]) + Convert.ToString((byte)serialNum[0]);
            serSecond = Convert.ToString((byte)serialNum[0]) + serialNum.Substring(1, 1) + serialNum.Substring(3, 1) + serialNum.Substring(5, 1) + serialNum.Substring(7, 1) + serialNum.Substring(2, 1) + serialNum.Substring(4, 1) + serialNum.Substring(6, 1) + Convert.ToString((byte)serialNum[0]);
            // Unlike the other two, this one uses the sum, and the window also accepts digit codes
            // 48..57.
            strResult = Convert.ToString((Math.Abs(Convert.ToInt64(serFirst) + Convert.ToInt64(serSecond))) * 3);
            for (i = 0; i < strResult.Length - 1; i++)
            {
                y = Convert.ToInt32(strResult.Substring(i, 2));
                if (((y > 47) && (y < 58)) || ((y > 64) && (y < 91)) || ((y > 96) && (y < 123)))
                { str = str + Convert.ToChar(y); }
                else { str = str + strResult.Substring(i, 1); }
            }
            return str;
        }

        public static string RfGainActivation(string serialNum)
        {
            string str = "";
            string serFirst, serSecond, strResult;
            int i;
            serFirst = Convert.ToString((byte)serialNum[0]) + Convert.ToString((byte)serialNum[1]) + Convert.ToString((byte)serialNum[2]) + Convert.ToString((byte)serialNum[3]) + Convert.ToString((byte)serialNum[4]) + Convert.ToString((byte)serialNum[5]) + Convert.ToString((byte)serialNum[6]) + Convert.ToString((byte)serialNum[7]);
            serSecond = Convert.ToString((byte)serialNum[7]) + Convert.ToString((byte)serialNum[6]) + Convert.ToString((byte)serialNum[5]) + Convert.ToString((byte)serialNum[4]) + Convert.ToString((byte)serialNum[3]) + Convert.ToString((byte)serialNum[2]) + Convert.ToString((byte)serialNum[1]) + Convert.ToString((byte)serialNum[0]);
            // Every three-digit window below 128 becomes one character, including control
            // characters. Near the end the window shrinks to two digits and then one, so the final
            // digit itself is never emitted.
            strResult = Convert.ToString((Math.Abs(Convert.ToInt64(serFirst) + Math.Abs(Convert.ToInt64(serSecond)))) * 2);
            for (i = 0; i < strResult.Length - 1; i++)
            {
                if ((((strResult.Length - 1) - i) > 2) && (Convert.ToInt32(strResult.Substring(i, 3)) < 128))
                { str = str + Convert.ToChar(Convert.ToInt32(strResult.Substring(i, 3))); }
                else if (((strResult.Length - 1) - i) > 1)
                { str = str + Convert.ToChar(Convert.ToInt32(strResult.Substring(i, 2))); }
                else if (((strResult.Length - 1) - i) > 0)
                { str = str + Convert.ToChar(Convert.ToInt32(strResult.Substring(i, 1))); }
            }
            return str;
        }
        #endregion

        #region algorithm formulas
        /// <summary>
        /// Solves the two-point calibration: sxH is where the line through (sH,pH) and (sL,pL)
        /// meets p = 0, and a is the slope. pH equal to pL divides by zero.
        /// </summary>
        public static float[] MyXandY(float sH, float sL, float pH, float pL)
        {
            float[] myArray = new float[2];
            float sxH = (pH * sL - pL * sH) / (pH - pL);
            float a = pH / (sH - sxH);
            myArray[0] = a;
            myArray[1] = sxH;
            return myArray;
        }

        /// <summary>
        /// Slope and intercept of the line through (X1,Y1) and (X2,Y2). Equal X values give an
        /// infinite or NaN slope.
        /// </summary>
        public static float[] MyMandB(float Y1, float Y2, float X1, float X2)
        {
            float[] myArray = new float[2];
            float a = (Y2 - Y1) / (X2 - X1);
            float b = Y1 - a * X1;
            myArray[0] = a;
            myArray[1] = b;
            return myArray;
        }
        #endregion

        /// <summary>
        /// Center-crops to the width:height ratio, trimming sides when too wide and top and bottom
        /// when too tall. The input is returned unchanged if the ratio already matches exactly.
        /// </summary>
        public static Image CropImage(Image img, float ratio)
        {
            if (((float)img.Width / (float)img.Height) != ratio)
            {
                Bitmap bmpImage = new Bitmap(img);
                Rectangle cropArea;
                if (((float)img.Width / (float)img.Height) > ratio)
                {
                    int width = Convert.ToInt32(img.Height * ratio);
                    cropArea = new Rectangle((img.Width - width) / 2, 0, width, img.Height);
                }
                else
                {
                    int height = Convert.ToInt32(img.Width / ratio);
                    cropArea = new Rectangle(0, (img.Height - height) / 2, img.Width, height);
                }

                Bitmap bmpCrop = bmpImage.Clone(cropArea, bmpImage.PixelFormat);
                img = (Image)bmpCrop;
            }
            return img;
        }

        /// <summary>
        /// Returns micrograms. Units (U) are passed through unscaled, and per-kg units are
        /// multiplied by weight in kg. Example: 2 mg/kg at 70 kg gives 140000 ug.
        /// </summary>
        public static float ConvertToUg(float amount_not_ug, drugUnit unit, float weight)
        {
            float ug = 0.0f;
            switch (unit)
            {
                case drugUnit.ug:
                    ug = amount_not_ug;
                    break;
                case drugUnit.U:
                    ug = amount_not_ug;
                    break;
                case drugUnit.mg:
                    ug = amount_not_ug * 1000.0f;;
                    break;
                case drugUnit.ug_kg:
                    ug = amount_not_ug * weight;
                    break;
                case drugUnit.U_kg:
                    ug = amount_not_ug * weight;
                    break;
                case drugUnit.mg_kg:
                    ug = amount_not_ug * weight * 1000.0f; ;
                    break;
                default:
                    ug = amount_not_ug;
                    break;
            }
            return ug; //in ug
        }

        /// <summary>
        /// String-unit variant. UtoUg converts units to micrograms, and unknown unit strings pass
        /// through unscaled. Example: 3 U/kg with UtoUg 5 at 10 kg gives 150.
        /// </summary>
        public static float ConvertToUg(float amount_not_ug, string unit, float weight, float UtoUg)
        {
            float ug = 0.0f;
            switch (unit)
            {
                case "ug":
                    ug = amount_not_ug;
                    break;
                case "U":
                    ug = amount_not_ug * UtoUg;
                    break;
                case "mg":
                    ug = amount_not_ug * 1000.0f;
                    break;
                case "g":
                    ug = amount_not_ug * 1000000.0f;
                    break;
                case "ug/kg":
                    ug = amount_not_ug * weight;
                    break;
                case "U/kg":
                    ug = amount_not_ug * UtoUg * weight;
                    break;
                case "mg/kg":
                    ug = amount_not_ug * weight * 1000.0f; ;
                    break;
                case "g/kg":
                    ug = amount_not_ug * weight * 1000000.0f; ;
                    break;
                default:
                    ug = amount_not_ug;
                    break;
            }
            return ug; //in ug
        }

        /// <summary>
        /// Indexed by drug route, and the two arrays must stay the same length and order. The Hi
        /// arrays hold the highlighted shade of each color.
        /// </summary>
        public static Color[] DrugRouteColors = { Color.LightYellow, Color.LightGreen, Color.LightBlue, Color.LightYellow, Color.LightYellow, Color.LightYellow, Color.LightCyan, Color.LightYellow, Color.LightYellow, Color.LightYellow, Color.FromArgb(225, 225, 225), Color.FromArgb(225, 225, 225) };
        public static Color[] DrugRouteColorsHi = { Color.Yellow, Color.GreenYellow, Color.Blue, Color.Yellow, Color.Yellow, Color.Yellow, Color.Cyan, Color.Yellow, Color.Yellow, Color.Yellow, Color.FromArgb(245, 245, 245), Color.FromArgb(245, 245, 245) };
        public static Color DrugStopped = Color.LightSalmon;
        public static Color DrugStoppedHi = Color.Salmon;

        private delegate void visibleDelegate(Control ctrl, bool myVisibility);

        /// <summary>
        /// Marshals to the UI thread when needed, then records the state in Tag as "Show" or "Hide"
        /// for other code to read.
        /// </summary>
        public static void ChangeControlVisible(Control ctrl, bool myVisibility)
        {
            if (ctrl.InvokeRequired)
            {

                visibleDelegate d = new visibleDelegate(ChangeControlVisible);
                object[] Args = { ctrl, myVisibility };
                // Invoke blocks until the UI thread runs the update, so the caller waits on it.
                ctrl.Invoke(d, Args);
            }
            else
            {
                ctrl.Visible = myVisibility;
                if (myVisibility)
                    ctrl.Tag = "Show";
                else
                    ctrl.Tag = "Hide";
            }
        }


        private delegate void textDelegate(Control ctrl, string myText);

        public static void ChangeControlText(Control ctrl, string myText)
        {
            if (ctrl.InvokeRequired)
            {

                textDelegate d = new textDelegate(ChangeControlText);
                object[] Args = { ctrl, myText };
                ctrl.Invoke(d, Args);
            }
            else
            {
                ctrl.Text = myText;
            }
        }

        private delegate void foreColorDelegate(Control ctrl, Color myColor);

        public static void ChangeControlForeColor(Control ctrl, Color myColor)
        {
            if (ctrl.InvokeRequired)
            {
                foreColorDelegate d = new foreColorDelegate(ChangeControlForeColor);
                object[] Args = { ctrl, myColor };
                ctrl.Invoke(d, Args);
            }
            else
            {
                ctrl.ForeColor = myColor;
            }
        }

        /// <summary>
        /// Where the culture uses a comma decimal separator, dots are turned into commas before
        /// parsing with that same culture, so "1,5" and "1.5" both read as 1.5.
        /// </summary>
        public static float ConvertToSingle(string txt)
        {
            NumberFormatInfo nfi = System.Globalization.CultureInfo.CurrentCulture.NumberFormat;
            string decimalSep = nfi.NumberDecimalSeparator;
            if (decimalSep == ",")
            {
                return Convert.ToSingle(txt.Replace('.', ','));
            }
            else { return Convert.ToSingle(txt); }
        }

        /// <summary>
        /// Unlike CopyFiles, this creates destdir even when the source is missing, and a copy
        /// failure throws.
        /// </summary>
        public static void CopyDirectory(string sourcedir, string destdir)
        {
            Directory.CreateDirectory(destdir);
            if (Directory.Exists(sourcedir))
            {
                string[] files = Directory.GetFiles(sourcedir);

                foreach (string file in files)
                {
                    string name = Path.GetFileName(file);
                    string dest = Path.Combine(destdir, name);
                    File.Copy(file, dest, true);
                }

                string[] folders = Directory.GetDirectories(sourcedir);

                foreach (string folder in folders)
                {
                    string name = Path.GetFileName(folder);
                    string dest = Path.Combine(destdir, name);
                    CopyDirectory(folder, dest);
                }
            }
        }

        /// <summary>
        /// Systolic is floored at 0. Diastolic is capped at the floored systolic, and the cap is
        /// checked before the floor.
        /// </summary>
        public static void CheckBPValues(int systolic, int diastolic, out int systolic_output, out int diastolic_output)
        {
            if (systolic < 0)
            {
                systolic_output = 0;
            }
            else
            {
                systolic_output = systolic;
            }
            if (diastolic > systolic_output)
            {
                diastolic_output = systolic_output;
            }
            else
                if (diastolic < 0)
                {
                    diastolic_output = 0;
                }
                else
                {
                    diastolic_output = diastolic;
                }
        }

        /// <summary>
        /// Depth first, with attributes cleared so read-only files can be deleted. The folder must
        /// exist, and anything that fails throws partway through.
        /// </summary>
        public static void DeleteRecursiveFolder(String pFolderPath)
        {
            foreach (string s in Directory.GetDirectories(pFolderPath))
            {
                DeleteRecursiveFolder(s);
            }
            foreach (string s in Directory.GetFiles(pFolderPath))
            {
                FileInfo f = new FileInfo(s);
                File.SetAttributes(s, FileAttributes.Normal);
                File.Delete(s);
            }

            Directory.Delete(pFolderPath);
        }

        /// <summary>
        /// Compare strings with the current culture, and consider null smaller than any other string.
        /// </summary>
        /// <param name="x">May be null.</param>
        /// <param name="y">May be null.</param>
        /// <returns>Returns 0 if x == y, less than 0 if x less than y, and greater than 0 if x is greater than y.</returns>

        public static int CompareString(string x, string y)
        {
            if (x == null)
            {
                if (y == null)
                    return 0;
                return -1;
            }
            if (y == null)
                return 1;
            // Compares using the current culture.
            return x.CompareTo(y);
        }

        /// <summary>
        /// Same conversion as the drugUnit overload of ConvertToUg.
        /// </summary>
        public static float ConvertDrugUnitToUg(float amount_not_ug, drugUnit unit, float weight)
        {
            float ug = 0.0f;
            switch (unit)
            {
                case drugUnit.ug:
                    ug = amount_not_ug;
                    break;
                case drugUnit.U:
                    ug = amount_not_ug; 
                    break;
                case drugUnit.mg:
                    ug = amount_not_ug * 1000.0f; ;
                    break;
                case drugUnit.ug_kg:
                    ug = amount_not_ug * weight;
                    break;
                case drugUnit.U_kg:
                    ug = amount_not_ug * weight;
                    break;
                case drugUnit.mg_kg:
                    ug = amount_not_ug * weight * 1000.0f; ;
                    break;
                default:
                    ug = amount_not_ug;
                    break;
            }
            return ug; //in ug
        }
    }
}
