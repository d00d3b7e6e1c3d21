/*
 * Defines an XmlSerializer object model for an EtherCAT device description document, rooted at
 * EtherCATInfo with a Vendor block and a Descriptions block that holds groups and Device entries.
 * Each Device carries its sync managers, process data lists, mailbox init commands, Dc op modes
 * and a Profile whose Dictionary pairs named DataTypes with indexed Objects. Index-like text is
 * kept as read, and several classes also expose a number converted from it by
 * EthercatProClass.String2UInt_X16 and cached in a boxed field on first read. GetPdoInfo on a
 * Device ties the dictionary together: it finds an Object by that number, resolves the Object's
 * DataType, and asks the Object for default text and names. The Copy methods build new PDO, entry,
 * mailbox and init command objects, copying some members and sharing others by reference.
 */
namespace ELSAREL.LorsaTix.NewFolder1.ethercat
{
    /// <summary>
    /// Acts only as a container: every type below is nested in it, so outside code names them as
    /// EthercatDataSlavesClass.EtherCATInfo and so on, and it declares no members of its own.
    /// </summary>
    public class EthercatDataSlavesClass
    {
        /// <summary>
        /// Root of the document. XmlRoot with an empty namespace makes the serializer expect a
        /// top-level EtherCATInfo element in no namespace, and IsNullable = false means the root is
        /// never written in xsi:nil form. Vendor and Descriptions map to child elements of the same
        /// names, and a child missing from the XML leaves its property null.
        /// </summary>
        [System.Serializable()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
        [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
        public class EtherCATInfo
        {
            private EtherCATInfoVendor vendor;
            private EtherCATInfoDescriptions descriptions;
            private decimal version;

            public EtherCATInfoVendor Vendor
            {
                get { return vendor; }
                set { vendor = value; }
            }

            public EtherCATInfoDescriptions Descriptions
            {
                get { return descriptions; }
                set { descriptions = value; }
            }

            /// <summary>
            /// Read from and written to the Version attribute as an XML decimal, so attribute text
            /// that is not a decimal number makes deserialization fail.
            /// </summary>
            [System.Xml.Serialization.XmlAttribute()]
            public decimal Version
            {
                get { return version; }
                set { version = value; }
            }
        }

        /// <summary>
        /// Vendor block. Id keeps the raw text from the file, while Id_uint exposes a number
        /// converted from it for comparisons in code.
        /// </summary>
        [System.Serializable()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
        public class EtherCATInfoVendor
        {
            private string id;
            private EtherCATInfoVendorName[] name;
            private string imageData16x14;
            /// <summary>
            /// Boxed cache for Id_uint: null means "not converted yet", otherwise it holds a uint.
            /// Keeping it as object lets null mark the empty state without a separate flag, and it
            /// is private with no XML attribute, so the serializer ignores it.
            /// </summary>
            private object idValue;

            /// <summary>
            /// Left out of the XML. The first read converts Id with
            /// EthercatProClass.String2UInt_X16 and stores the result, and every later read returns
            /// the stored number. The Id setter does not clear idValue, so changing Id after the
            /// first read leaves Id_uint at the number converted first.
            /// </summary>
            [System.Xml.Serialization.XmlIgnoreAttribute()]
            public uint Id_uint
            {
                get
                {
                    if (idValue == null)
                    {
                        uint parsed;
                        EthercatProClass.String2UInt_X16(id, out parsed);
                        idValue = parsed;
                    }
                    // The unboxing cast relies on the cache only ever holding a uint; storing any
                    // other boxed type in idValue would make this cast throw.
                    return (uint)idValue;
                }
            }

            public string Id
            {
                get { return id; }
                set { id = value; }
            }

            /// <summary>
            /// XmlElement on an array maps each Name child directly under Vendor, with no wrapping
            /// list element. Several Name elements can appear, and each becomes one array entry in
            /// document order. With none, the array stays null.
            /// </summary>
            [System.Xml.Serialization.XmlElementAttribute("Name")]
            public EtherCATInfoVendorName[] Name
            {
                get { return name; }
                set { name = value; }
            }

            public string ImageData16x14
            {
                get { return imageData16x14; }
                set { imageData16x14 = value; }
            }
        }

        /// <summary>
        /// Holds one Name element: XmlText puts the element's inner text in Value, and XmlAttribute
        /// reads LcId from the attribute of that name. An LcId outside 0 to 65535 fails
        /// deserialization because the field is a ushort.
        /// </summary>
        [System.Serializable()]
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        public class EtherCATInfoVendorName
        {
            private ushort lcId;
            private string value;

            [System.Xml.Serialization.XmlAttributeAttribute()]
            public ushort LcId
            {
                get { return lcId; }
                set { lcId = value; }
            }

            [System.Xml.Serialization.XmlTextAttribute()]
            public string Value
            {
                get { return this.value; }
                set { this.value = value; }
            }
        }

        /// <summary>
        /// Holds the Groups element and the list of Device entries for the document.
        /// </summary>
        [System.Serializable()]
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        public class EtherCATInfoDescriptions
        {
            private EtherCATInfoDescriptionsGroups groups;
            private EtherCATInfoDescriptionsDevice[] devices;

            public EtherCATInfoDescriptionsGroups Groups
            {
                get { return groups; }
                set { groups = value; }
            }

            /// <summary>
            /// XmlArrayItem makes Devices a wrapper element whose Device children become the array
            /// entries, unlike the Vendor Name array, which has no wrapper. IsNullable = false
            /// means an entry is never written as an xsi:nil element.
            /// </summary>
            [System.Xml.Serialization.XmlArrayItemAttribute("Device", IsNullable = false)]
            public EtherCATInfoDescriptionsDevice[] Devices
            {
                get { return devices; }
                set { devices = value; }
            }
        }

        /// <summary>
        /// Wraps the Group element. Group is mapped as a single object rather than an array.
        /// </summary>
        [System.Serializable()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
        public class EtherCATInfoDescriptionsGroups
        {
            private EtherCATInfoDescriptionsGroupsGroup group;

            public EtherCATInfoDescriptionsGroupsGroup Group
            {
                get { return group; }
                set { group = value; }
            }
        }

        /// <summary>
        /// One device group: Type is its identifying text, Name holds repeated Name elements with
        /// no wrapper, and Image16x14 keeps the element text as one string.
        /// </summary>
        [System.Serializable()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
        public class EtherCATInfoDescriptionsGroupsGroup
        {
            private string type;
            private EtherCATInfoDescriptionsGroupsGroupName[] name;
            private string image16x14;

            public string Type
            {
                get { return type; }
                set { type = value; }
            }

            [System.Xml.Serialization.XmlElementAttribute("Name")]
            public EtherCATInfoDescriptionsGroupsGroupName[] Name
            {
                get { return name; }
                set { name = value; }
            }

            public string Image16x14
            {
                get { return image16x14; }
                set { image16x14 = value; }
            }
        }

        /// <summary>
        /// Same shape as the vendor Name: element text in Value, LcId as a ushort attribute.
        /// </summary>
        [System.Serializable()]
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        public class EtherCATInfoDescriptionsGroupsGroupName
        {
            private ushort lcId;
            private string value;

            [System.Xml.Serialization.XmlAttributeAttribute()]
            public ushort LcId
            {
                get { return lcId; }
                set { lcId = value; }
            }

            [System.Xml.Serialization.XmlTextAttribute()]
            public string Value
            {
                get { return this.value; }
                set { this.value = value; }
            }
        }

        /// <summary>
        /// One device entry. The Profile dictionary feeds GetPdoInfo; Sm, RxPdo and TxPdo hold
        /// repeated elements with no wrapper; Mailbox, Dc and Eeprom map the elements of the same
        /// names. Each array stays null when its element is absent from the XML.
        /// </summary>
        [System.Serializable()]
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        public class EtherCATInfoDescriptionsDevice
        {
            private EtherCATInfoDescriptionsDeviceType type;
            private EtherCATInfoDescriptionsDeviceName name;
            private EtherCATInfoDescriptionsDeviceURL url;
            private EtherCATInfoDescriptionsDeviceInfo info;
            private string groupType;
            private EtherCATInfoDescriptionsDeviceProfile profile;
            private string[] fmmu;
            private EtherCATInfoDescriptionsDeviceSM[] sm;
            private EtherCATInfoDescriptionsDeviceRxPdo[] rxPdo;
            /// <summary>
            /// Declared with the RxPdo type, so TxPdo elements are read into
            /// EtherCATInfoDescriptionsDeviceRxPdo objects and get that class's Index_tmp cache and
            /// Copy method. EtherCATInfoDescriptionsDeviceTxPdo is not the type used here.
            /// </summary>
            private EtherCATInfoDescriptionsDeviceRxPdo[] txPdo;
            private EtherCATInfoDescriptionsDeviceMailbox mailbox;
            private EtherCATInfoDescriptionsDeviceDC dc;
            private EtherCATInfoDescriptionsDeviceEeprom eeprom;
            private string image16x14;
            private string physics;

            public EtherCATInfoDescriptionsDeviceType Type
            {
                get { return type; }
                set { type = value; }
            }

            public EtherCATInfoDescriptionsDeviceName Name
            {
                get { return name; }
                set { name = value; }
            }

            public EtherCATInfoDescriptionsDeviceURL URL
            {
                get { return url; }
                set { url = value; }
            }

            public EtherCATInfoDescriptionsDeviceInfo Info
            {
                get { return info; }
                set { info = value; }
            }

            public string GroupType
            {
                get { return groupType; }
                set { groupType = value; }
            }

            public EtherCATInfoDescriptionsDeviceProfile Profile
            {
                get { return profile; }
                set { profile = value; }
            }

            /// <summary>
            /// Each Fmmu element is read as plain text into one string; attributes on those
            /// elements are not kept.
            /// </summary>
            [System.Xml.Serialization.XmlElementAttribute("Fmmu")]
            public string[] Fmmu
            {
                get { return fmmu; }
                set { fmmu = value; }
            }

            [System.Xml.Serialization.XmlElementAttribute("Sm")]
            public EtherCATInfoDescriptionsDeviceSM[] Sm
            {
                get { return sm; }
                set { sm = value; }
            }

            [System.Xml.Serialization.XmlElementAttribute("RxPdo")]
            public EtherCATInfoDescriptionsDeviceRxPdo[] RxPdo
            {
                get { return rxPdo; }
                set { rxPdo = value; }
            }

            [System.Xml.Serialization.XmlElementAttribute("TxPdo")]
            public EtherCATInfoDescriptionsDeviceRxPdo[] TxPdo
            {
                get { return txPdo; }
                set { txPdo = value; }
            }

            public EtherCATInfoDescriptionsDeviceMailbox Mailbox
            {
                get { return mailbox; }
                set { mailbox = value; }
            }

            public EtherCATInfoDescriptionsDeviceDC Dc
            {
                get { return dc; }
                set { dc = value; }
            }

            public EtherCATInfoDescriptionsDeviceEeprom Eeprom
            {
                get { return eeprom; }
                set { eeprom = value; }
            }

            public string Image16x14
            {
                get { return image16x14; }
                set { image16x14 = value; }
            }

            /// <summary>
            /// Read from the Physics attribute of the Device element as a raw string; nothing here
            /// parses it.
            /// </summary>
            [System.Xml.Serialization.XmlAttributeAttribute()]
            public string Physics
            {
                get { return physics; }
                set { physics = value; }
            }

            /// <summary>
            /// Finds the dictionary object whose converted index equals index and reports its name,
            /// data type, default text and bit size for subIndex. Only the first matching object is
            /// handled, and the method returns straight after it. Profile, Profile.Dictionary and
            /// both of its arrays are read with no null checks, so they must be set before the
            /// call.
            /// </summary>
            public void GetPdoInfo(uint index, int subIndex, out string name, out string dataType, out string defaultData, out ushort bitSize)
            {
                // C# requires every out parameter to be assigned on every path; setting all four
                // first covers the early return and the no-match case, which both leave empty
                // strings and a bit size of 0.
                name = "";
                bitSize = 0;
                dataType = "";
                defaultData = "";
                string access;
                // Linear scan in document order. Each object's Index_tmp converts its Index text
                // once and then reads from its cache, so repeated calls don't convert again.
                foreach (EtherCATInfoDescriptionsDeviceProfileDictionaryObject dictObject in Profile.Dictionary.Objects)
                {
                    if (dictObject.Index_tmp == index)
                    {
                        // Resolves the object's Type to a DataType once and stores it in
                        // _DataType, so later calls for the same object skip this scan. The inner
                        // loop has no break, so when several DataTypes share the name the last one
                        // wins. When none matches, _DataType stays null and the scan runs again on
                        // the next call.
                        if (dictObject._DataType == null)
                        {
                            foreach (EtherCATInfoDescriptionsDeviceProfileDictionaryDataType candidate in Profile.Dictionary.DataTypes)
                            {
                                if (dictObject.Type == candidate.Name) dictObject._DataType = candidate;
                            }
                        }
                        // A type name starting with the letters D and T is treated as a structured
                        // type whose members are read from the resolved DataType's SubItem list.
                        // Any other name, or one shorter than two characters, is handled as a
                        // simple type in the else branch. The length test keeps Type[1] in range.
                        if (dictObject.Type.Length > 1 && dictObject.Type[0] == 'D' && dictObject.Type[1] == 'T')
                        {
                            // When a DT name did not resolve, bitSize and dataType stay empty, but
                            // the name and default text are still filled below.
                            if (dictObject._DataType != null)
                            {
                                // A positive subIndex first tests whether the type is array-style.
                                // Zero and negative values go to the else branch, which indexes
                                // SubItem directly.
                                if (subIndex > 0)
                                {
                                    // A structured type with nothing past SubItem[0] has no data
                                    // for a positive subIndex. This return also skips the name and
                                    // default lookups, so every output keeps its initial empty
                                    // value.
                                    if (dictObject._DataType.SubItem.Length <= 1) return;
                                    // The type counts as array-style when SubItem[1]'s Type equals
                                    // the type's own Name followed by the string returned by
                                    // rYhqocU0PMg(47528). In that case every positive subIndex
                                    // gets the same element size and base type, taken from the
                                    // DataType that has that combined name.
                                    if (dictObject._DataType.SubItem[1].Type == dictObject._DataType.Name + JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(47528))
                                    {
                                        access = dictObject._DataType.SubItem[1].GetAccess();
                                        // Looks for the companion DataType with the combined name.
                                        // The first match ends the loop; when none exists, bitSize
                                        // and dataType stay empty while the name and defaults are
                                        // still filled.
                                        foreach (EtherCATInfoDescriptionsDeviceProfileDictionaryDataType arrayType in Profile.Dictionary.DataTypes)
                                        {
                                            if (arrayType.Name == dictObject._DataType.Name + JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(47528))
                                            {
                                                // Element size is the whole array's BitSize divided
                                                // by ArrayInfo.Elements, cast to ushort. For
                                                // example, BitSize 64 with Elements 4 gives 16. The
                                                // division is integer, so 70 over 4 gives 17, and
                                                // Elements of 0 throws DivideByZeroException.
                                                bitSize = (ushort)(arrayType.BitSize / arrayType.ArrayInfo.Elements);
                                                dataType = arrayType.BaseType;
                                                break;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // Non-array structured types index SubItem by position, so
                                        // subIndex 3 reads SubItem[3], whatever SubIdx text that
                                        // entry carries. A subIndex past the end of SubItem throws
                                        // IndexOutOfRangeException.
                                        bitSize = dictObject._DataType.SubItem[subIndex].BitSize;
                                        dataType = dictObject._DataType.SubItem[subIndex].Type;
                                        access = dictObject._DataType.SubItem[subIndex].GetAccess();
                                    }
                                }
                                else
                                {
                                    // Reached for subIndex 0 or below; with 0 it reads the size
                                    // and type from SubItem[0].
                                    bitSize = dictObject._DataType.SubItem[subIndex].BitSize;
                                    dataType = dictObject._DataType.SubItem[subIndex].Type;
                                    access = dictObject._DataType.SubItem[subIndex].GetAccess();
                                }
                            }
                        }
                        else
                        {
                            // Simple types carry their own BitSize and Type on the object, so
                            // subIndex does not affect these two outputs, only the name and
                            // default text below.
                            bitSize = dictObject.BitSize;
                            dataType = dictObject.Type;
                            access = dictObject.GetAccess();
                        }
                        // Runs for every matched object that gets past the early return, whichever
                        // branch set the type fields. Both values come from the object's Info
                        // list, not from the DataType.
                        defaultData = dictObject.GetDefaults(subIndex);
                        name = dictObject.GetName(subIndex);
                        // Stops at the first object with this index, so later objects with the
                        // same index are never read.
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Holds the device Type element: its text goes in Value, and ProductCode, RevisionNo and
        /// UseLrdLwr come from attributes. ProductCode and RevisionNo stay raw strings and are not
        /// converted here.
        /// </summary>
        [System.Serializable()]
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        public class EtherCATInfoDescriptionsDeviceType
        {
            private string productCode;
            private string revisionNo;
            private bool useLrdLwr;
            private string value;

            [System.Xml.Serialization.XmlAttributeAttribute()]
            public string ProductCode
            {
                get { return productCode; }
                set { productCode = value; }
            }

            [System.Xml.Serialization.XmlAttributeAttribute()]
            public string RevisionNo
            {
                get { return revisionNo; }
                set { revisionNo = value; }
            }

            /// <summary>
            /// Read as an XML boolean, so only true, false, 1 or 0 are accepted; any other text
            /// fails deserialization. A missing attribute leaves false.
            /// </summary>
            [System.Xml.Serialization.XmlAttributeAttribute()]
            public bool UseLrdLwr
            {
                get { return useLrdLwr; }
                set { useLrdLwr = value; }
            }

            [System.Xml.Serialization.XmlTextAttribute()]
            public string Value
            {
                get { return this.value; }
                set { this.value = value; }
            }
        }

        /// <summary>
        /// Device name element: inner text in Value, language code in the LcId ushort attribute.
        /// </summary>
        [System.Serializable()]
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        public class EtherCATInfoDescriptionsDeviceName
        {
            private ushort lcId;
            private string value;

            [System.Xml.Serialization.XmlAttributeAttribute()]
            public ushort LcId
            {
                get { return lcId; }
                set { lcId = value; }
            }

            [System.Xml.Serialization.XmlTextAttribute()]
            public string Value
            {
                get { return this.value; }
                set { this.value = value; }
            }
        }

        /// <summary>
        /// Same text-plus-LcId shape as the name, mapped from the URL element.
        /// </summary>
        [System.Serializable()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
        public class EtherCATInfoDescriptionsDeviceURL
        {
            private ushort lcId;
            private string value;

            [System.Xml.Serialization.XmlAttributeAttribute()]
            public ushort LcId
            {
                get { return lcId; }
                set { lcId = value; }
            }

            [System.Xml.Serialization.XmlTextAttribute()]
            public string Value
            {
                get { return this.value; }
                set { this.value = value; }
            }
        }

        /// <summary>
        /// Groups the device's Info children: state machine, mailbox and controller settings, plus
        /// IdentificationReg134 kept as raw element text.
        /// </summary>
        [System.Serializable()]
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        public class EtherCATInfoDescriptionsDeviceInfo
        {
            private EtherCATInfoDescriptionsDeviceInfoStateMachine stateMachine;
            private EtherCATInfoDescriptionsDeviceInfoMailbox mailbox;
            private EtherCATInfoDescriptionsDeviceInfoEtherCATController etherCATController;
            private string identificationReg134;

            public EtherCATInfoDescriptionsDeviceInfoStateMachine StateMachine
            {
                get { return stateMachine; }
                set { stateMachine = value; }
            }

            public EtherCATInfoDescriptionsDeviceInfoMailbox Mailbox
            {
                get { return mailbox; }
                set { mailbox = value; }
            }

            public EtherCATInfoDescriptionsDeviceInfoEtherCATController EtherCATController
            {
                get { return etherCATController; }
                set { etherCATController = value; }
            }

            public string IdentificationReg134
            {
                get { return identificationReg134; }
                set { identificationReg134 = value; }
            }
        }

        /// <summary>
        /// Holds the Timeout and Behavior children of StateMachine; either stays null when its
        /// element is absent.
        /// </summary>
        [System.Serializable()]
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        public class EtherCATInfoDescriptionsDeviceInfoStateMachine
        {
            private EtherCATInfoDescriptionsDeviceInfoStateMachineTimeout timeout;
            private EtherCATInfoDescriptionsDeviceInfoStateMachineBehavior behavior;

            public EtherCATInfoDescriptionsDeviceInfoStateMachineTimeout Timeout
            {
                get { return timeout; }
                set { timeout = value; }
            }

            public EtherCATInfoDescriptionsDeviceInfoStateMachineBehavior Behavior
            {
                get { return behavior; }
                set { behavior = value; }
            }
        }

        /// <summary>
        /// Four timeout values read from element text as ushort, so each must be a whole number
        /// from 0 to 65535 or deserialization fails. A missing element leaves 0.
        /// </summary>
        [System.Serializable()]
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        public class EtherCATInfoDescriptionsDeviceInfoStateMachineTimeout
        {
            private ushort preopTimeout;
            private ushort safeopOpTimeout;
            private ushort backToInitTimeout;
            private ushort backToSafeopTimeout;

            public ushort PreopTimeout
            {
                get { return preopTimeout; }
                set { preopTimeout = value; }
            }

            public ushort SafeopOpTimeout
            {
                get { return safeopOpTimeout; }
                set { safeopOpTimeout = value; }
            }

            public ushort BackToInitTimeout
            {
                get { return backToInitTimeout; }
                set { backToInitTimeout = value; }
            }

            public ushort BackToSafeopTimeout
            {
                get { return backToSafeopTimeout; }
                set { backToSafeopTimeout = value; }
            }
        }

        /// <summary>
        /// Carries only the StartToSafeopNoSync attribute, kept as a raw string rather than parsed
        /// to a bool.
        /// </summary>
        [System.Serializable()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
        public class EtherCATInfoDescriptionsDeviceInfoStateMachineBehavior
        {
            private string startToSafeopNoSync;

            [System.Xml.Serialization.XmlAttributeAttribute()]
            public string StartToSafeopNoSync
            {
                get { return startToSafeopNoSync; }
                set { startToSafeopNoSync = value; }
            }
        }

        /// <summary>
        /// Wraps the mailbox Timeout element of the device Info, separate from the device-level
        /// Mailbox with its CoE settings.
        /// </summary>
        [System.Serializable()]
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        public class EtherCATInfoDescriptionsDeviceInfoMailbox
        {
            private EtherCATInfoDescriptionsDeviceInfoMailboxTimeout timeout;

            public EtherCATInfoDescriptionsDeviceInfoMailboxTimeout Timeout
            {
                get { return timeout; }
                set { timeout = value; }
            }
        }

        /// <summary>
        /// Request and response timeouts as ushort element values; absent elements leave 0.
        /// </summary>
        [System.Serializable()]
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        public class EtherCATInfoDescriptionsDeviceInfoMailboxTimeout
        {
            private ushort requestTimeout;
            private ushort responseTimeout;

            public ushort RequestTimeout
            {
                get { return requestTimeout; }
                set { requestTimeout = value; }
            }

            public ushort ResponseTimeout
            {
                get { return responseTimeout; }
                set { responseTimeout = value; }
            }
        }

        /// <summary>
        /// Controller sizes: DpramSize is a ushort, while SmCount and FmmuCount are bytes, so
        /// counts above 255 fail deserialization.
        /// </summary>
        [System.Serializable()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
        public class EtherCATInfoDescriptionsDeviceInfoEtherCATController
        {
            private ushort dpramSize;
            private byte smCount;
            private byte fmmuCount;

            public ushort DpramSize
            {
                get { return dpramSize; }
                set { dpramSize = value; }
            }

            public byte SmCount
            {
                get { return smCount; }
                set { smCount = value; }
            }

            public byte FmmuCount
            {
                get { return fmmuCount; }
                set { fmmuCount = value; }
            }
        }

        /// <summary>
        /// Profile of the device. Dictionary is the part GetPdoInfo reads, and it must be present
        /// for that method to run.
        /// </summary>
        [System.Serializable()]
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        public class EtherCATInfoDescriptionsDeviceProfile
        {
            private EtherCATInfoDescriptionsDeviceProfileChannelInfo channelInfo;
            private EtherCATInfoDescriptionsDeviceProfileDictionary dictionary;

            public EtherCATInfoDescriptionsDeviceProfileChannelInfo ChannelInfo
            {
                get { return channelInfo; }
                set { channelInfo = value; }
            }

            public EtherCATInfoDescriptionsDeviceProfileDictionary Dictionary
            {
                get { return dictionary; }
                set { dictionary = value; }
            }
        }

        /// <summary>
        /// Only ProfileNo is mapped, as a ushort element value.
        /// </summary>
        [System.Serializable()]
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        public class EtherCATInfoDescriptionsDeviceProfileChannelInfo
        {
            private ushort profileNo;

            public ushort ProfileNo
            {
                get { return profileNo; }
                set { profileNo = value; }
            }
        }

        /// <summary>
        /// Object dictionary: named DataTypes and indexed Objects, each read from a wrapper element
        /// with repeated DataType or Object children.
        /// </summary>
        [System.Serializable()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
        public class EtherCATInfoDescriptionsDeviceProfileDictionary
        {
            private EtherCATInfoDescriptionsDeviceProfileDictionaryDataType[] dataTypes;
            private EtherCATInfoDescriptionsDeviceProfileDictionaryObject[] objects;

            [System.Xml.Serialization.XmlArrayItemAttribute("DataType", IsNullable = false)]
            public EtherCATInfoDescriptionsDeviceProfileDictionaryDataType[] DataTypes
            {
                get { return dataTypes; }
                set { dataTypes = value; }
            }

            [System.Xml.Serialization.XmlArrayItemAttribute("Object", IsNullable = false)]
            public EtherCATInfoDescriptionsDeviceProfileDictionaryObject[] Objects
            {
                get { return objects; }
                set { objects = value; }
            }

            /// <summary>
            /// Linear search by exact, case-sensitive name; returns the first match or null when
            /// none exists. When two entries share a name this returns the first, while the lookup
            /// loop in GetPdoInfo keeps the last. DataTypes must not be null, since foreach over a
            /// null array throws.
            /// </summary>
            public EtherCATInfoDescriptionsDeviceProfileDictionaryDataType GetDataType(string dtName)
            {
                foreach (EtherCATInfoDescriptionsDeviceProfileDictionaryDataType dataType in DataTypes)
                {
                    if (dataType.Name == dtName)
                    {
                        return dataType;
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// A named type. BitSize is its total size in bits, ArrayInfo is read only on GetPdoInfo's
        /// array-style path, and SubItem lists members that GetPdoInfo indexes by array position.
        /// </summary>
        [System.Serializable()]
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        public class EtherCATInfoDescriptionsDeviceProfileDictionaryDataType
        {
            private string name;
            private string baseType;
            private int bitSize;
            /// <summary>
            /// Must be set for a type found as an array companion in GetPdoInfo, because its
            /// Elements count is the divisor there.
            /// </summary>
            private EtherCATInfoDescriptionsDeviceProfileDictionaryDataTypeArrayInfo arrayInfo;
            private EtherCATInfoDescriptionsDeviceProfileDictionaryDataTypeSubItem[] subItem;

            public string Name
            {
                get { return name; }
                set { name = value; }
            }

            public string BaseType
            {
                get { return baseType; }
                set { baseType = value; }
            }

            public int BitSize
            {
                get { return bitSize; }
                set { bitSize = value; }
            }

            public EtherCATInfoDescriptionsDeviceProfileDictionaryDataTypeArrayInfo ArrayInfo
            {
                get { return arrayInfo; }
                set { arrayInfo = value; }
            }

            [System.Xml.Serialization.XmlElementAttribute("SubItem")]
            public EtherCATInfoDescriptionsDeviceProfileDictionaryDataTypeSubItem[] SubItem
            {
                get { return subItem; }
                set { subItem = value; }
            }
        }

        /// <summary>
        /// Array bounds. Elements is the divisor in GetPdoInfo's element-size calculation; both
        /// values are plain ints read from element text.
        /// </summary>
        [System.Serializable()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
        public class EtherCATInfoDescriptionsDeviceProfileDictionaryDataTypeArrayInfo
        {
            private int lBound;
            private int elements;

            public int LBound
            {
                get { return lBound; }
                set { lBound = value; }
            }

            public int Elements
            {
                get { return elements; }
                set { elements = value; }
            }
        }

        /// <summary>
        /// One member of a structured type. BitSize, Type and Flags feed GetPdoInfo, and the two
        /// accessor methods reduce Flags to plain strings.
        /// </summary>
        [System.Serializable()]
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        public class EtherCATInfoDescriptionsDeviceProfileDictionaryDataTypeSubItem
        {
            /// <summary>
            /// Kept as raw text; GetPdoInfo never reads it and picks members by array position
            /// instead.
            /// </summary>
            private string subIdx;
            private bool subIdxSpecified;
            private string name;
            private string type;
            private ushort bitSize;
            private ushort bitOffs;
            private EtherCATInfoDescriptionsDeviceProfileDictionaryDataTypeSubItemFlags flags;

            public string SubIdx
            {
                get { return subIdx; }
                set { subIdx = value; }
            }

            /// <summary>
            /// Companion flag following the XmlSerializer ...Specified convention for SubIdx; it is
            /// ignored as an element of its own.
            /// </summary>
            [System.Xml.Serialization.XmlIgnoreAttribute()]
            public bool SubIdxSpecified
            {
                get { return subIdxSpecified; }
                set { subIdxSpecified = value; }
            }

            public string Name
            {
                get { return name; }
                set { name = value; }
            }

            public string Type
            {
                get { return type; }
                set { type = value; }
            }

            public ushort BitSize
            {
                get { return bitSize; }
                set { bitSize = value; }
            }

            public ushort BitOffs
            {
                get { return bitOffs; }
                set { bitOffs = value; }
            }

            public EtherCATInfoDescriptionsDeviceProfileDictionaryDataTypeSubItemFlags Flags
            {
                get { return flags; }
                set { flags = value; }
            }

            /// <summary>
            /// Returns the text of the Access element, or an empty string when Flags or its Access
            /// element is missing. The result can still be null when Access is present but its
            /// Value is null.
            /// </summary>
            public string GetAccess()
            {
                if (flags != null && flags.Access != null)
                {
                    return flags.Access.Value;
                }
                else return "";
            }

            /// <summary>
            /// Normalizes the PdoMapping flag. The result starts as the string from
            /// rYhqocU0PMg(44528) and is kept when Flags is missing or PdoMapping is null or empty.
            /// Otherwise the flag is upper-cased and accepted only when it equals one of the
            /// strings from rYhqocU0PMg(36778) or rYhqocU0PMg(47538); any other value falls back to
            /// the starting string.
            /// </summary>
            public string GetPdoMapping()
            {
                string mapping = JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(44528);
                if (flags != null && !string.IsNullOrEmpty(flags.PdoMapping))
                {
                    // ToUpper uses the current culture, and the comparisons below work on this
                    // upper-cased text, so the case of the input does not matter.
                    mapping = flags.PdoMapping.ToUpper();
                    if (mapping != JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(36778) && mapping != JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(47538))
                    {
                        mapping = JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(44528);
                    }
                }
                return mapping;
            }
        }

        /// <summary>
        /// Flag set of a type member. Access is a nested element with its own attribute, while
        /// Category and PdoMapping are raw strings.
        /// </summary>
        [System.Serializable()]
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        public class EtherCATInfoDescriptionsDeviceProfileDictionaryDataTypeSubItemFlags
        {
            private EtherCATInfoDescriptionsDeviceProfileDictionaryDataTypeSubItemFlagsAccess access;
            private string category;
            private string pdoMapping;

            public EtherCATInfoDescriptionsDeviceProfileDictionaryDataTypeSubItemFlagsAccess Access
            {
                get { return access; }
                set { access = value; }
            }

            public string Category
            {
                get { return category; }
                set { category = value; }
            }

            public string PdoMapping
            {
                get { return pdoMapping; }
                set { pdoMapping = value; }
            }
        }

        /// <summary>
        /// Access text in Value, with WriteRestrictions read as a raw attribute string.
        /// </summary>
        [System.Serializable()]
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        public class EtherCATInfoDescriptionsDeviceProfileDictionaryDataTypeSubItemFlagsAccess
        {
            private string writeRestrictions;
            private string value;

            [System.Xml.Serialization.XmlAttributeAttribute()]
            public string WriteRestrictions
            {
                get { return writeRestrictions; }
                set { writeRestrictions = value; }
            }

            [System.Xml.Serialization.XmlTextAttribute()]
            public string Value
            {
                get { return this.value; }
                set { this.value = value; }
            }
        }

        /// <summary>
        /// One dictionary object. Index holds the raw index text, Index_tmp the converted number
        /// GetPdoInfo matches on, and Info holds per-subindex names and defaults. Type either names
        /// a DT structure resolved into _DataType or describes a simple type directly.
        /// </summary>
        [System.Serializable()]
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        public class EtherCATInfoDescriptionsDeviceProfileDictionaryObject
        {
            private string index;
            private string name;
            private string type;
            private ushort bitSize;
            private EtherCATInfoDescriptionsDeviceProfileDictionaryObjectInfo info;
            private EtherCATInfoDescriptionsDeviceProfileDictionaryObjectFlags flags;
            /// <summary>
            /// Public field that GetPdoInfo fills with the DataType whose Name equals Type.
            /// XmlIgnore keeps it out of the XML, so writing the document back is not affected by
            /// the lookup.
            /// </summary>
            [System.Xml.Serialization.XmlIgnoreAttribute()]
            public EtherCATInfoDescriptionsDeviceProfileDictionaryDataType _DataType;
            /// <summary>
            /// Boxed cache for Index_tmp; null means the Index text has not been converted yet.
            /// </summary>
            private object indexValue;

            /// <summary>
            /// The first read converts Index with EthercatProClass.String2UInt_X16; later reads
            /// return the cached number. The Index setter does not clear indexValue, so changing
            /// Index after a read leaves Index_tmp at the old number.
            /// </summary>
            [System.Xml.Serialization.XmlIgnoreAttribute()]
            public uint Index_tmp
            {
                get
                {
                    if (indexValue == null)
                    {
                        uint parsed;
                        EthercatProClass.String2UInt_X16(index, out parsed);
                        indexValue = parsed;
                    }
                    return (uint)indexValue;
                }
            }

            /// <summary>
            /// Builds index text from the converted number rather than returning Index verbatim:
            /// the string from rYhqocU0PMg(47544) followed by Index_tmp formatted with the format
            /// string from rYhqocU0PMg(23188). Two Index spellings that convert to the same number
            /// therefore give the same result.
            /// </summary>
            public string GetIndex()
            {
                string result = JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(47544);
                result += Index_tmp.ToString(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(23188));
                return result;
            }

            public string Index
            {
                get { return index; }
                set { index = value; }
            }

            public string Name
            {
                get { return name; }
                set { name = value; }
            }

            public string Type
            {
                get { return type; }
                set { type = value; }
            }

            public ushort BitSize
            {
                get { return bitSize; }
                set { bitSize = value; }
            }

            public EtherCATInfoDescriptionsDeviceProfileDictionaryObjectInfo Info
            {
                get { return info; }
                set { info = value; }
            }

            public EtherCATInfoDescriptionsDeviceProfileDictionaryObjectFlags Flags
            {
                get { return flags; }
                set { flags = value; }
            }

            /// <summary>
            /// Returns the Access flag text, or an empty string when Flags is missing or Access is
            /// null or empty, so callers never get null.
            /// </summary>
            public string GetAccess()
            {
                string access = "";
                if (flags != null)
                {
                    if (flags.Access != null && flags.Access != "")
                    {
                        access = flags.Access;
                    }
                }
                return access;
            }

            /// <summary>
            /// Returns default text for subindex ind. For 0, the object's own DefaultData wins,
            /// with SubItem[0]'s default as the fallback. For other values, SubItem[ind]'s default
            /// is used, looked up by array position. Anything missing on the way gives an empty
            /// string, but a subitem whose Info exists with no DefaultData returns null.
            /// </summary>
            public string GetDefaults(int ind)
            {
                string result = "";
                if (info != null)
                {
                    // For 0, the object's own DefaultData is tried before SubItem[0], so an object
                    // with both returns its own value.
                    if (ind == 0)
                    {
                        if (info.DefaultData != null)
                        {
                            return info.DefaultData;
                        }
                        else if (info.SubItem != null && info.SubItem.Length > 0)
                        {
                            if (info.SubItem[0].Info != null)
                            {
                                return info.SubItem[0].Info.DefaultData;
                            }
                        }
                    }
                    else
                    {
                        // The length test guards the index, so ind 2 needs at least three SubItem
                        // entries; with fewer, the method returns an empty string.
                        if (info.SubItem != null && info.SubItem.Length > ind)
                        {
                            if (info.SubItem[ind].Info != null)
                            {
                                return info.SubItem[ind].Info.DefaultData;
                            }
                        }
                    }
                }
                return result;
            }

            /// <summary>
            /// Subindex 0 returns the object's own Name, even when that is null. Other subindices
            /// read the name of SubItem[ind] by array position and fall back to an empty string.
            /// </summary>
            public string GetName(int ind)
            {
                if (ind == 0) return name;
                else
                {
                    if (info != null)
                    {
                        if (info.SubItem != null && info.SubItem.Length > ind)
                        {
                            // A name is returned only when the subitem also has an Info element,
                            // so a SubItem with a Name but no Info yields an empty string.
                            if (info.SubItem[ind].Info != null)
                            {
                                return info.SubItem[ind].Name;
                            }
                        }
                    }
                    return "";
                }
            }
        }

        /// <summary>
        /// Object Info: DefaultData for the object as a whole, and SubItem entries for each
        /// subindex.
        /// </summary>
        [System.Serializable()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
        public class EtherCATInfoDescriptionsDeviceProfileDictionaryObjectInfo
        {
            /// <summary>
            /// Repeated SubItem elements with no wrapper. GetDefaults and GetName index this array
            /// by subindex, so the entry at position 3 answers subindex 3.
            /// </summary>
            private EtherCATInfoDescriptionsDeviceProfileDictionaryObjectInfoSubItem[] subItem;
            private string defaultData;

            [System.Xml.Serialization.XmlElementAttribute("SubItem")]
            public EtherCATInfoDescriptionsDeviceProfileDictionaryObjectInfoSubItem[] SubItem
            {
                get { return subItem; }
                set { subItem = value; }
            }

            public string DefaultData
            {
                get { return defaultData; }
                set { defaultData = value; }
            }
        }

        /// <summary>
        /// Per-subindex name plus an Info element that holds its default data.
        /// </summary>
        [System.Serializable()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
        public class EtherCATInfoDescriptionsDeviceProfileDictionaryObjectInfoSubItem
        {
            private string name;
            private EtherCATInfoDescriptionsDeviceProfileDictionaryObjectInfoSubItemInfo info;

            public string Name
            {
                get { return name; }
                set { name = value; }
            }

            public EtherCATInfoDescriptionsDeviceProfileDictionaryObjectInfoSubItemInfo Info
            {
                get { return info; }
                set { info = value; }
            }
        }

        /// <summary>
        /// Holds only DefaultData, kept as raw element text.
        /// </summary>
        [System.Serializable()]
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        public class EtherCATInfoDescriptionsDeviceProfileDictionaryObjectInfoSubItemInfo
        {
            private string defaultData;

            public string DefaultData
            {
                get { return defaultData; }
                set { defaultData = value; }
            }
        }

        /// <summary>
        /// Object-level flags kept as plain strings. Unlike the type member flags, Access here is
        /// raw text with no attribute, which is why GetAccess on an object reads it directly.
        /// </summary>
        [System.Serializable()]
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        public class EtherCATInfoDescriptionsDeviceProfileDictionaryObjectFlags
        {
            private string access;
            private string pdoMapping;
            private string category;

            public string Access
            {
                get { return access; }
                set { access = value; }
            }

            public string PdoMapping
            {
                get { return pdoMapping; }
                set { pdoMapping = value; }
            }

            public string Category
            {
                get { return category; }
                set { category = value; }
            }
        }

        /// <summary>
        /// Sync manager entry. Sizes, start address and control byte stay raw attribute strings,
        /// Enable is a byte attribute, and the element text goes to Value.
        /// </summary>
        [System.Serializable()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
        public class EtherCATInfoDescriptionsDeviceSM
        {
            private string minSize;
            private string maxSize;
            private string defaultSize;
            private string startAddress;
            private string controlByte;
            private byte enable;
            private string value;

            [System.Xml.Serialization.XmlAttributeAttribute()]
            public string MinSize
            {
                get { return minSize; }
                set { minSize = value; }
            }

            [System.Xml.Serialization.XmlAttributeAttribute()]
            public string MaxSize
            {
                get { return maxSize; }
                set { maxSize = value; }
            }

            [System.Xml.Serialization.XmlAttributeAttribute()]
            public string DefaultSize
            {
                get { return defaultSize; }
                set { defaultSize = value; }
            }

            [System.Xml.Serialization.XmlAttributeAttribute()]
            public string StartAddress
            {
                get { return startAddress; }
                set { startAddress = value; }
            }

            [System.Xml.Serialization.XmlAttributeAttribute()]
            public string ControlByte
            {
                get { return controlByte; }
                set { controlByte = value; }
            }

            [System.Xml.Serialization.XmlAttributeAttribute()]
            public byte Enable
            {
                get { return enable; }
                set { enable = value; }
            }

            [System.Xml.Serialization.XmlTextAttribute()]
            public string Value
            {
                get { return this.value; }
                set { this.value = value; }
            }
        }

        /// <summary>
        /// One process data object. Index, Name, Entry, Exclude and the Sm attribute come from XML,
        /// and Index_tmp adds a cached number. Device.RxPdo and Device.TxPdo both use this class.
        /// </summary>
        [System.Serializable()]
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        public class EtherCATInfoDescriptionsDeviceRxPdo
        {
            private string index;
            /// <summary>
            /// Public field not marked XmlIgnore, so XmlSerializer reads and writes it as an
            /// IndexEntry child element. Copy passes the same object to the copy.
            /// </summary>
            public EtherCATInfoDescriptionsDeviceRxPdoEntry IndexEntry;
            private string name;
            /// <summary>
            /// Repeated Entry elements with no wrapper. Copy iterates this list without a null
            /// check, so it must be non-null before Copy is called.
            /// </summary>
            private System.Collections.Generic.List<EtherCATInfoDescriptionsDeviceRxPdoEntry> entry;
            private string fixedValue;
            private byte sm;
            private bool smSpecified;
            /// <summary>
            /// Repeated Exclude elements, each kept as text. Copy shares this list object with the
            /// copy rather than cloning it.
            /// </summary>
            private System.Collections.Generic.List<string> exclude;
            /// <summary>
            /// Boxed cache for Index_tmp; null until the first read.
            /// </summary>
            private object indexValue;

            [System.Xml.Serialization.XmlElementAttribute("Exclude")]
            public System.Collections.Generic.List<string> Exclude
            {
                get { return exclude; }
                set { exclude = value; }
            }

            /// <summary>
            /// Converts Index on first read and then returns the cached number. The Index setter
            /// does not clear indexValue, so a later change to Index is not reflected here.
            /// </summary>
            [System.Xml.Serialization.XmlIgnoreAttribute()]
            public uint Index_tmp
            {
                get
                {
                    if (indexValue == null)
                    {
                        uint parsed;
                        EthercatProClass.String2UInt_X16(index, out parsed);
                        indexValue = parsed;
                    }
                    return (uint)indexValue;
                }
            }

            public string Index
            {
                get { return index; }
                set { index = value; }
            }

            public string Name
            {
                get { return name; }
                set { name = value; }
            }

            [System.Xml.Serialization.XmlElementAttribute("Entry")]
            public System.Collections.Generic.List<EtherCATInfoDescriptionsDeviceRxPdoEntry> Entry
            {
                get { return entry; }
                set { entry = value; }
            }

            /// <summary>
            /// Maps the Fixed attribute into fixedValue as raw text; Copy does not carry it over.
            /// </summary>
            [System.Xml.Serialization.XmlAttributeAttribute()]
            public string Fixed
            {
                get { return fixedValue; }
                set { fixedValue = value; }
            }

            [System.Xml.Serialization.XmlAttributeAttribute()]
            public byte Sm
            {
                get { return sm; }
                set { sm = value; }
            }

            /// <summary>
            /// XmlSerializer companion for Sm: when false, the Sm attribute is not written; it is
            /// set when the attribute is read. Copy does not set it, so a copy has it false.
            /// </summary>
            [System.Xml.Serialization.XmlIgnoreAttribute()]
            public bool SmSpecified
            {
                get { return smSpecified; }
                set { smSpecified = value; }
            }

            /// <summary>
            /// Makes a new PDO with its own Entry list holding new entry copies. Sm, Name and Index
            /// are copied. Exclude and IndexEntry are the same objects as in the source, and Fixed
            /// and SmSpecified are left at defaults. The copy's index cache starts empty, so it
            /// converts Index again on first read.
            /// </summary>
            public EtherCATInfoDescriptionsDeviceRxPdo Copy()
            {
                EtherCATInfoDescriptionsDeviceRxPdo copy = new EtherCATInfoDescriptionsDeviceRxPdo();
                copy.sm = sm;
                copy.name = name;
                copy.index = index;
                copy.exclude = exclude;
                copy.IndexEntry = IndexEntry;
                copy.entry = new System.Collections.Generic.List<EtherCATInfoDescriptionsDeviceRxPdoEntry>();
                foreach (EtherCATInfoDescriptionsDeviceRxPdoEntry item in entry)
                {
                    copy.entry.Add(item.Copy());
                }
                return copy;
            }
        }

        /// <summary>
        /// One entry of a PDO. Index and SubIndex are raw text with cached numbers, BitLen is a
        /// ushort, and IOMap and IOMap_tmp carry mapping data alongside the XML fields.
        /// </summary>
        [System.Serializable()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
        public class EtherCATInfoDescriptionsDeviceRxPdoEntry
        {
            private string index;
            private string subIndex;
            private ushort bitLen;
            private string name;
            private string comment;
            private string dataType;
            /// <summary>
            /// Boxed cache for SubIndex_tmp, holding a byte once filled.
            /// </summary>
            private object subIndexValue;
            /// <summary>
            /// Public string field, not ignored, so XmlSerializer treats it as an IOMap child
            /// element.
            /// </summary>
            public string IOMap;
            /// <summary>
            /// XmlIgnore keeps this object out of the XML; Copy does not carry it over.
            /// </summary>
            [System.Xml.Serialization.XmlIgnoreAttribute()]
            public IOMapClass IOMap_tmp;
            private object indexValue;

            /// <summary>
            /// Setting Index clears indexValue, so the next Index_tmp read converts the new text.
            /// </summary>
            public string Index
            {
                get { return index; }
                set { index = value; indexValue = null; }
            }

            /// <summary>
            /// Unlike Index, this setter leaves subIndexValue untouched, so after a SubIndex_tmp
            /// read, writing SubIndex directly does not change what SubIndex_tmp returns.
            /// </summary>
            public string SubIndex
            {
                get { return subIndex; }
                set { subIndex = value; }
            }

            /// <summary>
            /// Parsed from the SubIndex text on first read and then cached until the next write
            /// through this property.
            /// </summary>
            [System.Xml.Serialization.XmlIgnoreAttribute()]
            public byte SubIndex_tmp
            {
                // The converted uint is cast to byte, which in an unchecked context keeps only the
                // low 8 bits: a converted value of 261 is cached and returned as 5.
                get
                {
                    if (subIndexValue == null)
                    {
                        uint parsed;
                        EthercatProClass.String2UInt_X16(subIndex, out parsed);
                        subIndexValue = (byte)parsed;
                    }
                    return (byte)subIndexValue;
                }
                // Writes the decimal text of the byte, so SubIndex reads back as "5" rather than a
                // hex form. The cached subIndexValue is set to the new byte, so SubIndex_tmp
                // returns the value just written.
                set { subIndex = value.ToString(); subIndexValue = value; }
            }

            public ushort BitLen
            {
                get { return bitLen; }
                set { bitLen = value; }
            }

            public string Name
            {
                get { return name; }
                set { name = value; }
            }

            public string Comment
            {
                get { return comment; }
                set { comment = value; }
            }

            public string DataType
            {
                get { return dataType; }
                set { dataType = value; }
            }

            /// <summary>
            /// Same lazy conversion as the other Index_tmp members; the Index setter resets the
            /// cache here.
            /// </summary>
            [System.Xml.Serialization.XmlIgnoreAttribute()]
            public uint Index_tmp
            {
                get
                {
                    if (indexValue == null)
                    {
                        uint parsed;
                        EthercatProClass.String2UInt_X16(index, out parsed);
                        indexValue = parsed;
                    }
                    return (uint)indexValue;
                }
            }

            /// <summary>
            /// Copies BitLen, Index, DataType, Name and the SubIndex text. Comment, IOMap and
            /// IOMap_tmp are left null, and both caches start empty, so the copy converts its own
            /// text on first read.
            /// </summary>
            public EtherCATInfoDescriptionsDeviceRxPdoEntry Copy()
            {
                EtherCATInfoDescriptionsDeviceRxPdoEntry copy = new EtherCATInfoDescriptionsDeviceRxPdoEntry();
                copy.bitLen = bitLen;
                copy.index = index;
                copy.dataType = dataType;
                copy.name = name;
                copy.subIndex = subIndex;
                return copy;
            }
        }

        /// <summary>
        /// Mirrors the RxPdo class but with TxPdoEntry items, no Index_tmp and no IndexEntry.
        /// Device.TxPdo does not use this class.
        /// </summary>
        [System.Serializable()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
        public class EtherCATInfoDescriptionsDeviceTxPdo
        {
            private string index;
            private string name;
            private System.Collections.Generic.List<EtherCATInfoDescriptionsDeviceTxPdoEntry> entry;
            private string fixedValue;
            private byte sm;
            private bool smSpecified;
            private System.Collections.Generic.List<string> exclude;

            [System.Xml.Serialization.XmlElementAttribute("Exclude")]
            public System.Collections.Generic.List<string> Exclude
            {
                get { return exclude; }
                set { exclude = value; }
            }

            public string Index
            {
                get { return index; }
                set { index = value; }
            }

            public string Name
            {
                get { return name; }
                set { name = value; }
            }

            [System.Xml.Serialization.XmlElementAttribute("Entry")]
            public System.Collections.Generic.List<EtherCATInfoDescriptionsDeviceTxPdoEntry> Entry
            {
                get { return entry; }
                set { entry = value; }
            }

            [System.Xml.Serialization.XmlAttributeAttribute()]
            public string Fixed
            {
                get { return fixedValue; }
                set { fixedValue = value; }
            }

            [System.Xml.Serialization.XmlAttributeAttribute()]
            public byte Sm
            {
                get { return sm; }
                set { sm = value; }
            }

            [System.Xml.Serialization.XmlIgnoreAttribute()]
            public bool SmSpecified
            {
                get { return smSpecified; }
                set { smSpecified = value; }
            }

            /// <summary>
            /// Builds a new Entry list of entry copies; Exclude is shared by reference, and Fixed
            /// and SmSpecified are left at defaults. Entry must be non-null.
            /// </summary>
            public EtherCATInfoDescriptionsDeviceTxPdo Copy()
            {
                EtherCATInfoDescriptionsDeviceTxPdo copy = new EtherCATInfoDescriptionsDeviceTxPdo();
                copy.sm = sm;
                copy.index = index;
                copy.exclude = exclude;
                copy.name = name;
                copy.entry = new System.Collections.Generic.List<EtherCATInfoDescriptionsDeviceTxPdoEntry>();
                foreach (EtherCATInfoDescriptionsDeviceTxPdoEntry item in entry)
                {
                    copy.entry.Add(item.Copy());
                }
                return copy;
            }
        }

        /// <summary>
        /// Unlike RxPdoEntry, SubIndex and BitLen are bytes read directly by the serializer, so XML
        /// values outside 0 to 255 fail deserialization.
        /// </summary>
        [System.Serializable()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
        public class EtherCATInfoDescriptionsDeviceTxPdoEntry
        {
            private string index;
            private byte subIndex;
            private byte bitLen;
            private string name;
            private string comment;
            private string dataType;

            public string Index
            {
                get { return index; }
                set { index = value; }
            }

            public byte SubIndex
            {
                get { return subIndex; }
                set { subIndex = value; }
            }

            public byte BitLen
            {
                get { return bitLen; }
                set { bitLen = value; }
            }

            public string Name
            {
                get { return name; }
                set { name = value; }
            }

            public string Comment
            {
                get { return comment; }
                set { comment = value; }
            }

            public string DataType
            {
                get { return dataType; }
                set { dataType = value; }
            }

            /// <summary>
            /// Copies every field except Comment, which stays null in the copy.
            /// </summary>
            public EtherCATInfoDescriptionsDeviceTxPdoEntry Copy()
            {
                EtherCATInfoDescriptionsDeviceTxPdoEntry copy = new EtherCATInfoDescriptionsDeviceTxPdoEntry();
                copy.bitLen = bitLen;
                copy.index = index;
                copy.dataType = dataType;
                copy.name = name;
                copy.subIndex = subIndex;
                return copy;
            }
        }

        /// <summary>
        /// Device-level mailbox settings: a CoE block and the DataLinkLayer attribute, read as an
        /// XML boolean.
        /// </summary>
        [System.Serializable()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
        public class EtherCATInfoDescriptionsDeviceMailbox
        {
            private EtherCATInfoDescriptionsDeviceMailboxCoE coE;
            private bool dataLinkLayer;

            public EtherCATInfoDescriptionsDeviceMailboxCoE CoE
            {
                get { return coE; }
                set { coE = value; }
            }

            [System.Xml.Serialization.XmlAttributeAttribute()]
            public bool DataLinkLayer
            {
                get { return dataLinkLayer; }
                set { dataLinkLayer = value; }
            }

            /// <summary>
            /// Copies only the CoE init command list, with each command copied through its own
            /// Copy. DataLinkLayer and the CoE attribute strings are left at defaults in the copy.
            /// </summary>
            public EtherCATInfoDescriptionsDeviceMailbox Copy()
            {
                EtherCATInfoDescriptionsDeviceMailbox copy = new EtherCATInfoDescriptionsDeviceMailbox();
                // With no CoE in the source, the copy's CoE stays null; with a CoE but no InitCmd
                // list, the copy gets an empty CoE whose InitCmd is null.
                if (coE != null)
                {
                    copy.coE = new EtherCATInfoDescriptionsDeviceMailboxCoE();
                    if (coE.InitCmd != null)
                    {
                        copy.coE.InitCmd = new System.Collections.Generic.List<EtherCATInfoDescriptionsDeviceMailboxCoEInitCmd>();
                        foreach (EtherCATInfoDescriptionsDeviceMailboxCoEInitCmd initCmd in coE.InitCmd)
                        {
                            copy.coE.InitCmd.Add(initCmd.Copy());
                        }
                    }
                }
                return copy;
            }
        }

        /// <summary>
        /// CoE settings: an ordered list of InitCmd elements plus feature attributes kept as raw
        /// strings, not converted to booleans.
        /// </summary>
        [System.Serializable()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
        public class EtherCATInfoDescriptionsDeviceMailboxCoE
        {
            private System.Collections.Generic.List<EtherCATInfoDescriptionsDeviceMailboxCoEInitCmd> initCmd;
            private string sdoInfo;
            private string pdoUpload;
            private string pdoAssign;
            private string pdoConfig;
            private string segmentedSdo;
            private string completeAccess;

            [System.Xml.Serialization.XmlElementAttribute("InitCmd")]
            public System.Collections.Generic.List<EtherCATInfoDescriptionsDeviceMailboxCoEInitCmd> InitCmd
            {
                get { return initCmd; }
                set { initCmd = value; }
            }

            [System.Xml.Serialization.XmlAttributeAttribute()]
            public string SdoInfo
            {
                get { return sdoInfo; }
                set { sdoInfo = value; }
            }

            [System.Xml.Serialization.XmlAttributeAttribute()]
            public string PdoUpload
            {
                get { return pdoUpload; }
                set { pdoUpload = value; }
            }

            [System.Xml.Serialization.XmlAttributeAttribute()]
            public string PdoAssign
            {
                get { return pdoAssign; }
                set { pdoAssign = value; }
            }

            [System.Xml.Serialization.XmlAttributeAttribute()]
            public string PdoConfig
            {
                get { return pdoConfig; }
                set { pdoConfig = value; }
            }

            [System.Xml.Serialization.XmlAttributeAttribute()]
            public string SegmentedSdo
            {
                get { return segmentedSdo; }
                set { segmentedSdo = value; }
            }

            [System.Xml.Serialization.XmlAttributeAttribute()]
            public string CompleteAccess
            {
                get { return completeAccess; }
                set { completeAccess = value; }
            }
        }

        /// <summary>
        /// One CoE startup command. Transition, Index, SubIndex, Data and Comment map to XML, and
        /// the public fields below also serialize as elements, since none is marked XmlIgnore.
        /// </summary>
        [System.Serializable()]
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        public class EtherCATInfoDescriptionsDeviceMailboxCoEInitCmd
        {
            private string transition;
            private string index;
            private byte subIndex;
            private string data;
            private string comment;
            /// <summary>
            /// Public fields are serialized by XmlSerializer like properties, so each appears as a
            /// child element of the same name when written.
            /// </summary>
            public string name;
            public byte bitSize;
            public string dataType;
            public byte errExit;
            public byte errJump;
            public int nextLine;
            /// <summary>
            /// Boxed cache behind Index_tmp; the Index setter resets it to null.
            /// </summary>
            private object indexValue;

            public string Transition
            {
                get { return transition; }
                set { transition = value; }
            }

            /// <summary>
            /// Parsed from Index on first read and cached until Index is set again.
            /// </summary>
            [System.Xml.Serialization.XmlIgnoreAttribute()]
            public uint Index_tmp
            {
                get
                {
                    if (indexValue == null)
                    {
                        uint parsed;
                        EthercatProClass.String2UInt_X16(index, out parsed);
                        indexValue = parsed;
                    }
                    return (uint)indexValue;
                }
            }

            public string Index
            {
                get { return index; }
                set { index = value; indexValue = null; }
            }

            public byte SubIndex
            {
                get { return subIndex; }
                set { subIndex = value; }
            }

            public string Data
            {
                get { return data; }
                set { data = value; }
            }

            /// <summary>
            /// Reads Data as hexadecimal text: "1A" gives 26. Any failure returns 0, including
            /// null, empty text, a value above uint.MaxValue, or text with a 0x prefix, since
            /// HexNumber does not accept a prefix.
            /// </summary>
            public uint GetData()
            {
                uint result = 0;
                try
                {
                    result = uint.Parse(data, System.Globalization.NumberStyles.HexNumber);
                }
                catch
                {
                }
                return result;
            }

            public string Comment
            {
                get { return comment; }
                set { comment = value; }
            }

            /// <summary>
            /// Copies every field, including the public ones. Only Index is rebuilt rather than
            /// copied, and the copy's index cache starts empty.
            /// </summary>
            public EtherCATInfoDescriptionsDeviceMailboxCoEInitCmd Copy()
            {
                EtherCATInfoDescriptionsDeviceMailboxCoEInitCmd copy = new EtherCATInfoDescriptionsDeviceMailboxCoEInitCmd();
                copy.transition = transition;
                // The copy's Index is rebuilt from the converted number with the same prefix and
                // format strings as GetIndex on a dictionary object, so every copy of one command
                // gets the same spelling even when the source Index was written differently.
                copy.index = JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(47544) + Index_tmp.ToString(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(23188));
                copy.subIndex = subIndex;
                copy.data = data;
                copy.comment = comment;
                copy.name = name;
                copy.bitSize = bitSize;
                copy.dataType = dataType;
                copy.errExit = errExit;
                copy.errJump = errJump;
                copy.nextLine = nextLine;
                return copy;
            }
        }

        /// <summary>
        /// Holds repeated OpMode elements with no wrapper and the Unknown64Bit attribute, read as
        /// an XML boolean.
        /// </summary>
        [System.Serializable()]
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        public class EtherCATInfoDescriptionsDeviceDC
        {
            private EtherCATInfoDescriptionsDeviceDCOpMode[] opMode;
            private bool unknown64Bit;

            [System.Xml.Serialization.XmlElementAttribute("OpMode")]
            public EtherCATInfoDescriptionsDeviceDCOpMode[] OpMode
            {
                get { return opMode; }
                set { opMode = value; }
            }

            [System.Xml.Serialization.XmlAttributeAttribute()]
            public bool Unknown64Bit
            {
                get { return unknown64Bit; }
                set { unknown64Bit = value; }
            }
        }

        /// <summary>
        /// One op mode: Name, Desc and AssignActivate stay raw strings, with separate objects for
        /// its two cycle time settings.
        /// </summary>
        [System.Serializable()]
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        public class EtherCATInfoDescriptionsDeviceDCOpMode
        {
            private string name;
            private string desc;
            private string assignActivate;
            private EtherCATInfoDescriptionsDeviceDCOpModeCycleTimeSync0 cycleTimeSync0;
            private EtherCATInfoDescriptionsDeviceDCOpModeCycleTimeSync1 cycleTimeSync1;

            public string Name
            {
                get { return name; }
                set { name = value; }
            }

            public string Desc
            {
                get { return desc; }
                set { desc = value; }
            }

            public string AssignActivate
            {
                get { return assignActivate; }
                set { assignActivate = value; }
            }

            public EtherCATInfoDescriptionsDeviceDCOpModeCycleTimeSync0 CycleTimeSync0
            {
                get { return cycleTimeSync0; }
                set { cycleTimeSync0 = value; }
            }

            public EtherCATInfoDescriptionsDeviceDCOpModeCycleTimeSync1 CycleTimeSync1
            {
                get { return cycleTimeSync1; }
                set { cycleTimeSync1 = value; }
            }
        }

        /// <summary>
        /// Cycle time setting with a Factor attribute and element text, both bytes, so values above
        /// 255 fail deserialization.
        /// </summary>
        [System.Serializable()]
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        public class EtherCATInfoDescriptionsDeviceDCOpModeCycleTimeSync0
        {
            private byte factor;
            private byte value;

            [System.Xml.Serialization.XmlAttributeAttribute()]
            public byte Factor
            {
                get { return factor; }
                set { factor = value; }
            }

            [System.Xml.Serialization.XmlTextAttribute()]
            public byte Value
            {
                get { return this.value; }
                set { this.value = value; }
            }
        }

        /// <summary>
        /// Same shape as CycleTimeSync0, mapped from the CycleTimeSync1 element.
        /// </summary>
        [System.Serializable()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
        public class EtherCATInfoDescriptionsDeviceDCOpModeCycleTimeSync1
        {
            private byte factor;
            private byte value;

            [System.Xml.Serialization.XmlAttributeAttribute()]
            public byte Factor
            {
                get { return factor; }
                set { factor = value; }
            }

            [System.Xml.Serialization.XmlTextAttribute()]
            public byte Value
            {
                get { return this.value; }
                set { this.value = value; }
            }
        }

        /// <summary>
        /// EEPROM settings: ByteSize read as an int, and ConfigData kept as raw element text with
        /// nothing here decoding it.
        /// </summary>
        [System.Serializable()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
        public class EtherCATInfoDescriptionsDeviceEeprom
        {
            private int byteSize;
            private string configData;

            public int ByteSize
            {
                get { return byteSize; }
                set { byteSize = value; }
            }

            public string ConfigData
            {
                get { return configData; }
                set { configData = value; }
            }
        }
    }
}
