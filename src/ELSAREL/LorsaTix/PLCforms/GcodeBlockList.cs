/*
 * Keeps a project's ordered list of G-code blocks, saves and loads that list as a project file,
 * and turns the blocks into the binary image in the G-code variables file.
 * Compile_Link_GCode(bool) compiles each block separately and links them behind a table of program
 * numbers and addresses, then frames the result with a length and CRC header. Compile_Link_GCode_b
 * instead compiles all sources as one text file and stores only the axis group and a 16-bit map,
 * framed at both ends. Several steps hand data over through fixed files under the project paths,
 * so each write has to come before the compiler or helper call that reads it.
 */
namespace ELSAREL.LorsaTix.PLCforms {
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Windows.Forms;
    using ELSAREL.LorsaTix.WinForms;
    using ELSAREL.LorsaTix.Communication;
    using ELSAREL.LorsaTix.Common;
    using ELSAREL.LorsaTix.GcodeCompileLink;
    using WeifenLuo.WinFormsUI.Docking;

    [Serializable]
    public class GcodeBlockList {
        public List<GcodeBlock> GList;
        public int AxisGroupNo;
        /// <summary>
        /// Filled through the helper calls in Compile_Link_GCode(int) and kept only in memory.
        /// </summary>
        private int[] socketNoToAxisNo;
        public GcodeBlockList() {
            this.socketNoToAxisNo = new int[20];
            GList = new List<GcodeBlock>();
        }
        /// <summary>
        /// Picks the smallest non-negative No not yet used by any block. With existing numbers {0,
        /// 1, 3} the new block gets 2 and is named with the fixed prefix followed by "2". The loop
        /// starts at 0 whatever no was set to before.
        /// </summary>
        public void AddOneGcodeBlock() {
            string baseName = "程序_";
            int no = 1;
            int i = 0;
            GcodeBlock gb = new GcodeBlock();
            gb.GcodeName =baseName;
            for(no = 0; ; no++) {
                for (i = 0; i < GList.Count; i++) {
                    if (no == GList[i].No)
                        break;
                }
                if (i == GList.Count)
                    break;
            }
            gb.No = no;
            gb.GcodeName = "程序" + no;
            GList.Add(gb);
        }
        /// <summary>
        /// Removes only the first block with a matching name. An unknown name changes nothing.
        /// </summary>
        public void DelOneGcodeBlock(string GName) {
            for (int i = 0; i < GList.Count; i++) {
                if (GName == GList[i].GcodeName) {
                    GList.RemoveAt(i);
                    break;
                }
            }
        }
        public void CloseForm() {
            for (int i = 0; i < GList.Count; i++) {
                GList[i].CloseForm();
            }
        }
        public ErrCodeEnum WriteToFile(PLC mPLC, bool IsBinXML) {
            // The list and group number are taken from the PLC's own G-code list before saving, so
            // this object's earlier contents are replaced.
            GList = mPLC.GcodeList.GList;
            AxisGroupNo = mPLC.GcodeList.AxisGroupNo;
            if (ProjectFile.SaveToFile(this, ProjectFile.PLCFilePath + mPLC.Info.Name + ".GcodeBlock", IsBinXML))
                return ErrCodeEnum.OK;
            else
                return ErrCodeEnum.Common;
        }
        /// <summary>
        /// The file path is the PLC file folder, then the PLC name, then ".GcodeBlock".
        /// </summary>
        public ErrCodeEnum ReadFromFile(PLC mPLC, bool IsBinXML) {
            string FilePath = ProjectFile.PLCFilePath + mPLC.Info.Name + ".GcodeBlock";
            // Projects below version 2.0 skip reading and report OK, leaving the current list as
            // it is.
            if (PLCProject.HXVerPro.HXpVer < 2.0) {
                return ErrCodeEnum.OK;
            }
            bool IsOpen;
            // This object is passed in by reference, and only the object returned from the read
            // supplies the copied fields.
            object temp = this;
            IsOpen = ProjectFile.ReadFromFile(ref temp, FilePath, IsBinXML);
            if (IsOpen) {
                this.AxisGroupNo = ((GcodeBlockList)temp).AxisGroupNo;
                this.GList = ((GcodeBlockList)temp).GList;
            } else
                return ErrCodeEnum.Common;
            return ErrCodeEnum.OK;
        }
        public ErrCodeEnum ReadFromFile2(bool IsBinXML, string FilePath) {
            // A missing file is not an error; the current list stays. Unlike ReadFromFile, only
            // GList is copied here, not AxisGroupNo.
            if (File.Exists(FilePath) == false)
                return ErrCodeEnum.OK;
            bool IsOpen;
            object temp = this;
            IsOpen = ProjectFile.ReadFromFile(ref temp, FilePath, IsBinXML);
            if (IsOpen) {
                this.GList = ((GcodeBlockList)temp).GList;
            } else
                return ErrCodeEnum.Common;
            return ErrCodeEnum.OK;
        }

        /// <summary>
        /// Writes each block's source to "&lt;index&gt;.gcode" and packs each path into a
        /// zero-padded row of a 256-column char table for the helper calls. The variables file then
        /// gets a 6-byte trailer. Always returns 0.
        /// </summary>
        public int Compile_Link_GCode(int pLen) {
            // One row of 256 chars per block; a path over 256 chars would index out of range.
            char[,] fileName=new char[GList.Count,256];
            char[] fileNameChars;
            string fName;
            for (int i = 0; i < GList.Count; i++) {
                fName = ProjectFile.BuildFilePath + i + ".gcode";
                fileNameChars = fName.ToCharArray();
                for (int j = 0; j < fileNameChars.Length; j++) {
                    fileName[i, j] = fileNameChars[j];
                }
                File.WriteAllText(fName, GList[i].SourceCode);
            }
            fName = ProjectFile.BuildFilePath + "axesBitMap.axesbitmap";
            GcodeListHelper.FormGCodeListForTcAxBitMap(fName, fileName, GList.Count, socketNoToAxisNo);
            pLen += 0x08060032;
            GcodeListHelper.FormSocketNoToAxisNo(socketNoToAxisNo, GList.Count);

            // A 100-byte file becomes 106 bytes. Bytes 100 to 103 hold 100 in little-endian order,
            // and the last two bytes hold the CRC of the first 100 bytes.
            byte[] axesBitMap = File.ReadAllBytes(ProjectFile.GcodeVarsBinFilePath);
            byte[] axesBitMap2 = new byte[axesBitMap.Length + 6];
            System.Array.Copy(axesBitMap, axesBitMap2, axesBitMap.Length);
            axesBitMap2[axesBitMap2.Length - 6] = (byte)(axesBitMap2.Length - 6);
            axesBitMap2[axesBitMap2.Length-5]= (byte)((axesBitMap2.Length - 6) >> 8);
            axesBitMap2[axesBitMap2.Length - 4] = (byte)((axesBitMap2.Length - 6) >> 16);
            axesBitMap2[axesBitMap2.Length - 3] = (byte)((axesBitMap2.Length - 6) >> 24);

            Modbus.CRC16(axesBitMap2, (axesBitMap2.Length - 6), out axesBitMap2[axesBitMap2.Length - 1], out axesBitMap2[axesBitMap2.Length - 2]);
            File.WriteAllBytes(ProjectFile.GcodeVarsBinFilePath, axesBitMap2);
            return 0;
        }
        /// <summary>
        /// Passes the block names, not file paths, to the helper in the same 256-column layout.
        /// </summary>
        public void GCodeListEdit()
        {
            char[,] fileName = new char[GList.Count, 256];
            char[] fileNameChars;
            string fName;
            for (int i = 0; i < GList.Count; i++)
            {
                fName = GList[i].GcodeName;
                fileNameChars = fName.ToCharArray();
                for (int j = 0; j < fileNameChars.Length; j++)
                {
                    fileName[i, j] = fileNameChars[j];
                }
            }
            GcodeListHelper.GCodeListEdit(fileName, GList.Count);
        }
        /// <summary>
        /// The output file is emptied first, then every source is appended in list order.
        /// </summary>
        public void writeGcodeTxt() {
            string gcodePath = ProjectFile.GcodeBinTxtFilePath;
            File.WriteAllText(gcodePath, "");
            for (int i = 0; i < GList.Count; i++) {
                int len = 0;
                if (GList[i].SourceCode != null)
                    len = GList[i].SourceCode.Length;
                char c;
                // A null or empty source becomes "\r\n", and a source not ending in '\n' gets
                // "\r\n" added. This changes the block's stored SourceCode, so the next block
                // always starts on a new line.
                if (len == 0) {
                    GList[i].SourceCode += "\r\n";
                } else {
                    c = GList[i].SourceCode[len - 1];
                    if (c != '\n') {
                        GList[i].SourceCode += "\r\n";
                    }
                }
                File.AppendAllText(gcodePath, GList[i].SourceCode);
            }
        }

        /// <summary>
        /// Returns 1 on the first block that reports a compile error, and 0 otherwise. An empty
        /// list writes a 6-byte file whose bytes 4 and 5 are 0xff and the rest zero.
        /// </summary>
        public int Compile_Link_GCode(bool needWrite) {
            string fName = ProjectFile.BuildFilePath + "axesBitMap.axesbitmap";
            string tabFilePath = ProjectFile.BuildFilePath + "GcodeTableNo.bin";

            byte[] GcodeTable;
            if (GList.Count > 0) {
                // The table is a 2-byte header holding the block count in byte 0, then 6 bytes per
                // block: No in little-endian order and four bytes that are zero for now. Blocks
                // numbered 0 and 5 give the 14 bytes 2,0, 0,0,0,0,0,0, 5,0,0,0,0,0.
                GcodeTable = new byte[2 + GList.Count * 6];
                GcodeTable[0] = (byte)GList.Count;
                for (int j = 0; j < GList.Count; j++) {
                    GcodeTable[2 + j * 6] = (byte)GList[j].No;
                    GcodeTable[2 + j * 6 + 1] = (byte)(GList[j].No >> 8);
                }
                File.WriteAllBytes(tabFilePath, GcodeTable);
                GcodeCompiler.GCodeListBinRead(tabFilePath);

                GcodeCompiler.InitFunction(PLCProject.ActivePLC.Data.AxisConfData);
                byte[] axesBitMap0 = new byte[0];
                // The variables file is emptied before linking, and each Link call then adds one
                // block's output to it.
                File.WriteAllBytes(ProjectFile.GcodeVarsBinFilePath, axesBitMap0);
                for (int i = 0; i < GList.Count; i++) {
                    byte[] code = new byte[200];
                    int[] errLine = new int[20];
                    File.WriteAllText(ProjectFile.GcodeBinTxtFilePath, GList[i].SourceCode);
                    GcodeCompiler.Compile(ProjectFile.GcodeBinTxtFilePath, code, errLine, true);
                    // An error exits at once, before the table is written back and before the
                    // header is added.
                    if (errLine[0] > 0)
                        return 1;
                    GcodeCompiler.Link(fName, i);
                }
                GcodeCompiler.GCodeListBinWrite(tabFilePath);
            } else {
                byte[] axesBitMap0 = new byte[6];
                axesBitMap0[4] = 0xff;
                axesBitMap0[5] = 0xff;
                File.WriteAllBytes(ProjectFile.GcodeVarsBinFilePath, axesBitMap0);
                return 0;
            }
            byte[] GcodeTable1 = new byte[0];
            GcodeTable1 = File.ReadAllBytes(tabFilePath);
            // The first address skips the 6-byte header and the table itself.
            int firAdd = GcodeTable1.Length + 6;
            //将GcodeTable里加工程序的地址根据表的实际长度进行相应更新
            for (int i = 0; i < GList.Count; i++) {
                int tmpLen = 0;
                int add = (int)2 + i * 6 + 2;
                // Each entry's 4-byte field is read as a length, then overwritten with the running
                // address. With a 14-byte table and values 40 and 30, the addresses become 20 and
                // 60. They are byte offsets into the final file when those values are the lengths
                // of the linked programs laid out in list order.
                tmpLen = GcodeTable1[add]
                    + (((int)(GcodeTable1[add + 1]) << 8))
                    + (((int)GcodeTable1[add + 2]) << 16)
                    + (((int)(GcodeTable1[add + 3])) << 24);
                GcodeTable1[add] = (byte)firAdd;
                GcodeTable1[add + 1] = (byte)(firAdd >> 8);
                GcodeTable1[add + 2] = (byte)(firAdd >> 16);
                GcodeTable1[add + 3] = (byte)(firAdd >> 24);
                firAdd += tmpLen;
            }

            byte[] axesBitMap1 = File.ReadAllBytes(ProjectFile.GcodeVarsBinFilePath);
            byte[] axesBitMap2 = new byte[GcodeTable1.Length + axesBitMap1.Length];
            Array.Copy(GcodeTable1, 0, axesBitMap2, 0, GcodeTable1.Length);
            Array.Copy(axesBitMap1, 0, axesBitMap2, GcodeTable1.Length, axesBitMap1.Length);
            // The final layout is the 4-byte little-endian length of the table plus the linked
            // code, then the two CRC bytes at offsets 5 and 4, then the table and the code.
            byte[] buf = new byte[axesBitMap2.Length + 6];
            int len = axesBitMap2.Length;
            buf[0] = (byte)len;
            buf[1] = (byte)(len >> 8);
            buf[2] = (byte)(len >> 16);
            buf[3] = (byte)(len >> 24);
            Modbus.CRC16(axesBitMap2, axesBitMap2.Length, out buf[5], out buf[4]);
            Array.Copy(axesBitMap2, 0, buf, 6, axesBitMap2.Length);
            File.WriteAllBytes(ProjectFile.GcodeVarsBinFilePath, buf);
            return 0;
        }
        /// <summary>
        /// Any other value from Link_b is never stored in the file. With blocks present it writes
        /// four bytes: the low 16 bits of AxisGroupNo, then the 16-bit map from Link_b, both
        /// little-endian.
        /// </summary>
        public int Compile_Link_GCode_b(bool needWrite) {
            if (GList.Count > 0) {
                if (needWrite) writeGcodeTxt();
                GcodeCompiler.InitFunction(PLCProject.ActivePLC.Data.AxisConfData);
                byte[] code = new byte[200];
                int[] errLine = new int[20];
                GcodeCompiler.Compile(ProjectFile.GcodeBinTxtFilePath, code, errLine, true);
                if (errLine[0] > 0)
                    return 1;
                // This first array is replaced by the 4-byte array below before it is used.
                byte[] axesBitMap0 = new byte[PLCProject.ActivePLC.Data.AxisConfData.Length + 2];
                UInt16 bitMap2 = GcodeCompiler.Link_b();
                axesBitMap0 = new byte[4];
                axesBitMap0[0] = (byte)AxisGroupNo;
                axesBitMap0[1] = (byte)(AxisGroupNo >> 8);
                axesBitMap0[2] = (byte)bitMap2;
                axesBitMap0[3] = (byte)(bitMap2 >> 8);
                File.WriteAllBytes(ProjectFile.GcodeVarsBinFilePath, axesBitMap0);
            } else {
                byte[] axesBitMap1 = new byte[0];
                File.WriteAllBytes(ProjectFile.GcodeVarsBinFilePath, axesBitMap1);
            }
            byte[] axesBitMap = File.ReadAllBytes(ProjectFile.GcodeVarsBinFilePath);

            // The content is framed at both ends. A 6-byte header holds the content length and the
            // content's CRC, and a 6-byte trailer holds the length of header plus content and
            // their CRC.
            byte[] axesBitMap2 = new byte[axesBitMap.Length + 12];
            int len = axesBitMap.Length;
            axesBitMap2[0] = (byte)len;
            axesBitMap2[1] = (byte)(len >> 8);
            axesBitMap2[2] = (byte)(len >> 16);
            axesBitMap2[3] = (byte)(len >> 24);
            Modbus.CRC16(axesBitMap, axesBitMap.Length, out axesBitMap2[5], out axesBitMap2[4]);
            Array.Copy(axesBitMap, 0, axesBitMap2, 6, axesBitMap.Length);
            // For 4 bytes of content the file is 16 bytes: the header length reads 4 and the
            // trailer length reads 10. An empty list gives 12 bytes with lengths 0 and 6.
            len = len + 6;
            axesBitMap2[axesBitMap2.Length - 6] = (byte)len;
            axesBitMap2[axesBitMap2.Length - 5] = (byte)(len >> 8);
            axesBitMap2[axesBitMap2.Length - 4] = (byte)(len >> 16);
            axesBitMap2[axesBitMap2.Length - 3] = (byte)(len >> 24);

            Modbus.CRC16(axesBitMap2, len, out axesBitMap2[axesBitMap2.Length - 1], out axesBitMap2[axesBitMap2.Length - 2]);
            File.WriteAllBytes(ProjectFile.GcodeVarsBinFilePath, axesBitMap2);
            return 0;
        }

    }
}
