/*
 * Keeps per-axis and per-axis-group parameter blocks as arrays of 16-bit words, describes where
 * each parameter sits in those blocks, and writes all blocks into one binary file with counts, a
 * length field and a CRC. AxisConfigClass.Read deserializes an XML .cfg description, and
 * Assign_DataInd then gives each parameter its word offset and sets a static block length.
 * AxisConfigDataClass sizes new blocks from those static lengths, reading the description on
 * demand when a length is still zero. GenerateFile lays the blocks out using the same lengths.
 * ConfigItemStruct turns the words at a parameter's offset into display text, and maps enum labels
 * to numbers and back.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Xml.XPath;
using ELSAREL.LorsaTix.Communication;

namespace ELSAREL.LorsaTix.WinForms
{
    [Serializable]
    public class AxisConfigDataClass
    {
        public int Addr;
        public int AxisNum;
        /// <summary>
        /// One word array per axis or group, in the same order as Name; AxisNum is expected to
        /// equal its count.
        /// </summary>
        public List<short[]> Data;
        /// <summary>
        /// Kept parallel to Data, but it may be shorter until CheckName pads it with empty strings.
        /// </summary>
        public List<string> Name;

        /// <summary>
        /// Grows or shrinks Data to val blocks and relies on Data.Count already equalling AxisNum.
        /// Example: with AxisNum 3, val 5 appends two zeroed arrays and val 1 removes the last two.
        /// New arrays always use AxisDataLen, and Name is left as is.
        /// </summary>
        public void SetAxisNum( int val)
        {
            if (Data == null) Data = new List<short[]>();
            if (AxisNum < val)
            {
                for (int i = AxisNum; i < val; i++)
                {
                    Data.Add(new short[AxisConfigClass.AxisDataLen]);
                }
            }
            else if (AxisNum > val)
            {
                for (int i = val; i < AxisNum; i++)
                {
                    Data.RemoveAt(Data.Count - 1);
                }
            }
            AxisNum = val;
        }

        /// <summary>
        /// 增加一个轴
        /// </summary>
        /// <param name="isAxis">True:增加的是轴; false:增加的运动组</param>
        public bool AddAxis(bool isAxis )
        {
            if (Data == null) Data = new List<short[]>();
            int len;
            short[] adata;
            if (isAxis)
            {
                // Returns false without changing anything once 16 axes are present; groups stop at
                // 4.
                if (AxisNum == 16) return false;
                // The static length stays zero until a Read call has laid out the description, so
                // the description is loaded here on demand and the result is discarded.
                if (AxisConfigClass.AxisDataLen == 0) AxisConfigClass.Read(out _, true);
                len = AxisConfigClass.AxisDataLen;
                adata = new short[len];
                // The offsets are word indices into adata and match the dataInd values that
                // Assign_DataInd assigns.
                ADataStreamConvertClass.SetInt16(adata, 4, 10000);  //脉冲当量分子
                ADataStreamConvertClass.SetDouble(adata, 7, 10000);    //脉冲当量分母

                ADataStreamConvertClass.SetInt16(adata, 18, 4000);     //最大移动速度
                ADataStreamConvertClass.SetDouble(adata, 33, 99999999);//正限位
                ADataStreamConvertClass.SetDouble(adata, 37, -99999999); //负限位

            }
            else
            {
                if (AxisNum == 4) return false;
                if (AxisConfigClass.AxisGroupDataLen == 0) AxisConfigClass.Read(out _, false);
                len = AxisConfigClass.AxisGroupDataLen;
                adata = new short[len];
                ADataStreamConvertClass.SetInt16(adata, 1, 0xFFFF); //运动组轴0
                ADataStreamConvertClass.SetInt16(adata, 2, 0xFFFF); //运动组轴1
                ADataStreamConvertClass.SetInt16(adata, 3, 0xFFFF); //运动组轴2
                ADataStreamConvertClass.SetInt16(adata, 4, 0xFFFF); //运动组轴3
                ADataStreamConvertClass.SetInt16(adata, 5, 0xFFFF); //运动组轴4
                ADataStreamConvertClass.SetInt16(adata, 6, 0xFFFF); //运动组轴5
                ADataStreamConvertClass.SetDouble(adata, 14, 15000);
                ADataStreamConvertClass.SetDouble(adata, 18, 100);
                ADataStreamConvertClass.SetDouble(adata, 110, 0.5);
                ADataStreamConvertClass.SetDouble(adata, 114, 90);
            }
            Data.Add(adata);
            AxisNum++;

            // Pads Name so that GetName and ChangeName can reach the new entry, which starts with
            // an empty name.
            CheckName();
            return true;
        }

        /// <summary>
        /// 删除第ind个轴
        /// </summary>
        public bool DelAxis( int ind)
        {
            if (ind >= AxisNum) return false;
            Data.RemoveAt(ind);
            AxisNum--;

            // The Name entry is removed only if it exists, which keeps later names aligned with
            // their Data arrays.
            delName(ind);

            return true;
        }

        private void CheckName()
        {
            // Appends empty names until Name has AxisNum entries and never shortens it.
            if (Name == null) Name = new List<string>();
            for (int i = Name.Count; i < AxisNum; i++)
            {
                Name.Add("");
            }
        }

        private void delName( int ind )
        {
            if (Name == null) return;
            if (ind >= Name.Count) return;
            Name.RemoveAt(ind);
        }

        /// <summary>
        /// 更改名称
        /// </summary>
        public void ChangeName(int ind, string name)
        {
            CheckName();
            // Indices at or beyond Name.Count are ignored without error.
            if (ind < Name.Count)
            {
                Name[ind] = name;
            }
        }

        /// <summary>
        /// 根据序号获取名称
        /// </summary>
        public string GetName(int ind)
        {
            string ret = "";
            CheckName();
            // Out-of-range indices yield an empty string.
            if (ind < Name.Count)
            {
                ret = Name[ind];
            }
            return ret;
        }

        /// <summary>
        /// 生成轴配置文件
        /// </summary>
        public static void GenerateFile( AxisConfigDataClass AxisData , AxisConfigDataClass AxisGroupData)
        {
            // A null argument is treated as an empty set, so either argument may be null.
            if( AxisData == null)
            {
                AxisData = new AxisConfigDataClass();
            }
            if (AxisGroupData == null)
            {
                AxisGroupData = new AxisConfigDataClass();
            }

            byte[] cont;
            //如果没有坐标系
            if ( AxisData.AxisNum == 0 && AxisGroupData.AxisNum == 0)
            {
                // With no axes and no groups, a fixed four-byte file is written instead of the
                // full layout.
                cont = new byte[] { 0, 0, 0xFF, 0xFF };
                File.WriteAllBytes(ProgramPara.axisCfgPath, cont);
                return;
            }

            //计算数据包长度
            int len = 2;            //轴参数个数
            len += 2;               //运动组参数个数
            // The buffer is sized from the static lengths, but the copy below uses each array's
            // own length, so every array must be exactly AxisDataLen or AxisGroupDataLen words
            // long. Example: 2 axes of 50 words and 1 group of 120 words give 4 + 220*2 + 4 = 448
            // bytes.
            len += (AxisData.AxisNum * AxisConfigClass.AxisDataLen + AxisGroupData.AxisNum * AxisConfigClass.AxisGroupDataLen ) * 2;
            len += 4;               //长度+CRC

            cont = new byte[len];   //包含全部数据
            //轴参数有效数据
            cont[0] = (byte)(AxisData.AxisNum);
            // Counts are stored low byte first.
            cont[1] = (byte)(AxisData.AxisNum >>8);
            int ind = 2;
            for( int i = 0; i < AxisData.AxisNum; i++)
            {
                // BlockCopy copies the shorts in the machine's native byte order, two bytes per
                // word.
                Buffer.BlockCopy(AxisData.Data[i], 0, cont, ind, AxisData.Data[i].Length * 2);
                ind += AxisData.Data[i].Length * 2;
            }

            //运动组有效数据
            cont[ind++] = (byte)(AxisGroupData.AxisNum);
            cont[ind++] = (byte)(AxisGroupData.AxisNum>>8);
            for (int i = 0; i < AxisGroupData.AxisNum; i++)
            {
                Buffer.BlockCopy(AxisGroupData.Data[i], 0, cont, ind, AxisGroupData.Data[i].Length * 2);
                ind += AxisGroupData.Data[i].Length * 2;
            }

            //CRC长度
            cont[cont.Length-4]=(byte)(cont.Length-4);
            // The length field is written low byte first across these two bytes and holds the
            // count of bytes before it: 444 in the example above.
            cont[cont.Length-3]=(byte)((cont.Length-4) >> 8);

            //CRC
            Modbus.CRC16(cont, cont.Length - 4, out cont[cont.Length - 1], out cont[cont.Length - 2]);

            // The file is written only after the CRC, computed with cont.Length - 4 as its count,
            // has filled the last two bytes.
            File.WriteAllBytes(ProgramPara.axisCfgPath, cont);
        }
    }

    public class AxisConfigClass
    {
        /// <summary>
        /// Word lengths of one axis block and one group block; each stays zero until Read has run
        /// Assign_DataInd for that kind.
        /// </summary>
        public static int AxisDataLen = 0;
        public static int AxisGroupDataLen = 0;

        public ConfigItemStruct[] ConfigItemList;
        public string[] DescriptionItemName;

        /// <summary>
        /// 读取坐标系配置
        /// </summary>
        /// <param name="pAxisConfig">坐标系CFG文件</param>
        /// <param name="isAxis">True:轴;false:轴组</param>
        public static void Read_g(out AxisConfigClass pAxisConfig , bool isAxis)
        {
            // Unlike Read, this only deserializes, so parameter offsets stay unassigned and the
            // static lengths are not touched.
            string name =  "轴参数.cfg";
            if (!isAxis) name =  "轴组参数.cfg";


            pAxisConfig = new AxisConfigClass();
            object obj = pAxisConfig;
            // The file is looked up under the project path; the deserializer fills obj, which is
            // then cast back.
            Tools.XmlDeserialize(ref obj, Tools.GetProjPath() + name, false);
            pAxisConfig = (AxisConfigClass)obj;
        }

        /// <summary>
        /// 读取坐标系配置
        /// </summary>
        public static void Read(out AxisConfigClass pAxisConfig, bool isAxis )
        {
            string name = "轴参数.cfg";
            if (!isAxis) name = "轴组参数.cfg";

            pAxisConfig = new AxisConfigClass();
            object obj = pAxisConfig;
            Tools.XmlDeserialize(ref obj, Tools.GetProjPath() + name, false);
            pAxisConfig = (AxisConfigClass)obj;
            //分配结构体中每个数据的序号
            pAxisConfig.Assign_DataInd( isAxis );
        }

        /// <summary>
        /// 分配每个数据的序号
        /// </summary>
        private void Assign_DataInd( bool isAxis)
        {
            // Lays the parameters out back to back: each one gets the running word offset, then
            // the offset advances by the size of its type. That size counts 16-bit words, since
            // dataInd indexes short arrays. Five spare words follow each of the first six blocks,
            // and later blocks get none. Example: if block 0 holds 10 words, block 1 starts at 15.
            int ind = 0;
            int size;
            int[] bankfillnum=new int[] { 5, 5,5,5,5,5  };
            if (!isAxis) bankfillnum = new int[] { 5, 5, 5, 5, 5, 5 };
            for (int i = 0; i < ConfigItemList.Length; i++)
            {
                for (int j = 0; j < ConfigItemList[i].ParameterList.Length; j++)
                {
                    Tools.GetSizeofType(ConfigItemList[i].ParameterList[j].DataType, out size);                    
                    ConfigItemList[i].ParameterList[j].dataInd = ind;
                    ind += size;
                }
                //填充
                if (i < bankfillnum.Length) ind += bankfillnum[i];
            }
            // The final offset becomes the block length used for new arrays and for the file size.
            if (isAxis)
            {
                AxisDataLen = ind;
            }
            else
            {
                AxisGroupDataLen = ind;
            }
        }
    }

    //参数配置项目, 一个结构体对应一个数据块
    public struct ConfigItemStruct
    {
        public string Name;           //块名称
        public int Addr;           //在线程序下载时用到的地址
        public int Len;                //在线程序下载时用到的长度
        public ParameterStruct[] ParameterList;

        /// <summary>
        /// 根据接收到的数字获取其参数值
        public string GetParameter(int ind, short[] data)
        {
            Int32 val;
            string ret = "";
            ParameterStruct para = ParameterList[ind];
            DataTypeEnum type = para.DataType;
            // Any parameter with a ValueShow table is shown as its label, whatever its DataType.
            if (para.ValueShow != null) type = DataTypeEnum.Enum;
            unsafe
            {
                switch (type)
                {
                    case DataTypeEnum.Bit16Signed:
                        ret = ((Int16)data[para.dataInd]).ToString();
                        break;
                    case DataTypeEnum.Bit16Unsigned:
                        ret = ((UInt16)data[para.dataInd]).ToString();
                        break;
                    // 32-bit values keep the low word at dataInd and the high word at the next
                    // index; the UInt16 casts stop the low word from being sign-extended. Example:
                    // words 0xFFFF, 0xFFFF give -1 here and 4294967295 as Bit32Unsigned.
                    case DataTypeEnum.Bit32Signed:
                        ret = (((UInt16)data[para.dataInd + 1]) << 16 | ((UInt16)data[para.dataInd])).ToString();
                        break;
                    case DataTypeEnum.Bit32Unsigned:
                        ret = (((UInt32)((UInt16)data[para.dataInd + 1])) << 16 | ((UInt16)data[para.dataInd])).ToString();
                        break;
                    case DataTypeEnum.Float32:
                        // The 32 bits are reinterpreted as a float, not converted: a low word of
                        // 0x0000 and a high word of 0x3F80 give 1.0, shown as "1.0000".
                        val = ((UInt16)data[para.dataInd + 1]) << 16 | ((UInt16)data[para.dataInd]);
                        float* cc = (float*)&val;
                        ret = (*cc).ToString("f4");
                        break;
                    case DataTypeEnum.Bit64Signed:
                        ret = (ADataStreamConvertClass.GetInt64(data, para.dataInd)).ToString();
                        break;
                    case DataTypeEnum.Bit64Unsigned:
                        ret = ((UInt64)ADataStreamConvertClass.GetInt64(data, para.dataInd)).ToString();
                        break;
                    case DataTypeEnum.Float64:

                        Int64 cc1 = ADataStreamConvertClass.GetInt64(data, para.dataInd);
                        ret = ADataStreamConvertClass.GetStr(ShowStyleEnum.FloatingPoint, cc1);
                        break;
                    case DataTypeEnum.Enum:
                        // The word is sign-extended, so 0xFFFF compares as -1; if no entry
                        // matches, the result stays empty.
                        val = data[para.dataInd];
                        for (int k = 0; k < para.ValueShow.Length; k++)
                        {
                            if (val == (int)para.ValueShow[k].Val)
                            {
                                ret = para.ValueShow[k].Str;
                                break;
                            }
                        }
                        break;
                }
            }
            return ret;
        }

        /// <summary>
        /// 根据接收到的数字获取其参数值
        public string GetParameter(int ind , int data)
        {
            // Looks up the label for an already decoded number; it needs a non-null ValueShow and
            // returns "" when nothing matches.
            Int32 val = data;
            string ret = "";
            ParameterStruct para = ParameterList[ind];
            {
                for (int k = 0; k < para.ValueShow.Length; k++)
                {
                    if (val == (int)para.ValueShow[k].Val)
                    {
                        ret = para.ValueShow[k].Str;
                        break;
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// 根据编辑的值存储对应的数据内容
        /// </summary>
        /// <param name="ind">参数序号</param>
        /// <param name="str">从编辑框等获得的数据值内容</param>
        public int GetParameterVal( int ind , string str)
        {
            // Reverses the label lookup; text that matches no label returns 0, the same result as
            // a label whose value is 0.
            int ret = 0;

            ParameterStruct para = ParameterList[ind];
            {
                for (int i = 0; i < para.ValueShow.Length; i++)
                {
                    if ( str == para.ValueShow[i].Str)
                    {
                        ret = (int)para.ValueShow[i].Val;
                        break;
                    }
                }
            }
            return ret;
        }
    }

    /// <summary>
    /// 参数配置的用于定义状态字表的结构体
    /// </summary>
    public class WeihtModulClass
    {
        
        public byte IDType;     //0,1:轴推荐方式; 2:轴组推荐方式; 异常为0
        public short ID;          //轴ID
        public string Number;
        //当前表格数据项
        public ValueStruct Value;            //设置值， 如果为null，DataType有效
        public DataTypeEnum DataType;
        public string Description;
        //轴推荐DataType=DataTypeEnum.Bit16Signed;Value.Val
        //轴组推荐DataType=DataTypeEnum.Bit16Unsigned;Value.Val
        //其他的DataType=DataTypeEnum.String;Value.Str
    }
}
