/*
 * Builds the C header and linker-script text used to compile user function code for a PLC, and
 * maps PLC device registers to memory addresses. CreateIncludeFile fills placeholders in
 * IncludeFile_template.h with generated buffer definitions and one of two embedded #define blocks,
 * and records which block it chose in IsM100. GetInternalRegTypeEnumAddr reads that flag to pick
 * its address table, so it returns the first table only after CreateIncludeFile(true) has run.
 * CreateGccldFile fills gccld_template.txt with addresses chosen by the range of a number, adding
 * CFunAddr in the upper ranges. ChangeCurFWVerMes assigns such a number from the model name when
 * none is set, CheckModelIs_CDMH tests a model string against three FX3U-128 names, and FuncMap
 * scans map.h for a marker line.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using System.IO;
using ELSAREL.LorsaTix.PLCforms;

namespace ELSAREL.LorsaTix
{
    /// <summary>
    /// Holds only static helpers and static state; the empty constructors do nothing, so creating
    /// an instance neither resets IsM100 nor changes CFunAddr.
    /// </summary>
    public class FuncClass
    {
        /// <summary>
        /// Describes one variable entry by name, CanOpen data type, comment text and address
        /// offset; FuncMap builds a list of this type while scanning map.h.
        /// </summary>
        public struct FuncVarInfoStruct_b
        {
            public string name;
            public CanOpen.DataTypeEnum dataType;
            public string comment;
            public int addressOffset;
        }

        //固件文件从Pathgcc目录中修改，如果修改了C语言功能代码，需要重新编译生成该IncludeFile，和生成gccld.elf代码
        public static string Path_Include = WinSM.AppPath + "./gcc/IncludeFile.h";
        public static string Path_gcc = WinSM.AppPath + "./gcc/";
        public static string Include_SystemPointer103 = @"//重新编译需要使用的系统变量接口，对应系统寄存器
#define RWS (int*) (536923648 + 0)      //****.2局部软元件清除信号ON，  RESET 可清除全局(Z0-Z15)软元件
#define R1Z (int*) (536923648 + 1 * 2)  //****.2缓冲存储器访问用的暂存寄存器，
#define R2Z2 (int*) (536923648 + 2 * 2) //****.2缓冲存储器访问用的暂存寄存器，
#define RDmx (int*) (536923648 + 3 * 2) //16****.2每隔1ms刷新，1ms以上的程序中也需要调用开关                            ****.216
#define RDmy (int*) (536923648 + 4 * 2) //&! 16****.2每隔1ms刷新，1ms以上的程序中也需要调用开关                          ****.216
#define rf4 (int*) (536923648 + 5 * 2)  //*16****.2每隔1ms刷新，1ms以上的程序中也需要调用开关   无符号的成分用f代替  ****.2(16符f号)
#define rf5 (int*) (536923648 + 6 * 2)  //*16****.2每隔1ms刷新，1ms以上的程序中也需要调用开关                          ****.2(16符f号)
#define rf6 (int*) (536923648 + 7 * 2)  //*16****.2每隔1ms刷新，1ms以上的程序中也需要调用开关                          ****.2(16符f号)
#define rd7 (int*) (536923648 + 8 * 2)  //*16****.2每隔1ms刷新，1ms以上的程序中也需要调用开关                          ****.2(16符号)

#define zcsend_buffer (int*) (536923648 + 9 * 2) //发送缓存
#define zcresv_buffer (int*) (536923648 + 20 * 2) //接收缓存

#define mdSelt (int*) (536923648 + 40 * 2) //读取缓冲的模式

#define RMX (int*) (536922624 + 0 * 2)  //1280**.1//1bitRWS置位时，RMX0-RMX1279的ON/OFF状态会清除。                       **.1
#define RMY (int*) (536922624 + 128 * 2)  //1280**.1/5555分享    /1000:程序读取输出接点的ON/OFF状态，RWS置位1时，RMY0-RMY1279
#define Z (int*) (536923648)   //x16*2
#define W (int*) (536922112)   //x16*2
#define R (int*) (536911872)   //x32768*2   //  PLC5U R0-R1   RandW0-3  PLC5H R638-R655  Z和R1间隔10视乎为库函数 ****3838_Z和R_公用了最后9字节？？？？？？？？？//1[--()]  保存 Profibus-DP 主站模块的状态信息用的数值数据寄存器，用 GX Developer 读出监视时， K0-K4及 R0-R4 的读出内容相同

#define sendinited (int*) (536923648 + 42 * 2)  //接收完成

#define sendrestart (int*) (536923648 + 45 * 2)  //接收完成1232
#define sendCode (int*) (536923648 + 43 * 2)  //发送代码
#define sendnum (int*) (536923648 + 44 * 2)  //重发计数


//#define sendrestart (int*) (536923648 + 45 * 2)  //发送重启
#define COM1HasStart_buffer (int*) (536923648 + 46 * 2)  //开始开关
#define COM1Resultcode_buffer (int*) (536923648 + 47 * 2)  //返回结果
//#define COM1HasStart_buffer (int*) (536923648 + 46 * 2)  //开始开关
#define COM1waitnum_buffer (int*) (536923648 + 48 * 2)  //等待时长
#define COM1resvcode_buffer (int*) (536923648 + 49 * 2)  //结果代码

#define COM1NETInit_buffer (int*) (536923648 + 50 * 2)  //通讯初始化
#define COM1NETDeviceNo_buffer (int*) (536923648 + 51 * 2)  //配置网络号

#define COM1RW0_buffer (int*) (536889344 + 0 * 2)  //启动读写的WAIT值
# define COM1RW1_buffer (int*) (536889344 + 1 * 2)  //指示发送到第几号
# define COM1RW2_buffer (int*) (536889344 + 2 * 2)  //发送端口号
# define COM1RW3_buffer (int*) (536889344 + 3 * 2)  //请求目标模块输入输出号
# define COM1RW4_buffer (int*) (536889344 + 4 * 2)  //请求目标模块站号
# define COM1RW5_buffer (int*) (536889344 + 5 * 2)  //控制字节

#define foerA (int*) (536923648 + 52 * 2) //分享缓存 motionMaster3 MOT_AD读取


";
        /// <summary>
        /// Same macro names and layout as Include_SystemPointer103 but with other base values;
        /// CreateIncludeFile uses this block when is103 is false.
        /// </summary>
        public static string Include_SystemPointer407 = @"//重新编译需要使用的系统变量接口，对应系统寄存器
#define RWS (int*) (536924160 + 0)      //****.2局部软元件清除信号ON，  RESET 可清除全局(Z0-Z15)软元件
#define R1Z (int*) (536924160 + 1 * 2)  //****.2缓冲存储器访问用的暂存寄存器，
#define R2Z2 (int*) (536924160 + 2 * 2) //****.2缓冲存储器访问用的暂存寄存器，
#define RDmx (int*) (536924160 + 3 * 2) //16****.2每隔1ms刷新，1ms以上的程序中也需要调用开关                            ****.2
#define RDmy (int*) (536924160 + 4 * 2) //&! 16****.2每隔1ms刷新，1ms以上的程序中也需要调用开关                          ****.2
#define rf4 (int*) (536924160 + 5 * 2)  //*16****.2每隔1ms刷新，1ms以上的程序中也需要调用开关   无符号的成分用f代替  ****.2
#define rf5 (int*) (536924160 + 6 * 2)  //*16****.2每隔1ms刷新，1ms以上的程序中也需要调用开关                          ****.2
#define rf6 (int*) (536924160 + 7 * 2)  //*16****.2每隔1ms刷新，1ms以上的程序中也需要调用开关                          ****.2
#define rd7 (int*) (536924160 + 8 * 2)  //*16****.2每隔1ms刷新，1ms以上的程序中也需要调用开关                          ****.2

#define zcsend_buffer (int*) (536924160 + 9 * 2) //发送缓存
#define zcresv_buffer (int*) (536924160 + 20 * 2) //接收缓存

#define mdSelt (int*) (536924160 + 40 * 2) //读取缓冲的模式

#define RMX (int*) (536923648 + 0 * 2)  //1280**.1//1bitRWS置位时，RMX0-RMX1279的ON/OFF状态会清除。                       **.1
#define RMY (int*) (536923648 + 128 * 2)  //1280**.1/5555分享    /1000:程序读取输出接点的ON/OFF状态，RWS置位1时，RMY0-RMY1279
#define Z (int*) (536924160)   //x16*2
#define W (int*) (536923136)   //x16*2
#define R (int*) (536944640)   //x32768*2   //  PLC5U R0-R1   RandW0-3  PLC5H R638-R655  Z和R1间隔10视乎为库函数 ****3838_Z和R_公用了最后9字节？？？？？？？？？//1[--()]  保存 Profibus-DP 主站模块的状态信息用的数值数据寄存器，用 GX Developer 读出监视时， K0-K4及 R0-R4 的读出内容相同

#define sendinited (int*) (536924160 + 42 * 2)  //接收完成

#define sendrestart (int*) (536924160 + 45 * 2)  //接收完成1232
#define sendCode (int*) (536924160 + 43 * 2)  //发送代码
#define sendnum (int*) (536924160 + 44 * 2)  //重发计数


//#define sendrestart (int*) (536924160 + 45 * 2)  //发送重启
#define COM1HasStart_buffer (int*) (536924160 + 46 * 2)  //开始开关
#define COM1Resultcode_buffer (int*) (536924160 + 47 * 2)  //返回结果
//#define COM1HasStart_buffer (int*) (536924160 + 46 * 2)  //开始开关
#define COM1waitnum_buffer (int*) (536924160 + 48 * 2)  //等待时长
#define COM1resvcode_buffer (int*) (536924160 + 49 * 2)  //结果代码

#define COM1NETInit_buffer (int*) (536924160 + 50 * 2)  //通讯初始化
#define COM1NETDeviceNo_buffer (int*) (536924160 + 51 * 2)  //配置网络号

#define COM1RW0_buffer (int*) (536890368 + 0 * 2)  //启动读写的WAIT值
# define COM1RW1_buffer (int*) (536890368 + 1 * 2)  //指示发送到第几号
# define COM1RW2_buffer (int*) (536890368 + 2 * 2)  //发送端口号
# define COM1RW3_buffer (int*) (536890368 + 3 * 2)  //请求目标模块输入输出号
# define COM1RW4_buffer (int*) (536890368 + 4 * 2)  //请求目标模块站号
# define COM1RW5_buffer (int*) (536890368 + 5 * 2)  //控制字节

#define foerA (int*) (536924160 + 52 * 2) //分享缓存 motionMaster3 MOT_AD读取


";
        public static string Include_FUN407 = @"
            #ifndef __USR_HX_IO_H__
            #define __USR_HX_IO_H__
            char ExeFun[13000] __at volatile (uint*) (922746880+65536+1536+8);//13000字节英数

            //要使用这里面的函数，必须把上面定义的三条直接对应PLC变量的指令发给plc运行一次之后才能使用，厂家默认使用的功能（纯内部读写速度比较慢）
            float usr_FUN_YAB(void)
            {
            	return *(float*)(((int (*)())((uint)ExeFun - 466 + 1))());//45.45KB/s
            }	
            void usr_FUN_YAB_wr(int addr, short int v)
            {
            	((void (*)(int, short int))((uint)ExeFun + 60 - 466 + 1))(addr, v);//45.45KB/s
            }
            int usr_FUN_YAB_rd(int addr)
            {
            	return ((int (*)(int))((uint)ExeFun + 120 - 466 + 1))(addr);//45.45KB/s
            }
            
            
            int usr_FUN_YAB_wr_M(int addr, int loc) //写SF000097
            {
            	return ((int (*)(int, int))((uint)ExeFun + 180 - 466 + 1))(addr, loc);//45.45KB/s
            }
            //REMH_I_P false对应输入 true对应输出
            int usr_FUN_YAB_rw_XY(int addr, int loc) //读 写xy M0=0960 M1=1   其他的不是更大就是更小，包括M00=1024 M01=1025  M000=1120  M001=1121//11b0是1120  10e8地址是无效数据，读写速度146*4bit/s
            {
            	return ((int (*)(int, int))((uint)ExeFun + 240 - 466 + 1))(addr, loc);//45.45KB/s
            }
                                        
            int usr_FUN_YAB_wr_TC(int addr, short int v)  //读取2秒超时函数，写TC时，com0io1 为写入值，com0io2为张开标志，这样可以实现单块缓冲区写入
            {
            	return ((int (*)(int, short int))((uint)ExeFun + 300 - 466 + 1))(addr, v);//45.45KB/s
            }
            
            void usr_FUN_YAB_Circ_com0print_yg(const char* p) //声明缓存 串口
            {
            	((void (*)(char*))((uint)ExeFun + 380 - 466 + 1))((char*)p);//45.45KB/s
            }
            
            void usr_FUN_YAB_Circ_callfuc(int tt) //反复循环执行输入函数
            {
            	((void (*)(int))((uint)ExeFun + 400 - 466 + 1))(tt);//45.45KB/s
            }
            
            void usr_FUN_YAB_Circ_mess(int nn) //反复循环执行输入函数
            {
            	((void (*)(int))((uint)ExeFun + 420 - 466 + 1))(nn);//45.45KB/s
            }
            
            void usr_FUN_YAB_Circ_mess3(int nn) //反复循环执行输入函数
            {
            	((void (*)(int))((uint)ExeFun + 440 - 466 + 1))(nn);//45.45KB/s
            }
            
            void usr_FUN_YAB_Circ_cancel(int fc) //反复循环执行输入函数
            {
            	((void (*)(int))((uint)ExeFun + 460 - 466 + 1))(fc);//45.45KB/s
            }
            
            int usr_FUN_YAB_rw_XY2(int addr, int loc) //仅写XY
            {
            	return ((int (*)(int, int))((uint)ExeFun + 480 - 466 + 1))(addr, loc);//45.45KB/s
            }
            
            #endif
";
        /// <summary>
        /// C source text that starts with #include &lt;IncludeFile.h&gt;, so compiling it depends
        /// on the header that CreateIncludeFile writes.
        /// </summary>
        public static string Include_FUN407_c = @"#include <IncludeFile.h>
int FUN_YAB(void) //2003
{
	return com0nE;
}

void FUN_YAB_wr(int addr, short int v)
{
	//*(short int*)addr = v;
	*zcsend_buffer = addr;
	*zcCom0Newio_buffer = v;
	CalCRCinter(zcsend_buffer);
}

int FUN_YAB_rd(int addr)
{
	*zcsend_buffer = addr;
	CalCRCinter(zcsend_buffer);
	return com0nE;
}

int FUN_YAB_wr_M(int addr, int loc) //写SF000097
{
	*zcsend_buffer = addr;
	*zcCom0Newio_buffer = loc;
	COM1RW0(1);
	return 0;
}
int FUN_YAB_rw_XY(int addr, int loc) //读 写xy M0=0960 M1=1   其他的不是更大就是更小，包括M00=1024 M01=1025  M000=1120  M001=1121//11b0是1120  10e8地址是无效数据，读写速度146*4bit/s
{
	*zcsend_buffer = addr;
	*zcCom0Newio_buffer = loc;
	CalCRCinter(zcsend_buffer);
	return com0nE;
}

int FUN_YAB_wr_TC(int addr, short int v)  //读取2秒超时函数，写TC时，com0io1 为写入值，com0io2为张开标志，这样可以实现单块缓冲区写入
{
	*zcsend_buffer = addr;
	*zcCom0Newio_buffer = v;
	COM1RW3(80, 1); //(waitnum,1)
	CalCRCinter(zcsend_buffer);
	return com0nE;
}

void FUN_YAB_Circ_com0print_yg(char* p) //声明缓存 串口
{
	FUN_YAB_Circ_com0print[FUN_YAB_Circ_5lastfree_buffer]++;
	FUN_YAB_Circ_com0print[FUN_YAB_Circ_5lastfree_buffer + 1] = p;
	//FUN_YAB_Circ_cmdwsp[FUN_YAB_Circ_5lastfree_buffer + 2] = 0;
	FUN_YAB_Circ_5lastfree_buffer += 2;
	if(FUN_YAB_Circ_5lastfree_buffer >= 38)
		FUN_YAB_Circ_5lastfree_buffer = 0;
}

void FUN_YAB_Circ_callfuc(int tt) //反复循环执行输入函数
{
	while(FUN_YAB_Circ_cmdwsp_buffer[FUN_YAB_Circ_3lastfrt_buffer] == 39)
	{
		FUN_YAB_Circ_cmdwsp_buffer[FUN_YAB_Circ_3lastfrt_buffer]++;
		FUN_YAB_Circ_cmdwsp_buffer[FUN_YAB_Circ_3lastfrt_buffer + 1] =(void*)tt;
		FUN_YAB_Circ_cmdwsp_buffer[FUN_YAB_Circ_3lastfrt_buffer + 2] = 0;
		FUN_YAB_Circ_3lastfrt_buffer += 2;
		if(FUN_YAB_Circ_3lastfrt_buffer >= 38)
			FUN_YAB_Circ_3lastfrt_buffer = 0;
	}
}

void FUN_YAB_Circ_mess(int nn) //反复循环执行输入函数
{
	while(FUN_YAB_Circ_cmdwsp_buffer[FUN_YAB_Circ_4lastfrt_buffer] == 39)
	{
		FUN_YAB_Circ_cmdwsp_buffer[FUN_YAB_Circ_4lastfrt_buffer]++;
		FUN_YAB_Circ_cmdwsp_buffer[FUN_YAB_Circ_4lastfrt_buffer + 1] = 129;
		FUN_YAB_Circ_cmdwsp_buffer[FUN_YAB_Circ_4lastfrt_buffer + 2] = 0;
		FUN_YAB_Circ_4lastfrt_buffer += 2;
		FUN_YAB_Circ_7lastwc_buffer = 0;
		if(FUN_YAB_Circ_4lastfrt_buffer >= 38)
			FUN_YAB_Circ_4lastfrt_buffer = 0;
	}
}

void FUN_YAB_Circ_mess3(int nn) //反复循环执行输入函数
{
	while(FUN_YAB_Circ_cmdwsp_buffer[FUN_YAB_Circ_3lastfrt_buffer] == 39)
	{
		FUN_YAB_Circ_cmdwsp_buffer[FUN_YAB_Circ_3lastfrt_buffer]++;
		FUN_YAB_Circ_cmdwsp_buffer[FUN_YAB_Circ_3lastfrt_buffer + 1] = 3;
		FUN_YAB_Circ_3lastfrt_buffer += 2;
		if(FUN_YAB_Circ_3lastfrt_buffer >= 38)
			FUN_YAB_Circ_3lastfrt_buffer = 0;
	}
}

void FUN_YAB_Circ_cancel(int fc) //反复循环执行输入函数
{
	if(fc)
	{
		FUN_YAB_Circ_callfuc(0);
		FUN_YAB_Circ_cmdwsp_buffer[FUN_YAB_Circ_3lastfrt_buffer] = 0;
		FUN_YAB_Circ_cmdwsp_buffer[FUN_YAB_Circ_3lastfrt_buffer + 1] = 0;
		FUN_YAB_Circ_cmdwsp_buffer[FUN_YAB_Circ_3lastfrt_buffer + 2] = 0;
		FUN_YAB_Circ_7lastwc_buffer = 0; //高优先级通讯缓冲
	}
	else
	{
		FUN_YAB_Circ_cmdwsp_buffer[FUN_YAB_Circ_4lastfrt_buffer + 2] = 0;
	}
}

int FUN_YAB_rw_XY2(int addr, int loc) //单阶段读 写xy M0=0960 M1=1   其他的不是更大就是更小，包括M00=1024 M01=1025  M000=1120  M001=1121//11b0是1120  10e8地址是无效数据，读写速度146*4bit/s
{
	*zcsend_buffer = addr;
	*zcCom0Newio_buffer = loc;
	COM1RW0(zcsend_buffer);  //zcsend_buffer时crc需要重新计算
	return com0nE;
}
";

        public static string FuncVar = "";

        //生成包含系统寄存器地址的头文件
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CreateIncludeFile(bool is103)
        {
            // Stores the chosen variant for GetInternalRegTypeEnumAddr; call this first, or that
            // method keeps using the default false and the second address table.
            IsM100 = is103;

            string f1 = "";
            // The template is read as UTF-8; each Replace below swaps every occurrence of its
            // placeholder, and a placeholder missing from the template leaves the text as it was.
            f1 = File.ReadAllText(Path_gcc + "IncludeFile_template.h", Encoding.GetEncoding("utf-8"));
            string rowStr = "";
            // The generated connection-buffer definitions go in for both variants, before the
            // variant-specific blocks.
            rowStr = DeviceValue.Link25_sendbytedefine();//数据连接收发缓冲区
            f1 = f1.Replace("/*Link25_sendbytedefine*/", rowStr);
            if (is103)
            {
                f1 = f1.Replace("/*SystemPointer*/", Include_SystemPointer103);
            }
            else
            {
                f1 = f1.Replace("/*SystemPointer*/", Include_SystemPointer407);
                f1 = f1.Replace("/*ExSigns*/", Include_FUN407);
            }
            // Overwrites IncludeFile.h at Path_Include on every call.
            File.WriteAllText(Path_Include, f1);//生成.h文件
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CreateGccldFile(short SelfUpdaVarNo)
        {
            string f1 = "";
            f1 = File.ReadAllText(Path_gcc + "gccld_template.txt", Encoding.GetEncoding("utf-8"));
            // The branches split SelfUpdaVarNo into below 16 (negative values included), 16 to 99,
            // 100 to 119 and 120 or more. The values ChangeCurFWVerMes assigns (5, 16, 105, 109,
            // 120) each lead to a different result here.
            if (SelfUpdaVarNo < 16) //m100
            {
                // The two lower ranges write fixed literal addresses and ignore CFunAddr.
                f1 = f1.Replace("/*SystemPointer*/", "SYSTEM_H_Z_ADDR = 0x7914000d;//自定义开关\r\nSYSTEM_H_R_ADDR = 0x7914000f;//自定义数据寄存器");
                f1 = f1.Replace("/*SYSTEM_US_S_ADDR*/", "b8260000");
                f1 = f1.Replace("/*SYSTEM_US_I_ADDR*/", "38");
                f1 = f1.Replace("/*SYSTEM_US_B_ADDR*/", "b825000c");
                f1 = f1.Replace("/*SYSTEM_US_L_ADDR*/", "2c");
            }
            else if (SelfUpdaVarNo < 100) //m500
            {
                f1 = f1.Replace("/*SystemPointer*/", "SYSTEM_H_Z_ADDR = 0x79cc000d;//自定义开关\r\nSYSTEM_H_R_ADDR = 0x79cc000f;//自定义数据寄存器");
                f1 = f1.Replace("/*SYSTEM_US_S_ADDR*/", "B8CD0000");
                f1 = f1.Replace("/*SYSTEM_US_I_ADDR*/", "38");
                f1 = f1.Replace("/*SYSTEM_US_B_ADDR*/", "b825000c");
                f1 = f1.Replace("/*SYSTEM_US_L_ADDR*/", "2c");
            }
            else
            {
                uint offgc;
                // For 100 to 104, offgc stays 0x080C0000 with no CFunAddr. For 105 to 119 it
                // becomes 0x08080000 + CFunAddr. The 109 test runs after that and overrides it,
                // e.g. CFunAddr 0x200 gives 0x080A0200.
                if (SelfUpdaVarNo < 120)
                {
                    offgc = 0x080C0000;
                    if (SelfUpdaVarNo >= 105)
                    {
                        offgc = 0x08080000 + CFunAddr;
                    }
                    if (SelfUpdaVarNo == 109)
                    {
                        offgc = 0x080A0000 + CFunAddr;
                    }
                    // SYSTEM_H_R_ADDR is always offgc + 0x1000; "X8" writes eight uppercase hex
                    // digits, so offgc 0x080A0200 yields 0x080A0200 and 0x080A1200.
                    f1 = f1.Replace("/*SystemPointer*/", "SYSTEM_H_Z_ADDR = 0x" + offgc.ToString("X8") + ";\r\nSYSTEM_H_R_ADDR = 0x" + (offgc + 0x1000).ToString("X8") + ";");
                    f1 = f1.Replace("/*SYSTEM_US_S_ADDR*/", "B8E80000");
                    f1 = f1.Replace("/*SYSTEM_US_I_ADDR*/", "38");
                    f1 = f1.Replace("/*SYSTEM_US_B_ADDR*/", "B8E80034");
                    f1 = f1.Replace("/*SYSTEM_US_L_ADDR*/", (offgc + 0x1000).ToString("X8"));
                }
                else
                {
                    // From 120 up the base is 0x08040000 plus CFunAddr, e.g. CFunAddr 0x400 gives
                    // 0x08040400 and an R address of 0x08041400. This branch's SYSTEM_US_B_ADDR
                    // text differs from the one in the 100 to 119 branch.
                    offgc = 0x08040000;
                    offgc += CFunAddr;
                    f1 = f1.Replace("/*SystemPointer*/", "SYSTEM_H_Z_ADDR = 0x" + offgc.ToString("X8") + ";\r\nSYSTEM_H_R_ADDR = 0x" + (offgc + 0x1000).ToString("X8") + ";");
                    f1 = f1.Replace("/*SYSTEM_US_S_ADDR*/", "B8E80000");
                    f1 = f1.Replace("/*SYSTEM_US_I_ADDR*/", "38");
                    f1 = f1.Replace("/*SYSTEM_US_B_ADDR*/", "B8E80044");
                    f1 = f1.Replace("/*SYSTEM_US_L_ADDR*/", (offgc + 0x1000).ToString("X8"));
                }
            }
            // The result is written to gccld.txt in the gcc folder and replaces any earlier
            // output.
            File.WriteAllText(Path_gcc + "gccld.txt", f1);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int GetInternalRegTypeEnumAddr(InternalRegTypeEnum internalRegType, int regAddress, bool isBit)
        {
            // Any register type not handled by the switch of the selected table returns 0.
            int addrss = 0;
            if (IsM100)
            {
                // Bit-type registers (X, Y, M, S, T, C, SM) advance 4 bytes per element and word
                // types 2 bytes. For example, X5 gives 0x22081000 + 20 = 0x22081014.
                switch (internalRegType)
                {
                    case InternalRegTypeEnum.X:
                        addrss = (int)0x22081000 + regAddress * 4;
                        break;
                    case InternalRegTypeEnum.Y:
                        addrss = (int)0x22081400 + regAddress * 4;
                        break;
                    case InternalRegTypeEnum.M:
                        addrss = (int)0x22082000 + regAddress * 4;
                        break;
                    case InternalRegTypeEnum.S:
                        addrss = (int)0x22080000 + regAddress * 4;
                        break;
                    case InternalRegTypeEnum.T:
                        addrss = (int)0x22081800 + regAddress * 4;
                        break;
                    case InternalRegTypeEnum.C:
                        addrss = (int)0x22081C00 + regAddress * 4;
                        break;
                    case InternalRegTypeEnum.SM:
                        addrss = (int)0x22083800 + regAddress * 4;
                        break;
                    case InternalRegTypeEnum.D:
                        addrss = (int)0x20005000 + regAddress * 2;
                        break;
                    case InternalRegTypeEnum.TD:
                        addrss = (int)0x20004800 + regAddress * 2;
                        break;
                    case InternalRegTypeEnum.CD:
                        // CD uses two areas: indexes below 200 take 2 bytes each, and from 200 up
                        // a second base with 4 bytes each. For example, CD210 gives 0x20004C00 +
                        // 10*4 = 0x20004C28.
                        if (regAddress < 200)
                            addrss = (int)0x20004A00 + regAddress * 2;
                        else
                            addrss = (int)0x20004C00 + (regAddress - 200) * 4;
                        break;
                    case InternalRegTypeEnum.SD:
                        // SD indexes below 256 use one base; from 256 up they restart at index 0
                        // of a second base, still 2 bytes each. For example, SD300 gives
                        // 0x2000A000 + 44*2 = 0x2000A058.
                        if (regAddress < 256)
                            addrss = (int)0x20004E00 + regAddress * 2;
                        else
                            addrss = (int)0x2000A000 + (regAddress - 256) * 2;
                        break;
                }
            }
            else
            {
                // Same layout as the IsM100 table: every bit base here is 0x100000 higher and
                // every word base 0x8000 higher. For example, D10 gives 0x2000D000 + 20 =
                // 0x2000D014.
                switch (internalRegType)
                {
                    case InternalRegTypeEnum.X:
                        addrss = (int)0x22181000 + regAddress * 4;
                        break;
                    case InternalRegTypeEnum.Y:
                        addrss = (int)0x22181400 + regAddress * 4;
                        break;
                    case InternalRegTypeEnum.M:
                        addrss = (int)0x22182000 + regAddress * 4;
                        break;
                    case InternalRegTypeEnum.S:
                        addrss = (int)0x22180000 + regAddress * 4;
                        break;
                    case InternalRegTypeEnum.T:
                        addrss = (int)0x22181800 + regAddress * 4;
                        break;
                    case InternalRegTypeEnum.C:
                        addrss = (int)0x22181C00 + regAddress * 4;
                        break;
                    case InternalRegTypeEnum.SM:
                        addrss = (int)0x22183800 + regAddress * 4;
                        break;
                    case InternalRegTypeEnum.D:
                        addrss = (int)0x2000D000 + regAddress * 2;
                        break;
                    case InternalRegTypeEnum.TD:
                        addrss = (int)0x2000C800 + regAddress * 2;
                        break;
                    case InternalRegTypeEnum.CD:
                        if (regAddress < 200)
                            addrss = (int)0x2000CA00 + regAddress * 2;
                        else
                            addrss = (int)0x2000CC00 + (regAddress - 200) * 4;
                        break;
                    case InternalRegTypeEnum.SD:
                        if (regAddress < 256)
                            addrss = (int)0x2000CE00 + regAddress * 2;
                        else
                            addrss = (int)0x20012000 + (regAddress - 256) * 2;
                        break;
                }
            }
            return addrss;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void FuncMap()
        {
            // Without map.h in the project folder the method returns at once and reads nothing.
            if (!File.Exists(WinSM.ProjectPathName + "map.h"))
                return;
            List<FuncVarInfoStruct_b> FuncVarList = new List<FuncVarInfoStruct_b>();
            // The using block closes the reader even if a read throws.
            using (StreamReader sr = new StreamReader(WinSM.ProjectPathName + "map.h"))
            {
                string tmp;

                bool isMenberedFun = false;
                // Reads every line until ReadLine returns null at end of file.
                while ((tmp = sr.ReadLine()) != null)
                {
                    if (isMenberedFun == false)
                    {
                        // The match is an exact, case-sensitive comparison, so a line with extra
                        // spaces around the marker does not count; once the flag is true no later
                        // line is tested.
                        if (tmp == "/*ELSAREL FuncVar*/")
                        {
                            isMenberedFun = true;
                        }
                    }
                }
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ChangeCurFWVerMes(PLCforms.PLC mPLC)
        {
            // Acts only when the firmware message is null or empty or the number is 0; otherwise
            // the stored number is kept. A name found in no list below leaves the number
            // unchanged, possibly 0.
            if ((mPLC.VerInfo.FWInfo.CurFWVerMes == null) || mPLC.VerInfo.FWInfo.CurFWVerMes == "" || mPLC.VerInfo.FWInfo.CurSysFWVerNo == 0)
            {
                // Names are compared for exact equality, so any difference in case or suffix
                // matches nothing.
                if ((mPLC.VerInfo.SelInfo.HXSrlName == (string)"FX3G-14MR/ESS") ||
                    (mPLC.VerInfo.SelInfo.HXSrlName == (string)"FX3G-24MR/ESS") ||
                    (mPLC.VerInfo.SelInfo.HXSrlName == (string)"FX3G-14MT/ESS") ||
                    (mPLC.VerInfo.SelInfo.HXSrlName == (string)"FX3GC-24MR/DS") ||
                    (mPLC.VerInfo.SelInfo.HXSrlName == (string)"FX3G-20MR/DS"))
                {
                    mPLC.VerInfo.FWInfo.CurSysFWVerNo = 16;
                }
                else if ((mPLC.VerInfo.SelInfo.HXSrlName == (string)"FX3GA-60MT/M") ||
                    (mPLC.VerInfo.SelInfo.HXSrlName == (string)"FX3GA-40MT/M") ||
                    (mPLC.VerInfo.SelInfo.HXSrlName == (string)"FX3GE-24MR/DS") ||
                    (mPLC.VerInfo.SelInfo.HXSrlName == (string)"FX3GE-24MR/DSS"))
                {
                    mPLC.VerInfo.FWInfo.CurSysFWVerNo = 5;
                }
                else if ((mPLC.VerInfo.SelInfo.HXSrlName == (string)"FX3U-16MR/DS") ||
                    (mPLC.VerInfo.SelInfo.HXSrlName == (string)"FX3U-32MR/DS") ||
                    (mPLC.VerInfo.SelInfo.HXSrlName == (string)"FX3U-16MT/DS") ||
                    (mPLC.VerInfo.SelInfo.HXSrlName == (string)"FX3U-32MT/DS") ||
                    (mPLC.VerInfo.SelInfo.HXSrlName == (string)"FX3U-16MR/ES") ||
                    (mPLC.VerInfo.SelInfo.HXSrlName == (string)"FX3U-32MR/ES") ||
                    (mPLC.VerInfo.SelInfo.HXSrlName == (string)"FX3U-16MT/ES") ||
                    (mPLC.VerInfo.SelInfo.HXSrlName == (string)"FX3U-32MT/ES") ||
                    (mPLC.VerInfo.SelInfo.HXSrlName == (string)"FX3U-48MT/ESS") ||
                    (mPLC.VerInfo.SelInfo.HXSrlName == (string)"FX3U-64MT/ESS") ||
                    (mPLC.VerInfo.SelInfo.HXSrlName == (string)"FX3U-80MT/ESS") ||
                    (mPLC.VerInfo.SelInfo.HXSrlName == (string)"FX3U-48MR/ESS") ||
                    (mPLC.VerInfo.SelInfo.HXSrlName == (string)"FX3U-64MR/ESS") ||
                    (mPLC.VerInfo.SelInfo.HXSrlName == (string)"FX3U-80MR/ESS"))
                {
                    mPLC.VerInfo.FWInfo.CurSysFWVerNo = 105;
                }

                // This test is separate from the chain above and runs after it. FX3U-16MR/DS, for
                // example, first gets 105 and then 120.
                if ((mPLC.VerInfo.SelInfo.HXSrlName == (string)"FX3U-16MR/DS") ||
                    (mPLC.VerInfo.SelInfo.HXSrlName == (string)"FX3U-32MT/DS") ||
                    (mPLC.VerInfo.SelInfo.HXSrlName == (string)"FX3U-16MT/ES") ||
                    (mPLC.VerInfo.SelInfo.HXSrlName == (string)"FX3U-64MT/ESS"))
                {
                    mPLC.VerInfo.FWInfo.CurSysFWVerNo = 120;
                }

                // The three FX3U-128 names appear in none of the earlier lists and end with 109;
                // these are the names CheckModelIs_CDMH tests for.
                if ((mPLC.VerInfo.SelInfo.HXSrlName == (string)"FX3U-128MT/ESS")
                    || (mPLC.VerInfo.SelInfo.HXSrlName == (string)"FX3U-128MR/ES")
                    || (mPLC.VerInfo.SelInfo.HXSrlName == (string)"FX3U-128MR/ESS"))
                {
                    mPLC.VerInfo.FWInfo.CurSysFWVerNo = 109;
                }
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool CheckModelIs_CDMH(string mod)
        {
            bool isCDMH = false;
            // Contains is a substring test, unlike the equality used in ChangeCurFWVerMes, so a
            // longer string such as one with a prefix still returns true. Any text containing
            // FX3U-128MR/ESS also contains FX3U-128MR/ES. An empty string returns false.
            if ((mod.Contains("FX3U-128MT/ESS")) ||
                (mod.Contains("FX3U-128MR/ES")) ||
                (mod.Contains("FX3U-128MR/ESS"))
                )
                isCDMH = true;
            return isCDMH;
        }
        
        public FuncClass()
        {
        }

        /// <summary>
        /// Written only by CreateIncludeFile and read by GetInternalRegTypeEnumAddr; it is shared
        /// static state, so the last CreateIncludeFile call decides the table for all later
        /// lookups.
        /// </summary>
        private static bool IsM100 = false;
        /// <summary>
        /// Added to the linker base only when SelfUpdaVarNo is 105 or more; for 105 to 119 it is
        /// added to 0x08080000 or, for 109, to 0x080A0000, and from 120 up to 0x08040000.
        /// </summary>
        public static uint CFunAddr = 0;//基底地址，这样计算的是相对地址
        static FuncClass()
        {
        }
    }
}
