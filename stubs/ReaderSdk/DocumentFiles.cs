// Stand-in for the reader SDK: turns the files of a document folder into the data items a read delivers.
// File name: [digits_]<DataType name or number>[.anything].<ext>; one file is one item, in ordinal file-name order.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Serialization;
using MMM.Readers.Modules.RF;
using MMM.Readers.Modules.Swipe;
using MMM.Readers.Modules.UHF;

namespace MMM.Readers.FullPage
{
    /// <summary>
    /// Reads the files of a document folder into data items.
    /// </summary>
    internal static class DocumentFiles
    {
        /// <summary>
        /// One data item of a document, or the error a file gives instead (puError not Success).
        /// </summary>
        internal class Item
        {
            public DataType puType;
            public object puData;
            public MMM.Readers.ErrorCode puError;
            /// <summary>The file name, or the error message.</summary>
            public string puMessage;
            /// <summary>The file the item comes from.</summary>
            public string puFile;
        }

        /// <summary>Payload types an .xml file can hold, chosen by the name of its root element.</summary>
        private static readonly Type[] PayloadTypes =
        {
            typeof(Modules.RF.CodelineData), typeof(PhotoData), typeof(PluginData), typeof(MsrData), typeof(AAMVAData),
            typeof(eDV_DigitalGreenCertificateData), typeof(eDV_VDSNCData), typeof(eDV_2D_DocData_IdentityDocuments),
            typeof(DG3FingerprintData), typeof(UHFTagMemoryData), typeof(ReaderDocumentDetection), typeof(ValidationCode), typeof(TriState)
        };

        /// <summary>Count fields and the arrays they count.</summary>
        private static readonly Dictionary<string, string> CountedArrays = new Dictionary<string, string>()
        {
            { "CheckDigitDataListCount", "CheckDigitDataList" }, { "DataItemCount", "DataItems" }, { "puFIRNumFingers", "puFingerImages" },
            { "NumVaccinationEvents", "VaccinationEvents" }, { "NumVaccinationDetails", "VaccinationDetails" }
        };

        private static readonly Dictionary<Type, XmlSerializer> prSerializers = new Dictionary<Type, XmlSerializer>();

        /// <summary>
        /// A text that changes whenever a file of the folder is added, removed or written; null if the folder can't be read.
        /// </summary>
        internal static string Signature(string aFolder)
        {
            try
            {
                StringBuilder lSignature = new StringBuilder();
                foreach (string lFile in SortedFiles(aFolder))
                {
                    FileInfo lInfo = new FileInfo(lFile);
                    lSignature.Append(lInfo.Name).Append('|').Append(lInfo.Length).Append('|').Append(lInfo.LastWriteTimeUtc.Ticks).Append(';');
                }
                return lSignature.ToString();
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Reads every file of a document folder (hidden dot-files aside) in ordinal file-name order. A file that names
        /// no data type but is the image of a document detection item is no item of its own.
        /// </summary>
        internal static List<Item> Read(string aFolder)
        {
            List<Item> lItems = new List<Item>();
            HashSet<string> lImages = new HashSet<string>(StringComparer.Ordinal);
            try
            {
                foreach (string lFile in SortedFiles(aFolder))
                {
                    if (!Path.GetFileName(lFile).StartsWith("."))
                    {
                        Item lItem = ReadFile(lFile, lImages);
                        lItem.puFile = Path.GetFileName(lFile);
                        lItems.Add(lItem);
                    }
                }
                lItems.RemoveAll(aItem => aItem.puError == MMM.Readers.ErrorCode.ccUnknownDataType && lImages.Contains(aItem.puFile));
            }
            catch (Exception lException)
            {
                lItems.Add(Failure(MMM.Readers.ErrorCode.ccFileReadError, 0, "Document " + aFolder + ": " + lException.Message));
            }
            return lItems;
        }

        private static string[] SortedFiles(string aFolder)
        {
            string[] lFiles = Directory.GetFiles(aFolder);
            Array.Sort(lFiles, StringComparer.Ordinal);
            return lFiles;
        }

        private static Item Failure(MMM.Readers.ErrorCode aError, DataType aType, string aMessage)
        {
            return new Item() { puType = aType, puError = aError, puMessage = aMessage };
        }

        /// <summary>
        /// Reads one file: its data type from the name, its payload from the extension and contents.
        /// </summary>
        private static Item ReadFile(string aPath, HashSet<string> aImages)
        {
            string lName = Path.GetFileName(aPath);
            string lExtension = Path.GetExtension(aPath).ToLowerInvariant();
            int lDot = lName.IndexOf('.');
            string lTypeName = Regex.Replace(lDot < 0 ? lName : lName.Substring(0, lDot), @"^\d+_", "");
            DataType lType = 0;
            try
            {
                if (lExtension == ".txt" && lTypeName.Equals("ErrorCode", StringComparison.OrdinalIgnoreCase))
                {
                    return ReadErrorCode(aPath);
                }
                if (lExtension == ".txt" && lTypeName.Equals("ReaderError", StringComparison.OrdinalIgnoreCase))
                {
                    string lMessage = File.ReadAllText(aPath).Trim();
                    return Failure(MMM.Readers.ErrorCode.ccReaderError, 0, lMessage == "" ? "Reader error" : lMessage);
                }
                if (!TryParseType(lTypeName, out lType))
                {
                    return Failure(MMM.Readers.ErrorCode.ccUnknownDataType, 0, "Document file " + lName + ": no data type named '" + lTypeName + "'");
                }
                object lData = ReadPayload(aPath, lExtension, lType, aImages);
                if (lData == null)
                {
                    return Failure(MMM.Readers.ErrorCode.ccFileReadError, lType, "Document file " + lName + ": unsupported file type '" + lExtension + "'");
                }
                return new Item() { puType = lType, puData = lData, puMessage = lName };
            }
            catch (Exception lException)
            {
                return Failure(MMM.Readers.ErrorCode.ccFileReadError, lType, "Document file " + lName + ": " + lException.Message);
            }
        }

        /// <summary>
        /// A DataType by member name (exact case first, then ignoring case) or by number.
        /// </summary>
        private static bool TryParseType(string aName, out DataType aType)
        {
            int lNumber;
            aType = 0;
            if (int.TryParse(aName, out lNumber))
            {
                aType = (DataType)lNumber;
                return true;
            }
            if (Enum.IsDefined(typeof(DataType), aName))
            {
                aType = (DataType)Enum.Parse(typeof(DataType), aName);
                return true;
            }
            foreach (string lMember in Enum.GetNames(typeof(DataType)))
            {
                if (lMember.Equals(aName, StringComparison.OrdinalIgnoreCase))
                {
                    aType = (DataType)Enum.Parse(typeof(DataType), lMember);
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// An ErrorCode.txt file: the error named on its first line, with the rest of the file (if any) as the message.
        /// </summary>
        private static Item ReadErrorCode(string aPath)
        {
            string[] lLines = File.ReadAllText(aPath).Trim().Split(new char[] { '\n' }, 2);
            string lCode = lLines[0].Trim();
            foreach (string lMember in Enum.GetNames(typeof(MMM.Readers.ErrorCode)))
            {
                if (lMember.Equals(lCode, StringComparison.OrdinalIgnoreCase))
                {
                    string lMessage = lLines.Length > 1 ? lLines[1].Trim() : "Reader error " + lMember;
                    return Failure((MMM.Readers.ErrorCode)Enum.Parse(typeof(MMM.Readers.ErrorCode), lMember), 0, lMessage);
                }
            }
            return Failure(MMM.Readers.ErrorCode.ccInvalidParameter, 0, "Document file " + Path.GetFileName(aPath) + ": no error code named '" + lCode + "'");
        }

        /// <summary>
        /// The payload of a file by its extension; null for an extension the device doesn't read.
        /// </summary>
        private static object ReadPayload(string aPath, string aExtension, DataType aType, HashSet<string> aImages)
        {
            bool lPlugin = aType > DataType.e_DataType_Plugin_Base_Value;
            switch (aExtension)
            {
                case ".png":
                case ".jpg":
                case ".jpeg":
                case ".bmp":
                    return LoadBitmap(aPath);
                case ".bin":
                    byte[] lBytes = File.ReadAllBytes(aPath);
                    return lPlugin ? (object)new PluginData() { puFeatureName = aType.ToString(), puData = lBytes } : lBytes;
                case ".txt":
                    string lText = File.ReadAllText(aPath).TrimEnd('\r', '\n');
                    if (aType == DataType.Mrz || aType == DataType.DATA_MRZ)
                    {
                        return CodelineParser.Parse(lText);
                    }
                    if (lPlugin)
                    {
                        return new PluginData() { puFeatureName = aType.ToString(), puData = lText };
                    }
                    return aType == DataType.MSR ? ReadTracks(lText) : (object)lText;
                case ".xml":
                    return ReadXml(aPath, aType, aImages);
                default:
                    return null;
            }
        }

        /// <summary>
        /// A bitmap copied into memory, so that the file is not kept open.
        /// </summary>
        private static Bitmap LoadBitmap(string aPath)
        {
            using (FileStream lStream = File.OpenRead(aPath))
            using (Image lImage = Image.FromStream(lStream))
            {
                return new Bitmap(lImage);
            }
        }

        /// <summary>
        /// Magnetic stripe tracks from lines "Track1=...", "Track2=...", "Track3=...".
        /// </summary>
        private static MsrData ReadTracks(string aText)
        {
            MsrData lData = new MsrData();
            foreach (string lLine in aText.Split('\n'))
            {
                string[] lParts = lLine.TrimEnd('\r').Split(new char[] { '=' }, 2);
                if (lParts.Length == 2)
                {
                    switch (lParts[0].Trim().ToLowerInvariant())
                    {
                        case "track1": lData.Track1 = lParts[1]; break;
                        case "track2": lData.Track2 = lParts[1]; break;
                        case "track3": lData.Track3 = lParts[1]; break;
                    }
                }
            }
            return lData;
        }

        /// <summary>
        /// The payload whose type name is the root element of the file; image files it names are added to aImages.
        /// </summary>
        private static object ReadXml(string aPath, DataType aType, HashSet<string> aImages)
        {
            XmlDocument lDocument = new XmlDocument();
            lDocument.Load(aPath);
            XmlElement lRoot = lDocument.DocumentElement;
            Type lPayloadType = Array.Find(PayloadTypes, aCandidate => aCandidate.Name == lRoot.LocalName);
            if (lPayloadType == null)
            {
                throw new InvalidDataException("no data item type named '" + lRoot.LocalName + "'");
            }
            if (lPayloadType.IsEnum)
            {
                return Enum.Parse(lPayloadType, lRoot.InnerText.Trim(), true);
            }

            object lData;
            using (XmlNodeReader lReader = new XmlNodeReader(lDocument))
            {
                lData = GetSerializer(lPayloadType).Deserialize(lReader);
            }
            Complete(lData);

            PluginData lPlugin = lData as PluginData;
            if (lPlugin != null)
            {
                XmlNode[] lNodes = lPlugin.puData as XmlNode[];
                if (lNodes != null)
                {
                    // The xsi:type attribute comes among the nodes; a byte array is marked xsd:base64Binary.
                    StringBuilder lText = new StringBuilder();
                    foreach (XmlNode lNode in lNodes)
                    {
                        lText.Append(lNode is XmlAttribute ? "" : lNode.Value ?? lNode.InnerText);
                    }
                    bool lBytes = Array.Exists(lNodes, aNode => aNode is XmlAttribute && aNode.Value.EndsWith(":base64Binary"));
                    lPlugin.puData = lBytes ? (object)Convert.FromBase64String(lText.ToString()) : lText.ToString();
                }
                if (lPlugin.puData == null)
                {
                    lPlugin.puData = "";
                }
                if (lPlugin.puFeatureName == "")
                {
                    lPlugin.puFeatureName = aType.ToString();
                }
            }

            ReaderDocumentDetection lDetection = lData as ReaderDocumentDetection;
            XmlElement lImage = lRoot["image"];
            if (lDetection != null && lImage != null && lImage.InnerText.Trim() != "")
            {
                aImages.Add(Path.GetFileName(lImage.InnerText.Trim()));
                lDetection.image = LoadBitmap(Path.Combine(Path.GetDirectoryName(aPath), lImage.InnerText.Trim()));
            }
            return lData;
        }

        /// <summary>
        /// One serializer per payload type. The image of a detection comes as a file name (read apart), and the two
        /// codeline classes get distinct XML type names.
        /// </summary>
        private static XmlSerializer GetSerializer(Type aType)
        {
            lock (prSerializers)
            {
                XmlSerializer lSerializer;
                if (!prSerializers.TryGetValue(aType, out lSerializer))
                {
                    XmlAttributeOverrides lOverrides = new XmlAttributeOverrides();
                    lOverrides.Add(typeof(ReaderDocumentDetection), "image", new XmlAttributes() { XmlIgnore = true });
                    lOverrides.Add(typeof(MMM.Readers.CodelineData), new XmlAttributes() { XmlType = new XmlTypeAttribute("CodelineDataBase") });
                    lSerializer = new XmlSerializer(aType, lOverrides);
                    prSerializers[aType] = lSerializer;
                }
                return lSerializer;
            }
        }

        /// <summary>
        /// Fills what a file left out: null strings become "", null arrays and parts are created, and counts are set to the
        /// length of their arrays when missing.
        /// </summary>
        private static void Complete(object aData)
        {
            if (aData == null || aData is string || aData.GetType().IsValueType)
            {
                return;
            }
            Type lType = aData.GetType();
            foreach (FieldInfo lField in lType.GetFields(BindingFlags.Public | BindingFlags.Instance))
            {
                Type lFieldType = lField.FieldType;
                object lValue = lField.GetValue(aData);
                if (lFieldType == typeof(string))
                {
                    if (lValue == null)
                    {
                        lField.SetValue(aData, "");
                    }
                }
                else if (lFieldType.IsArray)
                {
                    Array lArray = (Array)lValue ?? Array.CreateInstance(lFieldType.GetElementType(), 0);
                    lField.SetValue(aData, lArray);
                    for (int i = 0; i < lArray.Length; i++)
                    {
                        if (lArray.GetValue(i) == null && lFieldType.GetElementType().IsClass && lFieldType.GetElementType() != typeof(string))
                        {
                            lArray.SetValue(Activator.CreateInstance(lFieldType.GetElementType()), i);
                        }
                        Complete(lArray.GetValue(i));
                    }
                }
                else if (lFieldType.IsClass && lFieldType.Namespace.StartsWith("MMM.Readers"))
                {
                    if (lValue == null)
                    {
                        lValue = Activator.CreateInstance(lFieldType);
                        lField.SetValue(aData, lValue);
                    }
                    Complete(lValue);
                }
            }

            foreach (KeyValuePair<string, string> lPair in CountedArrays)
            {
                FieldInfo lCount = lType.GetField(lPair.Key);
                if (lCount != null)
                {
                    int lLength = ((Array)lType.GetField(lPair.Value).GetValue(aData)).Length;
                    int lValue = (int)lCount.GetValue(aData);
                    if (lValue == 0)
                    {
                        lCount.SetValue(aData, lLength);
                    }
                }
            }
        }
    }
}
