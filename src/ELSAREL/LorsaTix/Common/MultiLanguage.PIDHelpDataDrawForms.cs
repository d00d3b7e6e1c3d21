/*
 * Supplies localized user-interface text for several forms, with one struct per form and one
 * string property per label or message. Each getter works the same way: on first access it asks
 * LangReader.ReadLangStrValue for a section name and a key, stores the result in a private field,
 * and returns that cached value afterwards. No lookup happens until a property is read. Because
 * these are structs, the cache lives in each instance, so a copy made before first access fills
 * its own cache separately and repeats the lookup.
 */
using System;

namespace ELSAREL.LorsaTix.Common
{
    public static partial class MultiLanguage
    {
        public partial struct LangPLSRConfigFormStruct
        {
            /// <summary>
            /// All properties of this struct read from the "PLSR" section and use the property name
            /// as the key. The null test is the only cache check, so a lookup that yields null is
            /// repeated on every access.
            /// </summary>
            public string PLSRS { get { if (pLSRS == null) pLSRS = LangReader.ReadLangStrValue(@"PLSR", @"PLSRS"); return pLSRS; } }

            public string PLSRC { get { if (pLSRC == null) pLSRC = LangReader.ReadLangStrValue(@"PLSR", @"PLSRC"); return pLSRC; } }

            public string DPLSRC { get { if (dPLSRC == null) dPLSRC = LangReader.ReadLangStrValue(@"PLSR", @"DPLSRC"); return dPLSRC; } }

            public string ZRN { get { if (zRN == null) zRN = LangReader.ReadLangStrValue(@"PLSR", @"ZRN"); return zRN; } }

            public string DRVI { get { if (dRVI == null) dRVI = LangReader.ReadLangStrValue(@"PLSR", @"DRVI"); return dRVI; } }

            public string DRVA { get { if (dRVA == null) dRVA = LangReader.ReadLangStrValue(@"PLSR", @"DRVA"); return dRVA; } }

            public string FOLLOW { get { if (fOLLOW == null) fOLLOW = LangReader.ReadLangStrValue(@"PLSR", @"FOLLOW"); return fOLLOW; } }

            public string LINE { get { if (lINE == null) lINE = LangReader.ReadLangStrValue(@"PLSR", @"LINE"); return lINE; } }

            /// <summary>
            /// Like its neighbours, this getter assigns its field, so it changes the struct; when
            /// called on a readonly copy, the value is cached only in that temporary copy.
            /// </summary>
            public string Direction { get { if (direction == null) direction = LangReader.ReadLangStrValue(@"PLSR", @"Direction"); return direction; } }

            public string OutputPulse { get { if (outputPulse == null) outputPulse = LangReader.ReadLangStrValue(@"PLSR", @"OutputPulse"); return outputPulse; } }

            public string WithAccelDecel { get { if (withAccelDecel == null) withAccelDecel = LangReader.ReadLangStrValue(@"PLSR", @"WithAccelDecel"); return withAccelDecel; } }

            public string WithoutAccelDecel { get { if (withoutAccelDecel == null) withoutAccelDecel = LangReader.ReadLangStrValue(@"PLSR", @"WithoutAccelDecel"); return withoutAccelDecel; } }

            public string Continuous { get { if (continuous == null) continuous = LangReader.ReadLangStrValue(@"PLSR", @"Continuous"); return continuous; } }

            public string Single { get { if (single == null) single = LangReader.ReadLangStrValue(@"PLSR", @"Single"); return single; } }

            public string RelativePosition { get { if (relativePosition == null) relativePosition = LangReader.ReadLangStrValue(@"PLSR", @"RelativePosition"); return relativePosition; } }

            public string AbsolutePosition { get { if (absolutePosition == null) absolutePosition = LangReader.ReadLangStrValue(@"PLSR", @"AbsolutePosition"); return absolutePosition; } }
        }

        /// <summary>
        /// Groups the PIDConfigForm messages, each reading the section of the same name and using
        /// its own property name as the key.
        /// </summary>
        public struct LangPIDConfigFormStruct
        {
            private string HoldMemRegAddr_Content;
            /// <summary>
            /// Fills HoldMemRegAddr_Content on first use, so later reads of this instance return
            /// the same string object without calling LangReader again.
            /// </summary>
            public string HoldMemRegAddr { get { if (HoldMemRegAddr_Content == null) HoldMemRegAddr_Content = LangReader.ReadLangStrValue(@"PIDConfigForm", @"HoldMemRegAddr"); return HoldMemRegAddr_Content; } }

            private string RegRange_Content;
            public string RegRange { get { if (RegRange_Content == null) RegRange_Content = LangReader.ReadLangStrValue(@"PIDConfigForm", @"RegRange"); return RegRange_Content; } }

            private string CantRead_Content;
            public string CantRead { get { if (CantRead_Content == null) CantRead_Content = LangReader.ReadLangStrValue(@"PIDConfigForm", @"CantRead"); return CantRead_Content; } }
        }

        /// <summary>
        /// Holds BDInfoForm texts, each loaded from the "BDInfoForm" section on first access.
        /// </summary>
        public struct LangBDInfoFormStruct
        {
            private string BDNone_Content;
            public string BDNone { get { if (BDNone_Content == null) BDNone_Content = LangReader.ReadLangStrValue(@"BDInfoForm", @"BDNone"); return BDNone_Content; } }

            private string BDSerialPort_Content;
            public string BDSerialPort { get { if (BDSerialPort_Content == null) BDSerialPort_Content = LangReader.ReadLangStrValue(@"BDInfoForm", @"BDSerialPort"); return BDSerialPort_Content; } }
        }

        /// <summary>
        /// Holds a fixed table of operand type names instead of one property per name.
        /// </summary>
        public struct LangOperandTypeStruct
        {
            private string[] Type_Content;
            /// <summary>
            /// Builds all twelve entries in one pass on first access, reading keys "Type0" to
            /// "Type11" into slots 0 to 11; for example, slot 3 holds the value for "Type3". The
            /// array itself is cached and returned as is, so any change a caller makes to an
            /// element stays for later reads.
            /// </summary>
            public string[] Type { get { if (Type_Content == null) { Type_Content = new string[12]; for (int o = 0; o < Type_Content.Length; o++) Type_Content[o] = LangReader.ReadLangStrValue(@"OperandType", @"Type" + o); } return Type_Content; } }
        }

        /// <summary>
        /// Holds labels for the instruction help form, mostly from the "InstHelpForm" section,
        /// along with two nested tables: operand types and instruction classes.
        /// </summary>
        public struct LangInstHelpStruct
        {
            private string Operand_Content;
            public string Operand { get { if (Operand_Content == null) Operand_Content = LangReader.ReadLangStrValue(@"InstHelpForm", @"Operand"); return Operand_Content; } }
            private string BitOperator_Content;
            public string BitOperator { get { if (BitOperator_Content == null) BitOperator_Content = LangReader.ReadLangStrValue(@"InstHelpForm", @"BitOperator"); return BitOperator_Content; } }
            private string WordOperator_Content;
            public string WordOperator { get { if (WordOperator_Content == null) WordOperator_Content = LangReader.ReadLangStrValue(@"InstHelpForm", @"WordOperator"); return WordOperator_Content; } }
            private string DWordOperator_Content;
            public string DWordOperator { get { if (DWordOperator_Content == null) DWordOperator_Content = LangReader.ReadLangStrValue(@"InstHelpForm", @"DWordOperator"); return DWordOperator_Content; } }
            private string AllowConstant_Content;
            public string AllowConstant { get { if (AllowConstant_Content == null) AllowConstant_Content = LangReader.ReadLangStrValue(@"InstHelpForm", @"AllowConstant"); return AllowConstant_Content; } }
            private string AllowPLabel_Content;
            public string AllowPLabel { get { if (AllowPLabel_Content == null) AllowPLabel_Content = LangReader.ReadLangStrValue(@"InstHelpForm", @"AllowPLabel"); return AllowPLabel_Content; } }
            private string AllowILabel_Content;
            public string AllowILabel { get { if (AllowILabel_Content == null) AllowILabel_Content = LangReader.ReadLangStrValue(@"InstHelpForm", @"AllowILabel"); return AllowILabel_Content; } }
            private string OperatorType_Content;
            public string OperatorType { get { if (OperatorType_Content == null) OperatorType_Content = LangReader.ReadLangStrValue(@"InstHelpForm", @"OperatorType"); return OperatorType_Content; } }

            /// <summary>
            /// A plain field, not a lazy property: it starts as a default LangOperandTypeStruct,
            /// and its Type array is loaded the first time it is read through this field.
            /// </summary>
            public LangOperandTypeStruct OperandType;

            private string BitType_Content;
            public string BitType { get { if (BitType_Content == null) BitType_Content = LangReader.ReadLangStrValue(@"InstHelpForm", @"BitType"); return BitType_Content; } }
            private string WordType_Content;
            public string WordType { get { if (WordType_Content == null) WordType_Content = LangReader.ReadLangStrValue(@"InstHelpForm", @"WordType"); return WordType_Content; } }
            private string Class_Content;
            public string Class { get { if (Class_Content == null) Class_Content = LangReader.ReadLangStrValue(@"InstHelpForm", @"Class"); return Class_Content; } }

            private string[] InstClass_Content;
            /// <summary>
            /// Allocates 13 slots but fills only 1 to 12 from keys "Class1" to "Class12" in the
            /// "InstClass" section, so index n holds the text for key "Class" + n, and slot 0 is
            /// never assigned and stays null. For example, InstClass[5] holds the value for
            /// "Class5".
            /// </summary>
            public string[] InstClass { get { if (InstClass_Content == null) { InstClass_Content = new string[13]; for (int o = 1; o < InstClass_Content.Length; o++) InstClass_Content[o] = LangReader.ReadLangStrValue(@"InstClass", @"Class" + o); } return InstClass_Content; } }
        }

        /// <summary>
        /// Holds the messages used when registers are added for communication, all read from the
        /// "AddRegComm" section.
        /// </summary>
        public struct AddRegCommFormStruct
        {
            private string RegExisted_Content;
            public string RegExisted { get { if (RegExisted_Content == null) RegExisted_Content = LangReader.ReadLangStrValue(@"AddRegComm", @"RegExisted"); return RegExisted_Content; } }

            private string AddSuccess_Content;
            public string AddSuccess { get { if (AddSuccess_Content == null) AddSuccess_Content = LangReader.ReadLangStrValue(@"AddRegComm", @"AddSuccess"); return AddSuccess_Content; } }

            private string RegNumberError_Content;
            public string RegNumberError { get { if (RegNumberError_Content == null) RegNumberError_Content = LangReader.ReadLangStrValue(@"AddRegComm", @"RegNumberError"); return RegNumberError_Content; } }
        }

        /// <summary>
        /// Holds error texts for the remote configuration form, read from the "ConfigRemoteForm"
        /// section; each key matches its property name.
        /// </summary>
        public struct ConfigRemoteFormStruct
        {
            private string HeartbeatError_Content;
            public string HeartbeatError { get { if (HeartbeatError_Content == null) HeartbeatError_Content = LangReader.ReadLangStrValue(@"ConfigRemoteForm", @"HeartbeatError"); return HeartbeatError_Content; } }

            private string WriteError_Content;
            public string WriteError { get { if (WriteError_Content == null) WriteError_Content = LangReader.ReadLangStrValue(@"ConfigRemoteForm", @"WriteError"); return WriteError_Content; } }

            private string DataReportError_Content;
            public string DataReportError { get { if (DataReportError_Content == null) DataReportError_Content = LangReader.ReadLangStrValue(@"ConfigRemoteForm", @"DataReportError"); return DataReportError_Content; } }

            private string DataDownlinkError_Content;
            public string DataDownlinkError { get { if (DataDownlinkError_Content == null) DataDownlinkError_Content = LangReader.ReadLangStrValue(@"ConfigRemoteForm", @"DataDownlinkError"); return DataDownlinkError_Content; } }
        }

        public partial struct DataDrawFormStruct
        {
            /// <summary>
            /// Cache fields for the DataDrawForm texts; each stays null until the property that
            /// reads it is first accessed.
            /// </summary>
            private string XCoordinateOffset_Content;
            private string YCoordinateOffset_Content;
            private string XCoordinate_Content;
            private string Figure1_Channel_Content;
            private string Figure2_Channel_Content;
            private string SinglePointMonitor_Content;
            private string MultipoinDisplay_Content;
            private string BitShaping_Content;
            private string BitFloat_Content;
            private string OscilloscopeMonitor_Content;

            /// <summary>
            /// Reads the "DataDrawForm" section with the property name as the key, the same way as
            /// the other lazy getters.
            /// </summary>
            public string XCoordinateOffset { get { if (XCoordinateOffset_Content == null) XCoordinateOffset_Content = LangReader.ReadLangStrValue(@"DataDrawForm", @"XCoordinateOffset"); return XCoordinateOffset_Content; } }

            public string YCoordinateOffset { get { if (YCoordinateOffset_Content == null) YCoordinateOffset_Content = LangReader.ReadLangStrValue(@"DataDrawForm", @"YCoordinateOffset"); return YCoordinateOffset_Content; } }

            public string XCoordinate { get { if (XCoordinate_Content == null) XCoordinate_Content = LangReader.ReadLangStrValue(@"DataDrawForm", @"XCoordinate"); return XCoordinate_Content; } }

            /// <summary>
            /// The key keeps the underscore exactly as written, so the entry in the language data
            /// must be named "Figure1_Channel" for the lookup to match.
            /// </summary>
            public string Figure1_Channel { get { if (Figure1_Channel_Content == null) Figure1_Channel_Content = LangReader.ReadLangStrValue(@"DataDrawForm", @"Figure1_Channel"); return Figure1_Channel_Content; } }
        }
    }
}
