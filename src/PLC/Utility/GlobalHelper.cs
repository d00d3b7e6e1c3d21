/*
 * Builds all of the application's folder and file paths from the startup folder and string-table
 * fragments, and opens three INI files, the moment any member of the class is first touched.
 * Lazily cached accessors then read edition flags, the PLC version and branding text from those
 * INI files once and reuse them. The rest are helpers that keep no state between calls: bit and
 * word packing, converting integers to display text in several styles and parsing it back, a
 * registry-backed recent-file list, XML and binary object persistence, and WinForms control
 * helpers. Messages go to the output window, the status bar or message boxes, so many helpers need
 * the MainForm and OutPutForm singletons to exist already.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Threading;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Data;
using System.Text;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Diagnostics;
using Microsoft.Win32;
using ELSAREL.LorsaTix.Common;
using ELSAREL.LorsaTix.WinForms;

namespace PLC.Utility
{
 /// <summary>
 /// All members are static, so every field is process-wide state shared by all callers, and no
 /// member takes a lock.
 /// </summary>
 internal class GlobalHelper
 {
  /// <summary>
  /// The type initializer runs once, before first use, in the order written: each folder is
  /// assigned before the paths that are concatenated from it, and ConfigPath and LangIniPath before
  /// the IniClass objects that open files there.
  /// </summary>
  [MethodImpl( MethodImplOptions.NoInlining )]
  static GlobalHelper()
  {
   SharedBuilder1=new StringBuilder();
   SharedBuilder2=new StringBuilder();
   // Paths are joined by plain string concatenation, not Path.Combine, so each table fragment must
   // already carry whatever separator it needs.
   ParamFolder=Application.StartupPath+StringTable.Get(38180);
   SolutionFolder = Application.StartupPath + StringTable.Get(38206);
   ConfigPath=Application.StartupPath+StringTable.Get(38226);
   // MultiLanguage.Nation is read only once, here, so a later language change reaches
   // GetLangFolder (recomputed per call) but not LangIniPath or the LangIni opened from it.
   LangIniPath = Application.StartupPath + StringTable.Get(4786) + MultiLanguage.Nation + StringTable.Get(38254);
   // Must stay above every line that uses AutoTaskFolder: in C# a null string concatenates as
   // empty, so moving it lower would silently drop the folder from those paths.
   AutoTaskFolder=Application.StartupPath+StringTable.Get(38276);
   RunningFilePath = AutoTaskFolder + StringTable.Get(38302);
   InputWaitFilePath= AutoTaskFolder + StringTable.Get(38346);
   HintWaitFilePath= AutoTaskFolder + StringTable.Get(38394);
   BatchReplaceBatPath= AutoTaskFolder + StringTable.Get(38444);
   BatchReplaceWindowPath= AutoTaskFolder + StringTable.Get(38466);
   IntervalDelayWindowPath= AutoTaskFolder + StringTable.Get(38522);
   IntervalDelayCommandPath = AutoTaskFolder + StringTable.Get(38548);
   IntervalDelayFinishedPath = AutoTaskFolder + StringTable.Get(38572);
   OpenSolutionHttpPath= AutoTaskFolder + StringTable.Get(38610);
   AutoTaskSolutionFilePath= AutoTaskFolder + StringTable.Get(38660);
   UploadResultPath= AutoTaskFolder + StringTable.Get(38698);
   SavedFilePath= AutoTaskFolder + StringTable.Get(38728);
   SavedSolutionFilePath = AutoTaskFolder + StringTable.Get(38774);
   SavedSolutionNotePath= AutoTaskFolder + StringTable.Get(38820);
   // Built from the same fragment as UploadResultPath, so the two fields hold equal strings.
   UploadResultFilePath= AutoTaskFolder + StringTable.Get(38698);
   // DatabaseBackupFolder is set before the four database paths and DatabaseConfigPath below it,
   // which are concatenated from it.
   DatabaseBackupFolder= Application.StartupPath + StringTable.Get(38868);
   ModbusRtuInfoPath = Application.StartupPath + StringTable.Get(38896);
   BackupDatabasePath = DatabaseBackupFolder + StringTable.Get(38920);
   CommParamDatabasePath = DatabaseBackupFolder + StringTable.Get(38962);
   XferDatabasePath = DatabaseBackupFolder + StringTable.Get(39000);
   FileTableDatabasePath = DatabaseBackupFolder + StringTable.Get(39042);
   DatabaseConfigPath = DatabaseBackupFolder + StringTable.Get(4786);
   // CompileTestFolder is set before OutputBindingFolder and SupportedModelsIniPath, which are
   // built from it.
   CompileTestFolder= AutoTaskFolder + StringTable.Get(39086);
   OutputBindingFolder=CompileTestFolder+StringTable.Get(39100);
   MotorParamFolder= Application.StartupPath+StringTable.Get(39130);
   DeviceInfoFolder= Application.StartupPath+StringTable.Get(39168);
   // ThirdPartyModuleFolder is set before the five Modbus folders that extend it.
   ThirdPartyModuleFolder= Application.StartupPath+StringTable.Get(39188);
   ModbusFolder=ThirdPartyModuleFolder+StringTable.Get(39204);
   ModbusRtuFolder=ThirdPartyModuleFolder+StringTable.Get(39216);
   ModbusAsciiFolder=ThirdPartyModuleFolder+StringTable.Get(39228);
   ModbusToTcpFolder=ThirdPartyModuleFolder+StringTable.Get(39240);
   ModbusTcpFolder=ThirdPartyModuleFolder+StringTable.Get(39252);
   CpmParamFolder = Application.StartupPath+StringTable.Get(39264);
   AutoTaskSolutionFolder = AutoTaskFolder + StringTable.Get(39314);
   SupportedModelsIniPath=CompileTestFolder+StringTable.Get(39330);
   BindingInfoFolderName=StringTable.Get(39344);
   SaveCompleteFolder= AutoTaskFolder + StringTable.Get(39380);
   OpenSolutionFolder= AutoTaskFolder + StringTable.Get(39440);
   CurrentFilePath = "";
   IniFolder= Application.StartupPath + StringTable.Get(39482);
   CurrentSolutionName = "";
   DataFramePath= Application.StartupPath + StringTable.Get(39508);
   StartupFolder = Application.StartupPath;
   AutoTaskResultPath= AutoTaskFolder + StringTable.Get(39532);
   // Created but not started; callers must start it before reading its elapsed time.
   GlobalStopwatch=new Stopwatch();
   // Debug output is on by default, so AddDebugMsg writes to the output window unless a caller
   // clears this flag.
   ShowDebugMsg=true;
   varTestValue = 0;
   // SettingIni and MessageIni both live under ConfigPath, and all three INI files use the same
   // encoding, named by one table string.
   SettingIni = new IniClass(ConfigPath + StringTable.Get(39562), Encoding.GetEncoding(StringTable.Get(39586)));
   // null marks a setting that has not been read yet: each getter below fills its field from
   // SettingIni on the first call and reuses it for the rest of the process, so later edits to the
   // file are not seen.
   oemEditionValue = null;
   settingAValue = null;
   settingBValue = null;
   settingCValue = null;
   noRemoteValue = null;
   plcVersion = PLCVersionEnum.None;
   settingDValue = null;
   settingEValue = null;
   MessageIni = new IniClass(ConfigPath + StringTable.Get(39602), Encoding.GetEncoding(StringTable.Get(39586)));
   LangIni = new IniClass(LangIniPath, Encoding.GetEncoding(StringTable.Get(39586)));
   // These caches use "" rather than null as the not-yet-read marker, so a key that really holds
   // an empty value is read from the file again on every access.
   messageSettingValue = "";
   mqttHostName = "";
   companyName = "";
   productName = "";
   address = "";
   phone = "";
  }
  /// <summary>
  /// Polled by DelayUntil; returning true ends the wait early.
  /// </summary>
  public delegate bool ConditionHandler();
  public static Int32 TempValue1;
  public static Int32 TempValue2;
  public static bool TempFlag;
  public static System.Text.StringBuilder SharedBuilder1;
  public static System.Text.StringBuilder SharedBuilder2;

  public static string ParamFolder;
  public static string SolutionFolder;

  public static string ConfigPath;
  public static string LangIniPath;
  public static string AutoTaskFolder;
  public static string RunningFilePath;
  public static string InputWaitFilePath;
  public static string HintWaitFilePath;
  public static string BatchReplaceBatPath;
  public static string BatchReplaceWindowPath;

  public static string IntervalDelayWindowPath;
  public static string IntervalDelayCommandPath;
  public static string IntervalDelayFinishedPath;

  public static string OpenSolutionHttpPath;
  public static string AutoTaskSolutionFilePath;
  public static string UploadResultPath;

  public static string SavedFilePath;
  public static string SavedSolutionFilePath;
  public static string SavedSolutionNotePath;

  public static string UploadResultFilePath;

  public static string DatabaseBackupFolder;
  public static string ModbusRtuInfoPath;

  public static string BackupDatabasePath;
  public static string CommParamDatabasePath;
  public static string XferDatabasePath;
  public static string FileTableDatabasePath;
  public static string DatabaseConfigPath;

  public static string CompileTestFolder;
  public static string OutputBindingFolder;
  public static string MotorParamFolder;
  public static string DeviceInfoFolder;
  public static string ThirdPartyModuleFolder;
  public static string ModbusFolder;
  public static string ModbusRtuFolder;
  public static string ModbusAsciiFolder;
  public static string ModbusToTcpFolder;
  public static string ModbusTcpFolder;
  public static string CpmParamFolder;
  public static string AutoTaskSolutionFolder;
  public static string SupportedModelsIniPath;
  public static string BindingInfoFolderName;
  public static string SaveCompleteFolder;
  public static string OpenSolutionFolder;
  public static string CurrentFilePath;
  public static string IniFolder;
  public static string CurrentSolutionName;
  public static string DataFramePath;
  public static string StartupFolder;
  public static string AutoTaskResultPath;

  public static Stopwatch GlobalStopwatch;

  public static bool ShowDebugMsg;
  /// <summary>
  /// 0 marks the value as not loaded. The first read sets the default 10000 and keeps the
  /// MessageIni integer only if it is positive, e.g. a stored 2500 gives 2500, while a stored 0 or
  /// -5 gives 10000.
  /// </summary>
  public static int var_test
  {
   [MethodImpl( MethodImplOptions.NoInlining )]
   get
   {
    if( varTestValue==0 )
    {
     varTestValue=10000;
     int tmp=MessageIni.ReadIntValue( StringTable.Get(37582),StringTable.Get(37594) );
     if( tmp>0 ) varTestValue=tmp;
    }
    return varTestValue;
   }
   [MethodImpl( MethodImplOptions.NoInlining )]
   set
   {
    // Writes only the INI entry; varTestValue keeps whatever the getter has already loaded.
    MessageIni.WriteValue( StringTable.Get(37582),StringTable.Get(37594),value );
   }
  }
  private static int varTestValue;

  public static IniClass SettingIni;
  /// <summary>
  /// Returns true only when the cached text equals the table's match string exactly, using C#
  /// string == (ordinal and case-sensitive), so a missing key or any other text counts as false.
  /// IsSettingAEnabled, IsSettingBEnabled, IsSettingEEnabled and NoRemote follow the same
  /// default-off rule with their own keys.
  /// </summary>
  [MethodImpl( MethodImplOptions.NoInlining )]
  [System.Runtime.CompilerServices.SpecialName]
  public static bool IsOemEdition()
  {
   if( oemEditionValue==null ) oemEditionValue=SettingIni.ReadLangStrValue( StringTable.Get(37582),StringTable.Get(37614) );
   if( oemEditionValue==StringTable.Get(37626) )
   {
    return true;
   }
   else
   {
    return false;
   }
  }
  private static string oemEditionValue;
  [MethodImpl( MethodImplOptions.NoInlining )]
  [System.Runtime.CompilerServices.SpecialName]
  public static bool IsSettingAEnabled()
  {
   if( settingAValue==null ) settingAValue=SettingIni.ReadLangStrValue( StringTable.Get(37582),StringTable.Get(37638) );
   if( settingAValue==StringTable.Get(37626) )
   {
    return true;
   }
   else
   {
    return false;
   }
  }
  private static string settingAValue;
  [MethodImpl( MethodImplOptions.NoInlining )]
  [System.Runtime.CompilerServices.SpecialName]
  public static bool IsSettingBEnabled()
  {
   if( settingBValue==null ) settingBValue=SettingIni.ReadLangStrValue( StringTable.Get(37582),StringTable.Get(37654) );
   if( settingBValue==StringTable.Get(37626) )
   {
    return true;
   }
   else
   {
    return false;
   }
  }
  private static string settingBValue;
  /// <summary>
  /// Inverted test: false only on an exact match with a different table string, so a missing key or
  /// any other text leaves this setting on.
  /// </summary>
  [MethodImpl( MethodImplOptions.NoInlining )]
  [System.Runtime.CompilerServices.SpecialName]
  public static bool IsSettingCEnabled()
  {
   if( settingCValue==null ) settingCValue=SettingIni.ReadLangStrValue( StringTable.Get(37582),StringTable.Get(37690) );
   if( settingCValue==StringTable.Get(37714) )
   {
    return false;
   }
   else
   {
    return true;
   }
  }
  private static string settingCValue;
  public static bool NoRemote
  {
   [MethodImpl( MethodImplOptions.NoInlining )]
   get
   {
    if( noRemoteValue==null ) noRemoteValue=SettingIni.ReadLangStrValue( StringTable.Get(37582),StringTable.Get(37728) );
    if( noRemoteValue==StringTable.Get(37626) )
    {
     return true;
    }
    else
    {
     return false;
    }
   }
  }
  private static string noRemoteValue;
  /// <summary>
  /// None doubles as the not-loaded marker, so if the INI integer casts to None the file is read
  /// again on every call. The integer is cast to the enum without checking it against the enum's
  /// defined members.
  /// </summary>
  [MethodImpl( MethodImplOptions.NoInlining )]
  [System.Runtime.CompilerServices.SpecialName]
  public static PLCVersionEnum GetPlcVersion()
  {
   if( plcVersion==PLCVersionEnum.None )
   {
    plcVersion=(PLCVersionEnum)SettingIni.ReadIntValue( StringTable.Get(37582),StringTable.Get(37748) );
   }
   return plcVersion;
  }
  private static PLCVersionEnum plcVersion;
  /// <summary>
  /// Default-on, like IsSettingCEnabled: false only on an exact match with its own table string.
  /// </summary>
  [MethodImpl( MethodImplOptions.NoInlining )]
  [System.Runtime.CompilerServices.SpecialName]
  public static bool IsSettingDEnabled()
  {
   if( settingDValue==null ) settingDValue=SettingIni.ReadLangStrValue( StringTable.Get(37582),StringTable.Get(37766) );
   if( settingDValue==StringTable.Get(37798) )
   {
    return false;
   }
   else
   {
    return true;
   }
  }
  private static string settingDValue;
  /// <summary>
  /// Keeps the cache and the INI file in step by writing both. The value is stored as
  /// bool.ToString() text, and IsSettingDEnabled compares against a table string, so turning the
  /// setting off takes effect only if the two texts match.
  /// </summary>
  [MethodImpl( MethodImplOptions.NoInlining )]
  [System.Runtime.CompilerServices.SpecialName]
  public static void SetSettingDEnabled( bool enabled )
  {
   settingDValue=enabled.ToString();
   SettingIni.WriteValue( StringTable.Get(37582),StringTable.Get(37766),settingDValue );
  }
  [MethodImpl( MethodImplOptions.NoInlining )]
  [System.Runtime.CompilerServices.SpecialName]
  public static bool IsSettingEEnabled()
  {
   if( settingEValue==null ) settingEValue=SettingIni.ReadLangStrValue( StringTable.Get(37582),StringTable.Get(37812) );
   if( settingEValue==StringTable.Get(37626) )
   {
    return true;
   }
   else
   {
    return false;
   }
  }
  private static string settingEValue;

  public static IniClass MessageIni;
  /// <summary>
  /// Read once from MessageIni, using the "" marker.
  /// </summary>
  [MethodImpl( MethodImplOptions.NoInlining )]
  [System.Runtime.CompilerServices.SpecialName]
  public static string GetMessageSettingValue()
  {
   if( messageSettingValue=="" )
   {
    messageSettingValue=MessageIni.ReadLangStrValue( StringTable.Get(37582),StringTable.Get(37832) );
   }
   return messageSettingValue;
  }
  private static string messageSettingValue;
  public static string MQTT_HostName
  {
   [MethodImpl( MethodImplOptions.NoInlining )]
   get
   {
    if( mqttHostName=="" )
    {
     mqttHostName=MessageIni.ReadLangStrValue( StringTable.Get(37582),StringTable.Get(37842) );
    }
    return mqttHostName;
   }
  }
  private static string mqttHostName;

  public static IniClass LangIni;
  /// <summary>
  /// Read from LangIni. In the OEM edition any other stored name is replaced by a fixed table
  /// string, both in the cache and in LangIni, so the file is rewritten only while the stored text
  /// differs.
  /// </summary>
  public static string CompanyName
  {
   [MethodImpl( MethodImplOptions.NoInlining )]
   get
   {
    if( companyName=="" )
    {
     companyName=LangIni.ReadLangStrValue( StringTable.Get(37582),StringTable.Get(37872) );
    }
    if( IsOemEdition()==true )
    {
     if( companyName!=StringTable.Get(27266) )
     {
      companyName=StringTable.Get(27266);
      LangIni.WriteValue( StringTable.Get(37582),StringTable.Get(37872),StringTable.Get(27266) );
     }
    }
    return companyName;
   }
  }
  private static string companyName;
  /// <summary>
  /// In the OEM edition either of two table strings is accepted; any other value is replaced by the
  /// first of them and written back to LangIni.
  /// </summary>
  public static string ProductName
  {
   [MethodImpl( MethodImplOptions.NoInlining )]
   get
   {
    if( productName=="" )
    {
     productName=LangIni.ReadLangStrValue( StringTable.Get(37582),StringTable.Get(37898) );
    }
    if( IsOemEdition()==true )
    {
     if( productName!=StringTable.Get(37924) && productName!=StringTable.Get(37942) )
     {
      productName=StringTable.Get(37924);
      LangIni.WriteValue( StringTable.Get(37582),StringTable.Get(37898),StringTable.Get(37924) );
     }
    }
    return productName;
   }
  }
  private static string productName;
  /// <summary>
  /// Same one-time LangIni read as CompanyName, but without any OEM override; Phone below follows
  /// the same pattern.
  /// </summary>
  public static string Address
  {
   [MethodImpl( MethodImplOptions.NoInlining )]
   get
   {
    if( address=="" )
    {
     address=LangIni.ReadLangStrValue( StringTable.Get(37582),StringTable.Get(37994) );
    }
    return address;
   }
  }
  private static string address;
  public static string Phone
  {
   [MethodImpl( MethodImplOptions.NoInlining )]
   get
   {
    if( phone=="" )
    {
     phone=LangIni.ReadLangStrValue( StringTable.Get(37582),StringTable.Get(38012) );
    }
    return phone;
   }
  }
  private static string phone;

  /// <summary>
  /// Win32 SendMessage with 32-bit wParam and lParam; used by the caret and visible-line helpers
  /// below.
  /// </summary>
  [DllImport( "User32.DLL",EntryPoint="SendMessage" )]
  public static extern int SendMessage( IntPtr hwnd,uint wMsg,Int32 wParam,Int32 lParam );

  [MethodImpl( MethodImplOptions.NoInlining )]
  [System.Runtime.CompilerServices.SpecialName]
  private static MultiLanguage.LangStaticClassStruct GetLangStatic()
  {
   return MultiLanguage.LangStaticClass;
  }
  /// <summary>
  /// Recomputed from the current MultiLanguage.Nation on each call, wrapped in the same fragment
  /// that LangIniPath places before the nation. The two language-file paths below hang off it.
  /// </summary>
  [MethodImpl( MethodImplOptions.NoInlining )]
  [System.Runtime.CompilerServices.SpecialName]
  public static string GetLangFolder()
  {
   return Application.StartupPath+StringTable.Get(4786)+MultiLanguage.Nation+StringTable.Get(4786);
  }
  [MethodImpl( MethodImplOptions.NoInlining )]
  [System.Runtime.CompilerServices.SpecialName]
  public static string GetLangFile1Path()
  {
   return GetLangFolder()+StringTable.Get(37218);
  }
  [MethodImpl( MethodImplOptions.NoInlining )]
  [System.Runtime.CompilerServices.SpecialName]
  public static string GetLangFile2Path()
  {
   return GetLangFolder()+StringTable.Get(37272);
  }

  /// <summary>
  /// The file must already exist, because FileMode.Open throws when it is missing. The stream is
  /// moved to its end before writing so the bytes are appended, and disposing the writer also
  /// flushes it.
  /// </summary>
  [MethodImpl( MethodImplOptions.NoInlining )]
  public static void AppendBytesToFile( string StrFilename,byte[] BytesToAppend )
  {
   using(FileStream objFileStream=new FileStream( StrFilename,FileMode.Open ) )
   {
    using(BinaryWriter objBinaryWriter=new BinaryWriter( objFileStream ) )
    {
     objFileStream.Seek( objFileStream.Length,SeekOrigin.Begin );
     objBinaryWriter.Write( BytesToAppend );
    }
   }
  }

  /// <summary>
  /// Returns (0,0) for a null box. Y is the row the first message returns for the selection start.
  /// X is the selection start minus what the second message returns for that row, i.e. the offset
  /// within the row.
  /// </summary>
  [MethodImpl( MethodImplOptions.NoInlining )]
  public static Point GetCaretPosition( System.Windows.Forms.TextBox tb )
  {
   Point lc=new Point( 0,0 );
   if( tb!=null )
   {
    int lrc=SendMessage( tb.Handle,0xC9,tb.SelectionStart,0 );
    int rc=tb.SelectionStart-SendMessage( tb.Handle,0xBB,lrc,0 );
    lc.Y=lrc;
    lc.X=rc;
   }
   return lc;
  }
  /// <summary>
  /// Unlike GetCaretPosition, there is no null check; the box must exist and have a handle.
  /// </summary>
  [MethodImpl( MethodImplOptions.NoInlining )]
  public static int GetFirstVisibleLine( System.Windows.Forms.TextBox textBox1 )
  {
   return SendMessage( textBox1.Handle,0xCE,0,0 );
  }

  [MethodImpl( MethodImplOptions.NoInlining )]
  public static void SelectTextBoxLine( System.Windows.Forms.TextBox tb,int line )
  {
   int firstCharIndex=0;
   int numOfLines=tb.Lines.Length;
   String[] strarr=tb.Lines;
   if( line<numOfLines&&line>=0 )
   {
    for( int i=0;i<line;i++ )
    {
     firstCharIndex+=strarr[i].Length+2;
    }
    tb.SelectionStart=firstCharIndex;
    tb.SelectionLength=strarr[line].Length;
    tb.ScrollToCaret();//滚动到控件光标处

    if( line>numOfLines-10||line<10 )
     tb.ScrollToCaret();//滚动到控件光标处
    tb.Focus();
   }

  }

  /// <summary>
  /// The selection start comes from the control's own GetFirstCharIndexFromLine, so the line-break
  /// width does not matter here; out-of-range lines are ignored as in the TextBox version.
  /// </summary>
  [MethodImpl( MethodImplOptions.NoInlining )]
  public static void SelectRichTextBoxLine( System.Windows.Forms.RichTextBox tb,int line )
  {
   int firstCharIndex=0;
   int numOfLines=tb.Lines.Length;
   String[] strarr=tb.Lines;
   if( line<numOfLines&&line>=0 )
   {
    for( int i=0;i<line;i++ )
    {
     firstCharIndex+=strarr[i].Length;
    }
    tb.SelectionStart=tb.GetFirstCharIndexFromLine( line );
    tb.SelectionLength=strarr[line].Length;
    tb.ScrollToCaret();//滚动到控件光标处

    if( line>numOfLines-10||line<10 )
     tb.ScrollToCaret();//滚动到控件光标处
    tb.Focus();
   }

  }

  /// <summary>
  /// Empty messages are dropped, and so is everything sent before MainForm reports IsInitOK, so
  /// early startup messages never reach the output window.
  /// </summary>
  [MethodImpl( MethodImplOptions.NoInlining )]
  public static void AddOutputMsg( string msg )
  {
   if( msg!="" )
   {
    if( MainForm.IsInitOK )OutPutForm.GetInstance().AddMsg( msg );
   }
  }
  [MethodImpl( MethodImplOptions.NoInlining )]
  public static void AddOutputMsg( string msg,bool isErr )
  {
   if( msg!="" )
   {
    if( MainForm.IsInitOK )OutPutForm.GetInstance().AddMsg( msg,isErr );
   }
  }

  /// <summary>
  /// OK codes are ignored. There is no IsInitOK check here, so the OutPutForm instance is fetched
  /// even during startup.
  /// </summary>
  [MethodImpl( MethodImplOptions.NoInlining )]
  public static void AddOutputErr( ErrCodeEnum err )
  {
   if( err!=ErrCodeEnum.OK )
   {
    OutPutForm outputfrm=OutPutForm.GetInstance();
    outputfrm.AddMsg( MultiLanguage.ErrString( err ) );
   }
  }

  /// <summary>
  /// Adds the row and column after the localized error text, each behind its localized label, with
  /// two table separators in between.
  /// </summary>
  [MethodImpl( MethodImplOptions.NoInlining )]
  public static void AddOutputErr( ErrCodeEnum err,int r,int c )
  {
   if( err!=ErrCodeEnum.OK )
   {
    OutPutForm outputfrm=OutPutForm.GetInstance();
    outputfrm.AddMsg( MultiLanguage.ErrString( err )+StringTable.Get(4570)+MultiLanguage.LangStaticClass.Row+r+StringTable.Get(26444)+MultiLanguage.LangStaticClass.Col+c );
   }
  }

  [MethodImpl( MethodImplOptions.NoInlining )]
  public static void AddDebugMsg( string msg )
  {
   if( ShowDebugMsg ) OutPutForm.GetInstance().AddMsg( msg );
  }
  /// <summary>
  /// Adds a structured entry to the output window's list instead of its text log.
  /// </summary>
  [MethodImpl( MethodImplOptions.NoInlining )]
  public static void AddListMsg( ErrMsgStruct err )
  {
   OutPutForm outputfrm=OutPutForm.GetInstance();
   outputfrm.AddListMsg( err );
  }

  /// <summary>
  /// true clears the list entries, false clears the text messages; only one of the two is cleared
  /// per call.
  /// </summary>
  [MethodImpl( MethodImplOptions.NoInlining )]
  public static void ClearOutput( bool clearSimple )
  {
   if( clearSimple ) OutPutForm.GetInstance().ClearListMsg();
   else OutPutForm.GetInstance().ClearMsg();
  }

  /// <summary>
  /// Tolerates a missing main form; ShowStatusInfo and the P2P helpers below call the instance
  /// directly and need it to exist.
  /// </summary>
  [MethodImpl( MethodImplOptions.NoInlining )]
  public static void ShowRowCol( int r,int c )
  {
   if( MainForm.GetInstance()!=null ) MainForm.GetInstance().ShowSBarRowCol( r,c );
  }

  [MethodImpl( MethodImplOptions.NoInlining )]
  public static void ShowStatusInfo( string msg )
  {
   MainForm.GetInstance().ShowSBarInfo( msg );
  }
  [MethodImpl( MethodImplOptions.NoInlining )]
  public static void ShowP2PInfo( string msg )
  {
   MainForm.GetInstance().ShowSBarP2PInfo( msg,Color.Black );
  }

  /// <summary>
  /// Shows the error text in the P2P status area, in the same black used for ordinary info.
  /// </summary>
  [MethodImpl( MethodImplOptions.NoInlining )]
  public static void ShowP2PErr( ErrCodeEnum err )
  {
   MainForm.GetInstance().ShowSBarP2PInfo( MultiLanguage.ErrString( err ),Color.Black );
  }

  /// <summary>
  /// Keeps at most four names: it writes the count and then one value per entry, named by a table
  /// prefix plus the index 0..3. Values from earlier saves with higher indices stay in the key but
  /// lie beyond the stored count.
  /// </summary>
  [MethodImpl( MethodImplOptions.NoInlining )]
  public static void SaveRecentFiles( string[] str )
  {
   int len;
   if( str.Length>4 ) len=4;
   else len=str.Length;
   using(RegistryKey pKey=Registry.CurrentUser.CreateSubKey( StringTable.Get(37330) ) )
   {
    pKey.SetValue( StringTable.Get(37394),len );
    for( int i=0;i<len;i++ )
    {
     pKey.SetValue( StringTable.Get(37424)+i,str[i] );
    }
   }

  }
  /// <summary>
  /// CreateSubKey opens the key or creates it. A missing or non-int count makes the cast throw,
  /// which is caught to give an empty array. The count is capped at 4, and a missing entry value
  /// comes back as null.
  /// </summary>
  [MethodImpl( MethodImplOptions.NoInlining )]
  public static void LoadRecentFiles( out string[] str )
  {
   int len;
   using(RegistryKey pKey=Registry.CurrentUser.CreateSubKey( StringTable.Get(37330) ) )
   {
    try
    {
     len=(int)pKey.GetValue( StringTable.Get(37394) );
     if( len>4 ) len=4;
     str=new string[len];
    }
    catch( Exception )
    {
     str=new string[0];
    }
    for( int i=0;i<str.Length;i++ )
    {
     str[i]=(string)pKey.GetValue( StringTable.Get(37424)+i );
    }
   }

  }

  /// <summary>
  /// bits[index] becomes the least significant bit, e.g. only bits[index] and bits[index+2] set
  /// gives 5. Reads index..index+15, which must lie inside the array.
  /// </summary>
  [MethodImpl( MethodImplOptions.NoInlining )]
  public static Int16 BitsToInt16( BitArray bits,int index )
  {
   int i=0;
   int temp=0;
   for( int loop=index;loop<index+16;loop++,i++ )
   {
    if( bits[loop] )
    {
     temp|=1<<i;
    }
   }
   return (Int16)temp;
  }
  /// <summary>
  /// Same bit order over 32 bits; a set bits[index+31] makes the result negative.
  /// </summary>
  [MethodImpl( MethodImplOptions.NoInlining )]
  public static Int32 BitsToInt32( BitArray bits,int index )
  {
   int i=0;
   int temp=0;
   for( int loop=index;loop<index+32;loop++,i++ )
   {
    if( bits[loop] )
    {
     temp|=1<<i;
    }
   }
   return temp;
  }
  /// <summary>
  /// Walks from the highest bit down, shifting left each step, which gives the same order as the
  /// 16- and 32-bit versions (bits[index] is the lowest bit). A 64-bit accumulator is used because
  /// shifting an int would wrap past bit 31.
  /// </summary>
  [MethodImpl( MethodImplOptions.NoInlining )]
  public static Int64 BitsToInt64( BitArray bits,int index )
  {
   int i=0;
   Int64 temp=0;
   for( int loop=index+63;loop>index-1;loop--,i++ )
   {
    temp<<=1;
    if( bits[loop] )
    {
     temp|=1;
    }
   }
   return temp;
  }

  /// <summary>
  /// Inserts the separator every four characters, counting from the right. With length 9, (9-1)/4=2
  /// inserts go at 5 and then 1. Each insert lies to the left of the earlier ones, so positions
  /// computed from the original length stay valid. The -1 stops a leading separator when the length
  /// is a multiple of 4 (length 8 gives a single insert at 4).
  /// </summary>
  [MethodImpl( MethodImplOptions.NoInlining )]
  public static string GroupBy4( string value )
  {
   int four=0;
   int length=value.Length;
   four=(length-1)/4;
   for( int loop=1;loop<=four;loop++ )
    value=value.Insert( length-4*loop,StringTable.Get(4548) );
   return value;
  }

  [MethodImpl( MethodImplOptions.NoInlining )]
  public static int GetBit( int n,int index )
  {
   return (n>>index)&0x01;
  }

  /// <summary>
  /// Any value other than 1 clears the bit, e.g. SetBit(0x0F,0,1) gives 0x0D.
  /// </summary>
  [MethodImpl( MethodImplOptions.NoInlining )]
  public static int SetBit( int n,int value,int index )
  {
   if( value==1 )
    return ( n|=(0x01<<index) );
   else
    return ( n&=~(0x01<<index) );
  }

  /// <summary>
  /// Example: n=0x24 (36), index 2, count 2: 36&gt;&gt;2=9, and 9&amp;3=1.
  /// </summary>
  [MethodImpl( MethodImplOptions.NoInlining )]
  public static int GetBits( int n,int index,int count )
  {
   return ( n>>index )&( ( 1<<count )-1 );
  }

  /// <summary>
  /// Copies the low count bits of value into n, starting at bit index; positions past value's 32
  /// bits are cleared. Example: n=0, value=5 (101b), index 4, count 3 gives 0x50.
  /// </summary>
  [MethodImpl( MethodImplOptions.NoInlining )]
  public static int SetBits( int n,int value,int index,int count )
  {
   BitArray array=new BitArray( BitConverter.GetBytes( value ) );
   for( int i=0;i<count;i++ )
   {
    if( i<array.Count&&array[i] )
    {
     n|=(0x01<<index);
    }
    else
    {
     n&=~(0x01<<index);
    }
    index++;
   }
   return n;
  }

  /// <summary>
  /// Turns a 16-bit register into display text; ParseInt16 is the inverse for each style that has a
  /// case there.
  /// </summary>
  [MethodImpl( MethodImplOptions.NoInlining )]
  public static string FormatInt16( ShowStyleEnum sty,Int16 n )
  {
   switch( sty )
   {
    case ShowStyleEnum.Decimal:
     return n.ToString();
    case ShowStyleEnum.Bin:
     // Convert.ToString(short,2) gives the 16-bit two's-complement pattern for negatives, e.g. -1
     // gives sixteen 1s in four groups.
     return GroupBy4( Convert.ToString( n,2 ) );
    case ShowStyleEnum.Hex:
     return string.Format( StringTable.Get(37444),n ).PadLeft( 4,'0' );
    case ShowStyleEnum.NoSign:
     return ( (UInt16)n ).ToString();
    case ShowStyleEnum.Char:
     // High byte first, then low byte, each as one character, e.g. 0x4142 gives "AB".
     return ( (char)( n>>8 ) )+( (char)( n&0xFF ) ).ToString();
    case ShowStyleEnum.FloatingPoint:
     unsafe
     {
      // The unsigned 16 bits sit in the low half of a 32-bit pattern whose bits are then read as a
      // float.
      int tmp=(ushort)n;
      float* pd=(float*)&tmp;
      return ( *pd ).ToString( StringTable.Get(37458) );
     }
    default:
     // Styles without a case return a fixed table string instead of throwing.
     return StringTable.Get(20012);
   }
  }
  /// <summary>
  /// n[index] is the least significant word and n[index+3] the most significant. Masking with
  /// 0xFFFF stops negative words from sign-extending over the higher words.
  /// </summary>
  [MethodImpl( MethodImplOptions.NoInlining )]
  public static Int64 WordsToInt64( Int16[] n,Int32 index )
  {
   Int64 temp=0;
   temp<<=16;
   temp|=n[index+3]&0xFFFF;
   temp<<=16;
   temp|=n[index+2]&0xFFFF;
   temp<<=16;
   temp|=n[index+1]&0xFFFF;
   temp<<=16;
   temp|=n[index]&0xFFFF;
   return temp;
  }
  /// <summary>
  /// Example: n[index]=0x1234, n[index+1]=0x0001 gives 0x00011234; a word of -1 adds 0xFFFF, not
  /// 0xFFFFFFFF.
  /// </summary>
  [MethodImpl( MethodImplOptions.NoInlining )]
  public static Int32 WordsToInt32( Int16[] n,Int32 index )
  {
   int temp=0;
   temp|=n[index+1]&0xFFFF;
   temp<<=16;
   temp|=n[index]&0xFFFF;
   return temp;
  }

  /// <summary>
  /// Same styles as FormatInt16, widened to 8 hex digits. FloatingPoint reads the 32 bits directly
  /// as a float.
  /// </summary>
  [MethodImpl( MethodImplOptions.NoInlining )]
  public static string FormatInt32( ShowStyleEnum sty,int n )
  {
   switch( sty )
   {
    case ShowStyleEnum.Decimal:
     return n.ToString();
    case ShowStyleEnum.Bin:
     return GroupBy4( Convert.ToString( n,2 ) );
    case ShowStyleEnum.Hex:
     return string.Format( StringTable.Get(37444),n ).PadLeft( 8,'0' );
    case ShowStyleEnum.NoSign:
     return ( (UInt32)n ).ToString();
    case ShowStyleEnum.Char:
     return ( (char)( n>>24 ) )+( (char)( ( n>>16 )&0xFF ) ).ToString()+( (char)( ( n>>8 )&0xFF ) )+( (char)( n&0xFF ) );
    case ShowStyleEnum.FloatingPoint:
     unsafe
     {
      float* pd=(float*)&n;
      return ( *pd ).ToString( StringTable.Get(37458) );
     }
    default:
     return StringTable.Get(20012);
   }
  }

  /// <summary>
  /// 16 hex digits; FloatingPoint reads the 64 bits as a double.
  /// </summary>
  [MethodImpl( MethodImplOptions.NoInlining )]
  public static string FormatInt64( ShowStyleEnum sty,Int64 n )
  {
   switch( sty )
   {
    case ShowStyleEnum.Decimal:
     return n.ToString();
    case ShowStyleEnum.Bin:
     return GroupBy4( Convert.ToString( n,2 ) );
    case ShowStyleEnum.Hex:
     return string.Format( StringTable.Get(37444),n ).PadLeft( 16,'0' );
    case ShowStyleEnum.NoSign:
     return ( (UInt64)n ).ToString();
    case ShowStyleEnum.Char:
     return ( (char)( n>>56 ) )+( (char)( ( n>>48 )&0xFF ) ).ToString()+( (char)( ( n>>40 )&0xFF ) )+( (char)( ( n>>32 )&0xFF ) )+( (char)( ( n>>24 )&0xFF ) )+( (char)( ( n>>16 )&0xFF ) )+( (char)( ( n>>8 )&0xFF ) )+( (char)( n&0xFF ) );
    case ShowStyleEnum.FloatingPoint:
     unsafe
     {
      double* pd=(double*)&n;
      return ( *pd ).ToString( StringTable.Get(37458) );
     }
    default:
     return StringTable.Get(20012);
   }
  }

  /// <summary>
  /// The group separator is removed first, so GroupBy4 output parses back. Every failure, including
  /// an unknown style or the FloatingPoint style (which has no 16-bit case here), shows an error
  /// box and returns false with n=0.
  /// </summary>
  [MethodImpl( MethodImplOptions.NoInlining )]
  public static bool ParseInt16( ShowStyleEnum sty,string str,out Int16 n )
  {
   try
   {
    string tmpstr;
    switch( sty )
    {
     case ShowStyleEnum.Decimal:
      n=short.Parse( str.Replace( StringTable.Get(4548),"" ) );
      return true;
     case ShowStyleEnum.Bin:
      n=Convert.ToInt16( str.Replace( StringTable.Get(4548),"" ),2 );
      return true;
     case ShowStyleEnum.Hex:
      n=Convert.ToInt16( str.Replace( StringTable.Get(4548),"" ),16 );
      return true;
     case ShowStyleEnum.NoSign:
      // Parses unsigned, then keeps the bit pattern, so "65535" gives -1.
      n=(Int16)ushort.Parse( str.Replace( StringTable.Get(4548),"" ) );
      return true;
     case ShowStyleEnum.Char:
      tmpstr=str;
      // Pads on the left with NUL so a single character fills the low byte, e.g. "A" gives 65.
      // Characters after the second are ignored.
      tmpstr=tmpstr.PadLeft( 2,'\0' );
      n=(Int16)( char.Parse( tmpstr.Substring( 0,1 ) )<<8 | char.Parse( tmpstr.Substring( 1,1 ) ) );
      return true;
     default:
      ShowError( GetLangStatic().InputErr+str );
      n=0;
      return false;
    }
   }
   catch( Exception )
   {
    ShowError( GetLangStatic().InputErr+str );
    n=0;
    return false;
   }
  }
  /// <summary>
  /// Same error handling as ParseInt16. FloatingPoint parses a float and returns its raw bits, the
  /// inverse of FormatInt32's FloatingPoint case.
  /// </summary>
  [MethodImpl( MethodImplOptions.NoInlining )]
  public static bool ParseInt32( ShowStyleEnum sty,string str,out Int32 n )
  {
   try
   {
    string tmpstr;
    switch( sty )
    {
     case ShowStyleEnum.Decimal:
      n=int.Parse( str.Replace( StringTable.Get(4548),"" ) );
      return true;
     case ShowStyleEnum.Bin:
      n=Convert.ToInt32( str.Replace( StringTable.Get(4548),"" ),2 );
      return true;
     case ShowStyleEnum.Hex:
      n=Convert.ToInt32( str.Replace( StringTable.Get(4548),"" ),16 );
      return true;
     case ShowStyleEnum.NoSign:
      n=(Int32)uint.Parse( str.Replace( StringTable.Get(4548),"" ) );
      return true;
     case ShowStyleEnum.Char:
      tmpstr=str;
      tmpstr=tmpstr.PadLeft( 4,'\0' );
      n=( (Int32)char.Parse( tmpstr.Substring( 0,1 ) )<<24 ) | ( (Int32)char.Parse( tmpstr.Substring( 1,1 ) )<<16 ) | ( (Int32)char.Parse( tmpstr.Substring( 2,1 ) )<<8 ) | (Int32)char.Parse( tmpstr.Substring( 3,1 ) );
      return true;
     case ShowStyleEnum.FloatingPoint:
      float tmpfloat=float.Parse( str.Replace( StringTable.Get(4548),"" ) );
      unsafe
      {
       int* pd=(int*)&tmpfloat;
       n=*pd;
      }
      return true;
     default:
      ShowError( GetLangStatic().InputErr+str );
      n=0;
      return false;
    }
   }
   catch( Exception )
   {
    ShowError( GetLangStatic().InputErr+str );
    n=0;
    return false;
   }
  }
  /// <summary>
  /// FloatingPoint returns the raw 64 bits of the parsed double, the inverse of FormatInt64.
  /// </summary>
  [MethodImpl( MethodImplOptions.NoInlining )]
  public static bool ParseInt64( ShowStyleEnum sty,string str,out Int64 n )
  {
   try
   {
    string tmpstr;
    switch( sty )
    {
     case ShowStyleEnum.Decimal:
      n=long.Parse( str.Replace( StringTable.Get(4548),"" ) );
      return true;
     case ShowStyleEnum.Bin:
      n=Convert.ToInt64( str.Replace( StringTable.Get(4548),"" ),2 );
      return true;
     case ShowStyleEnum.Hex:
      n=Convert.ToInt64( str.Replace( StringTable.Get(4548),"" ),16 );
      return true;
     case ShowStyleEnum.NoSign:
      n=(Int64)ulong.Parse( str.Replace( StringTable.Get(4548),"" ) );
      return true;
     case ShowStyleEnum.Char:
      tmpstr=str;
      tmpstr=tmpstr.PadLeft( 8,'\0' );
      n=( (Int64)char.Parse( tmpstr.Substring( 0,1 ) )<<56 ) | ( (Int64)char.Parse( tmpstr.Substring( 1,1 ) )<<48 ) | ( (Int64)char.Parse( tmpstr.Substring( 2,1 ) )<<40 ) | ( (Int64)char.Parse( tmpstr.Substring( 3,1 ) )<<32 ) |
       ( (Int64)char.Parse( tmpstr.Substring( 4,1 ) )<<24 ) | ( (Int64)char.Parse( tmpstr.Substring( 5,1 ) )<<16 ) | ( (Int64)char.Parse( tmpstr.Substring( 6,1 ) )<<8 ) | (Int64)char.Parse( tmpstr.Substring( 7,1 ) );
      return true;
     case ShowStyleEnum.FloatingPoint:
      double tmpdouble=double.Parse( str.Replace( StringTable.Get(4548),"" ) );
      unsafe
      {
       Int64* pd=(Int64*)&tmpdouble;
       n=*pd;
      }
      return true;
     default:
      ShowError( GetLangStatic().InputErr+str );
      n=0;
      return false;
    }
   }
   catch( Exception )
   {
    ShowError( GetLangStatic().InputErr+str );
    n=0;
    return false;
   }
  }

  /// <summary>
  /// Reads the integer's bits as a float. output is always set, but the return is false when those
  /// bits form a NaN.
  /// </summary>
  [MethodImpl( MethodImplOptions.NoInlining )]
  public static bool Int32ToFloat( Int32 n,out float output )
  {
   unsafe
   {
    int* pd=(int*)&n;
    output=*( (float*)pd );
   }
   if( float.IsNaN( output ) ) return false;
   else return true;
  }
  [MethodImpl( MethodImplOptions.NoInlining )]
  public static bool Int64ToDouble( Int64 n,out double output )
  {
   unsafe
   {
    Int64* pd=(Int64*)&n;
    output=*( (double*)pd );
   }
   if( double.IsNaN( output ) ) return false;
   else return true;
  }

  /// <summary>
  /// Stores the bit pattern, so 65535 becomes -1 in the word array.
  /// </summary>
  [MethodImpl( MethodImplOptions.NoInlining )]
  public static void SetUInt16( Int16[] n,Int32 index,UInt16 value )
  {
   n[index]=(Int16)value;
  }
  /// <summary>
  /// Low word at index, high word at index+1, the same layout WordsToInt32 reads back.
  /// </summary>
  [MethodImpl( MethodImplOptions.NoInlining )]
  public static void SetUInt32( Int16[] n,Int32 index,UInt32 value )
  {
   n[index]=(Int16)value;
   n[index+1]=(Int16)( (UInt32)value>>16 );
  }
  /// <summary>
  /// BitConverter yields the double's 8 bytes in machine byte order. BlockCopy offsets are in
  /// bytes, hence index*2, and four words from index onward are overwritten, so the array needs
  /// index+4 words.
  /// </summary>
  [MethodImpl( MethodImplOptions.NoInlining )]
  public static void SetDouble( Int16[] n,Int32 index,double value )
  {
   byte[] singlebyte=new byte[4];
   singlebyte=BitConverter.GetBytes( value );
   System.Buffer.BlockCopy( singlebyte,0,n,index*2,singlebyte.Length );
  }

  /// <summary>
  /// Returns a new grid through the out parameter. Users cannot add or delete rows, and only
  /// single-cell selection is allowed. Columns fill the width, and header, cell and row-header
  /// styles share one font from the table.
  /// </summary>
  [MethodImpl( MethodImplOptions.NoInlining )]
  public static void CreateDataGridView( out System.Windows.Forms.DataGridView dataGridView1 )
  {
   System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1=new System.Windows.Forms.DataGridViewCellStyle();
   System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2=new System.Windows.Forms.DataGridViewCellStyle();
   System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3=new System.Windows.Forms.DataGridViewCellStyle();
   System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4=new System.Windows.Forms.DataGridViewCellStyle();

   dataGridView1=new System.Windows.Forms.DataGridView();
   dataGridView1.SelectionMode=System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
   dataGridView1.AllowUserToAddRows=false;
   dataGridView1.AllowUserToDeleteRows=false;
   dataGridView1.MultiSelect=false;
   dataGridViewCellStyle1.Alignment=System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
   dataGridView1.AlternatingRowsDefaultCellStyle=dataGridViewCellStyle1;

   dataGridView1.AutoSizeColumnsMode=System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
   dataGridViewCellStyle2.Alignment=System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
   dataGridViewCellStyle2.BackColor=SystemColors.Control;
   dataGridViewCellStyle2.Font=new Font( StringTable.Get(20484),9F,FontStyle.Regular,GraphicsUnit.Point,( (byte)( 134 ) ) );
   dataGridViewCellStyle2.ForeColor=SystemColors.WindowText;
   dataGridViewCellStyle2.SelectionBackColor=SystemColors.Highlight;
   dataGridViewCellStyle2.SelectionForeColor=Color.Black;
   dataGridViewCellStyle2.WrapMode=System.Windows.Forms.DataGridViewTriState.True;
   dataGridView1.ColumnHeadersDefaultCellStyle=dataGridViewCellStyle2;
   dataGridView1.ColumnHeadersHeightSizeMode=System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
   dataGridViewCellStyle3.Alignment=System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
   dataGridViewCellStyle3.BackColor=SystemColors.Window;
   dataGridViewCellStyle3.Font=new Font( StringTable.Get(20484),9F,FontStyle.Regular,GraphicsUnit.Point,( (byte)( 134 ) ) );
   dataGridViewCellStyle3.ForeColor=SystemColors.ControlText;
   dataGridViewCellStyle3.SelectionBackColor=Color.LightBlue;
   dataGridViewCellStyle3.SelectionForeColor=Color.Black;
   dataGridViewCellStyle3.WrapMode=System.Windows.Forms.DataGridViewTriState.False;
   dataGridView1.DefaultCellStyle=dataGridViewCellStyle3;
   dataGridView1.Dock=System.Windows.Forms.DockStyle.Fill;
   dataGridView1.Location=new Point( 0,0 );

   dataGridViewCellStyle4.Alignment=System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
   dataGridViewCellStyle4.BackColor=SystemColors.Control;
   dataGridViewCellStyle4.Font=new Font( StringTable.Get(20484),9F,FontStyle.Regular,GraphicsUnit.Point,( (byte)( 134 ) ) );
   dataGridViewCellStyle4.ForeColor=SystemColors.WindowText;
   dataGridViewCellStyle4.SelectionBackColor=Color.LightBlue;
   dataGridViewCellStyle4.SelectionForeColor=Color.Black;
   dataGridViewCellStyle4.WrapMode=System.Windows.Forms.DataGridViewTriState.True;
   dataGridView1.RowHeadersDefaultCellStyle=dataGridViewCellStyle4;
   dataGridView1.RowTemplate.Height=23;
   dataGridView1.Size=new Size( 486,332 );
   dataGridView1.ClipboardCopyMode=System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithAutoHeaderText;
  }

  /// <summary>
  /// Items must be ItemStruct, or the cast throws. Per item there are three tests: trimmed text
  /// when obj's type name equals a table string, then Equals, then numeric equality after parsing
  /// both sides as double, with parse failures ignored. Example: item value 5 (int) and obj 5.0
  /// (double) fail Equals but match numerically. No match leaves the selection unchanged.
  /// </summary>
  [MethodImpl( MethodImplOptions.NoInlining )]
  public static void SelectComboItem( ComboBox comboBox1,object obj )
  {
   ItemStruct temp;
   for( int i=0;i<comboBox1.Items.Count;i++ )
   {
    temp=(ItemStruct)comboBox1.Items[i];
    if( obj.GetType().ToString()==StringTable.Get(37474) )
    {
     if( temp.Value.ToString().Trim()==obj.ToString().Trim() )
     {
      comboBox1.SelectedIndex=i;
      return;
     }
    }
    if( temp.Value.Equals( obj ) )
    {
     comboBox1.SelectedIndex=i;
     return;
    }
    try
    {
     double tempsingle=double.Parse( temp.Value.ToString() );
     double objsingle=double.Parse( obj.ToString() );
     if( tempsingle==objsingle )
     {
      comboBox1.SelectedIndex=i;
      return;
     }
    }
    catch( Exception )
    {
    }
   }
  }

  /// <summary>
  /// Only the item's value is trimmed; str is compared as given.
  /// </summary>
  [MethodImpl( MethodImplOptions.NoInlining )]
  public static void SelectComboItemByText( ComboBox comboBox1,string str )
  {
   ItemStruct temp;
   int len=comboBox1.Items.Count;
   for( int i=0;i<len;i++ )
   {
    temp=(ItemStruct)comboBox1.Items[i];
    if( temp.Value.ToString().Trim()==str )
    {
     comboBox1.SelectedIndex=i;
     return;
    }
   }
  }

  /// <summary>
  /// Returns a boxed int 0 when nothing is selected, which callers cannot tell apart from an item
  /// whose value is 0.
  /// </summary>
  [MethodImpl( MethodImplOptions.NoInlining )]
  public static object GetComboValue( ComboBox comboBox1 )
  {
   if( comboBox1.SelectedIndex!=-1 )
   {
    return ( (ItemStruct)comboBox1.Items[comboBox1.SelectedIndex] ).Value;
   }
   else return 0;
  }

  /// <summary>
  /// Swaps each adjacent pair in place; an odd final byte stays where it is, e.g. [1,2,3] becomes
  /// [2,1,3].
  /// </summary>
  [MethodImpl( MethodImplOptions.NoInlining )]
  public static void SwapBytes( byte[] DataArr )
  {
   byte temp;
   for( int i=0;i<DataArr.Length-1;i+=2 )
   {
    temp=DataArr[i];
    DataArr[i]=DataArr[i+1];
    DataArr[i+1]=temp;

   }
  }

  /// <summary>
  /// true chooses BinaryFormatter, false chooses XmlSerializer; LoadObject must be called with the
  /// same flag to read the file back.
  /// </summary>
  [MethodImpl( MethodImplOptions.NoInlining )]
  public static bool SaveObject( object obj,string str,bool bSerializable )
  {
   if( bSerializable )
   {
    return SerializeToBin( obj,str );
   }
   else
   {
    return SerializeToXmlFile( obj,str );
   }
  }
  /// <summary>
  /// Creates the target directory if needed. The serializer is chosen from obj's runtime type. A
  /// serialization failure is logged and then rethrown, so callers see an exception rather than
  /// false; the writer is closed in every case.
  /// </summary>
  [MethodImpl( MethodImplOptions.NoInlining )]
  public static bool SerializeToXmlFile( object obj,string str )
  {
   bool ret=true;
   if( !Directory.Exists( Path.GetDirectoryName( str ) ) ) Directory.CreateDirectory( Path.GetDirectoryName( str ) );
   StreamWriter sw=new StreamWriter( str );
   try
   {
    XmlSerializer xm;
    Type type=obj.GetType();
    xm=new XmlSerializer( type );
    xm.Serialize( sw,obj );
   }
   catch( Exception ex )
   {
    ret=false;
    AddOutputMsg( StringTable.Get(37504)+ex.Message );
    throw ex;
   }
   finally
   {
    sw.Close();
   }
   return ret;
  }
  /// <summary>
  /// FileMode.Create truncates an existing file before serializing, so a failed write leaves a
  /// partial file. Only SerializationException is caught (logged and reported as false); the stream
  /// is still closed when other exceptions propagate.
  /// </summary>
  [MethodImpl( MethodImplOptions.NoInlining )]
  public static bool SerializeToBin( object obj,string str )
  {
   bool ret=true;
   if( !Directory.Exists( Path.GetDirectoryName( str ) ) ) Directory.CreateDirectory( Path.GetDirectoryName( str ) );
   FileStream stream=new FileStream( str,FileMode.Create );
   BinaryFormatter fmt=new BinaryFormatter();

   try
   {
    fmt.Serialize( stream,obj );
   }
   catch( System.Runtime.Serialization.SerializationException e )
   {
    Debug.Print( StringTable.Get(37504)+e.Message );
    AddOutputMsg( StringTable.Get(37504)+e.Message );
    ret=false;
   }
   finally
   {
    stream.Close();
   }
   return ret;
  }

  /// <summary>
  /// obj must be non-null on the XML path, because its current type selects the serializer.
  /// </summary>
  [MethodImpl( MethodImplOptions.NoInlining )]
  public static bool LoadObject( ref object obj,string str,bool bSerializable )
  {
   if( bSerializable )
   {
    return DeserializeFromBin( ref obj,str );
   }
   else
   {
    return DeserializeFromXmlFile( ref obj,str );
   }
  }
  /// <summary>
  /// Returns false without touching obj when the file is missing. On a parse failure obj is also
  /// left unchanged, and the error is logged.
  /// </summary>
  [MethodImpl( MethodImplOptions.NoInlining )]
  public static bool DeserializeFromXmlFile( ref object obj,string str )
  {
   bool ret=true;
   if( !File.Exists( str ) ) return false;
   StreamReader sr=new StreamReader( str );
   try
   {
    XmlSerializer xm;
    Type type=obj.GetType();
    xm=new XmlSerializer( type );
    XmlReaderSettings settings=new XmlReaderSettings();
    // The reader rejects DTDs and resolves no external resources while reading the file.
    settings.DtdProcessing=DtdProcessing.Prohibit;
    settings.XmlResolver=null;
    using( XmlReader reader=XmlReader.Create( sr,settings ) )
    {
     obj=xm.Deserialize( reader );
    }
   }
   catch( Exception ex )
   {
    Debug.Print( StringTable.Get(37504)+ex.Message );
    AddOutputMsg( StringTable.Get(37504)+ex.Message );
    ret=false;
   }
   finally
   {
    sr.Close();
   }
   return ret;


  }
  /// <summary>
  /// The result is whatever object graph the file holds; its type is not checked, so callers must
  /// cast and handle a mismatch themselves.
  /// </summary>
  [MethodImpl( MethodImplOptions.NoInlining )]
  public static bool DeserializeFromBin( ref object obj,string str )
  {
   bool ret=true;
   if( !File.Exists( str ) ) return false;
   FileStream stream=new FileStream( str,FileMode.Open );
   try
   {
    BinaryFormatter fmt=new BinaryFormatter();

    obj=fmt.Deserialize( stream );
   }
   catch( Exception ex )
   {
    ret=false;
    AddOutputMsg( StringTable.Get(37504)+ex.Message );
   }
   finally
   {
    stream.Close();
   }
   return ret;
  }

  /// <summary>
  /// A form must stop being top-level before it can get a control as its parent, which is why
  /// TopLevel is cleared before Parent is set. foption true sizes the panel to the form; false
  /// sizes the form to the panel.
  /// </summary>
  [MethodImpl( MethodImplOptions.NoInlining )]
  public static void EmbedForm( Form f,Panel panel,bool foption )
  {

   f.Location=new Point( 0,0 );
   f.TopLevel=false;
   f.TopMost=false;
   f.ControlBox=false;
   f.FormBorderStyle=FormBorderStyle.None;
   f.StartPosition=FormStartPosition.Manual;//窗体的左上角定位
   if( foption )
   {
    panel.Size=f.ClientSize;
   }
   else f.Size=panel.ClientSize;

   f.Parent=panel;
   f.Visible=true;
  }

  /// <summary>
  /// The finally block also logs the message even if showing the box throws. Empty content shows
  /// and logs nothing.
  /// </summary>
  [MethodImpl( MethodImplOptions.NoInlining )]
  public static void ShowErrorBox( string content,string title )
  {
   if( content!="" )
   {
    try
    {
     MessageBox.Show( content,title,System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Error );
    }
    finally
    {
     AddOutputMsg( content );
    }
   }
  }
  [MethodImpl( MethodImplOptions.NoInlining )]
  public static void ShowError( string content )
  {
   ShowErrorBox( content,GetLangStatic().Err );
  }
  /// <summary>
  /// IsErr false shows a box; IsErr true only logs to the output window.
  /// </summary>
  [MethodImpl( MethodImplOptions.NoInlining )]
  public static void ShowErrorOrLog( string content,bool IsErr )
  {
   if( !IsErr ) ShowErrorBox( content,GetLangStatic().Err );
   else AddOutputMsg( content );
  }
  [MethodImpl( MethodImplOptions.NoInlining )]
  public static void ShowErrorCode( ErrCodeEnum err )
  {
   ShowErrorBox( MultiLanguage.ErrString( err ),GetLangStatic().Err );
  }
  /// <summary>
  /// Numbers each entry by its 1-based position in the list, counting skipped OK entries, e.g. [OK,
  /// A, B] lists 2 and 3. Nothing is shown if every entry is OK.
  /// </summary>
  [MethodImpl( MethodImplOptions.NoInlining )]
  public static void ShowErrorList( List<ErrCodeEnum> errList )
  {
   string errinfo="";
   for( int loop=0;loop<errList.Count;loop++ )
   {
    if( errList[loop]!=ErrCodeEnum.OK )
     errinfo+=( loop+1 )+StringTable.Get(4744)+MultiLanguage.ErrString( errList[loop] )+StringTable.Get(37062);
   }
   if( errinfo!="" ) ShowError( errinfo );
  }

  /// <summary>
  /// Returns OK or Cancel from a two-button box.
  /// </summary>
  [MethodImpl( MethodImplOptions.NoInlining )]
  public static DialogResult AskBox( string content,string title )
  {
   return MessageBox.Show( content,title,System.Windows.Forms.MessageBoxButtons.OKCancel,System.Windows.Forms.MessageBoxIcon.Question );
  }
  [MethodImpl( MethodImplOptions.NoInlining )]
  public static DialogResult Ask( string content )
  {
   return AskBox( content,GetLangStatic().Ask );
  }

  /// <summary>
  /// Unlike ShowErrorBox, nothing is logged.
  /// </summary>
  [MethodImpl( MethodImplOptions.NoInlining )]
  public static void ShowInfoBox( string content,string title )
  {
   if( content!="" )
   {
    MessageBox.Show( content,title,System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Information );
   }
  }
  [MethodImpl( MethodImplOptions.NoInlining )]
  public static void ShowHint( string content )
  {
   ShowInfoBox( content,MultiLanguage.LangStaticClass.hint );
  }
  [MethodImpl( MethodImplOptions.NoInlining )]
  public static void ShowHintCode( ErrCodeEnum err )
  {
   ShowInfoBox( MultiLanguage.ErrString( err ),MultiLanguage.LangStaticClass.hint );
  }

  /// <summary>
  /// Blocks the calling thread, sleeping in 10 ms steps, so on the UI thread the window does not
  /// repaint during the wait.
  /// </summary>
  [MethodImpl( MethodImplOptions.NoInlining )]
  public static void Delay( int time )
  {
   Stopwatch sw=new Stopwatch();
   sw.Reset();
   sw.Start();
   while( sw.ElapsedMilliseconds<time )
   {
    Thread.Sleep( 10 );
   }
  }
  /// <summary>
  /// Ends after time ms or as soon as bl returns true, checked about every 10 ms. The caller cannot
  /// tell which of the two ended the wait.
  /// </summary>
  [MethodImpl( MethodImplOptions.NoInlining )]
  public static void DelayUntil( int time,ConditionHandler bl )
  {
   Stopwatch sw=new Stopwatch();
   sw.Reset();
   sw.Start();
   while( sw.ElapsedMilliseconds<time&&!bl.Invoke() )
   {
    Thread.Sleep( 10 );
   }
  }

  /// <summary>
  /// Setting ColumnCount rebuilds the columns to match headerName before the headers are assigned;
  /// RowCount then adds or removes rows to reach row.
  /// </summary>
  [MethodImpl( MethodImplOptions.NoInlining )]
  public static void InitDataGridView( System.Windows.Forms.DataGridView dv,string[] headerName,bool canSort,int row )
  {
   dv.ColumnCount=headerName.Length;
   for( int i=0;i<headerName.Length;i++ )
   {
    dv.Columns[i].HeaderCell.Value=headerName[i];
   }
   if( !canSort )
   {
    for( int i=0;i<dv.Columns.Count;i++ )
    {
     dv.Columns[i].SortMode=System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
    }
   }
   dv.RowCount=row;
  }
  /// <summary>
  /// Blanks every cell but keeps the row and column counts.
  /// </summary>
  [MethodImpl( MethodImplOptions.NoInlining )]
  public static void ClearDataGridView( System.Windows.Forms.DataGridView dv )
  {
   for( int i=0;i<dv.RowCount;i++ )
   {
    for( int j=0;j<dv.ColumnCount;j++ )
     dv[j,i].Value=@"";
   }
  }

  /// <summary>
  /// Upper-cases, then prepends the table pad string once for each missing character. Input already
  /// at the desired length or longer is only upper-cased. Example: "a1" to 4 gives two pad strings
  /// plus "A1".
  /// </summary>
  [MethodImpl( MethodImplOptions.NoInlining )]
  public static string PadLeftUpper( string str,int desiredLength )
  {
   str=str.ToUpper();
   desiredLength-=str.Length;
   for( int index=0;index<desiredLength;index++ )
   {
    str=StringTable.Get(20674)+str;
   }
   return str;
  }

  /// <summary>
  /// Null or empty entries are skipped. A non-directory entry is added when fileSuffix equals a
  /// special table string (every file) or when its extension, without the dot and ignoring case,
  /// equals fileSuffix. For a directory, Directory.GetFiles returns only the files directly inside
  /// it, and those are then filtered the same way.
  /// </summary>
  [MethodImpl( MethodImplOptions.NoInlining )]
  public static void FindFile( string[] fileOrDirAry,List<string> filePath,string fileSuffix )
  {
   foreach( string fileOrDir in fileOrDirAry )
    if( fileOrDir==null||fileOrDir==@"" )
    {
     continue;
    }
    else if( !Directory.Exists( fileOrDir ) )
    {
     if( fileSuffix==StringTable.Get(37566) )
      filePath.Add( fileOrDir );
     else if( Path.GetExtension( fileOrDir ).TrimStart( '.' ).ToLower()==fileSuffix.ToLower() )
      filePath.Add( fileOrDir );
    }
    else
    {
     string[] name=Directory.GetFiles( fileOrDir );
     FindFile( name,filePath,fileSuffix );//若为目录，则递归寻找文件
    }
  }

  /// <summary>
  /// An empty array counts as all zero; IsAllZeroBytes follows the same rule.
  /// </summary>
  [MethodImpl( MethodImplOptions.NoInlining )]
  public static bool IsAllZero( Int16[] arr )
  {
   foreach( Int16 i in arr )
   {
    if( i!=0 ) return false;
   }
   return true;
  }
  [MethodImpl( MethodImplOptions.NoInlining )]
  public static bool IsAllZeroBytes( byte[] arr )
  {
   foreach( byte i in arr )
   {
    if( i!=0 ) return false;
   }
   return true;
  }

  /// <summary>
  /// Left at column 0 wraps to the last column of the previous visible row, Right at the last
  /// column wraps to column 0 of the next visible row, and Down keeps the column. Other keys do
  /// nothing. CurrentCell must not be null.
  /// </summary>
  [MethodImpl( MethodImplOptions.NoInlining )]
  public static void MoveCurrentCell( DataGridView dgv,Keys ky )
  {
   switch( ky )
   {
    case Keys.Left:
     if( dgv.CurrentCell.ColumnIndex==0&&dgv.CurrentCell.RowIndex>0 )
      dgv.CurrentCell=dgv[dgv.Columns.Count-1,dgv.Rows.GetPreviousRow( dgv.CurrentCell.RowIndex,DataGridViewElementStates.Visible )];
     else if( dgv.CurrentCell.ColumnIndex>0 ) dgv.CurrentCell=dgv[dgv.CurrentCell.ColumnIndex-1,dgv.CurrentCell.RowIndex];
     break;
    case Keys.Right:
     if( dgv.CurrentCell.ColumnIndex==dgv.Columns.Count-1&&dgv.CurrentCell.RowIndex<dgv.RowCount-1 )
      dgv.CurrentCell=dgv[0,dgv.Rows.GetNextRow( dgv.CurrentCell.RowIndex,DataGridViewElementStates.Visible )];
     else if( dgv.CurrentCell.ColumnIndex<dgv.Columns.Count-1 ) dgv.CurrentCell=dgv[dgv.CurrentCell.ColumnIndex+1,dgv.CurrentCell.RowIndex];
     break;
    case Keys.Down:
     if( dgv.CurrentCell.RowIndex<dgv.RowCount-1 )
      dgv.CurrentCell=dgv[dgv.CurrentCell.ColumnIndex,dgv.Rows.GetNextRow( dgv.CurrentCell.RowIndex,DataGridViewElementStates.Visible )];
     break;
   }
  }

  /// <summary>
  /// Counts the leading directories both paths share (case-sensitive), adds one table up-step
  /// string for each remaining directory of filePath1, then the rest of filePath2's directories and
  /// its file name. Example: a\b\c\f1 and a\b\d\e\f2 share 2 directories, giving one up-step, then
  /// d, e and f2.
  /// </summary>
  [MethodImpl( MethodImplOptions.NoInlining )]
  public static string GetRelativePath( string filePath1,string filePath2 )
  {
   int iDirCount=0;
   string strRtn="";
   string[] dir1=Path.GetDirectoryName( filePath1 ).Split( new string[] { StringTable.Get(4786) },StringSplitOptions.RemoveEmptyEntries );
   string[] dir2=Path.GetDirectoryName( filePath2 ).Split( new string[] { StringTable.Get(4786) },StringSplitOptions.RemoveEmptyEntries );
   for( int i=0;i<dir1.Length&&i<dir2.Length;i++ )
    if( dir1[i]==dir2[i] ) iDirCount++;
    else break;
   for( int i=0;i<dir1.Length-iDirCount;i++ ) strRtn+=StringTable.Get(37572);
   for( int i=iDirCount;i<dir2.Length;i++ )
    strRtn=strRtn+dir2[i]+StringTable.Get(4786);
   strRtn+=Path.GetFileName( filePath2 );
   return strRtn;
  }

  /// <summary>
  /// Counts processes with the same name whose main module path equals FilePath exactly and stops
  /// at the second match. Reading MainModule can throw for processes the caller cannot inspect.
  /// </summary>
  [MethodImpl( MethodImplOptions.NoInlining )]
  public static bool IsRunningMoreThanOnce( string FilePath )
  {
   int Num=0;
   Process[] pro=Process.GetProcessesByName( Path.GetFileNameWithoutExtension( FilePath ) );
   foreach( Process Pro in pro )
   {
    if( FilePath==Pro.MainModule.FileName )
    {
     Num++;
     if( Num>=2 )
     {
      return true;
     }
    }
   }
   return false;
  }

  /// <summary>
  /// Builds a model name from a device byte block and changes the block in place (bytes are
  /// sanitized and, with clearFF, some 0xFF bytes are zeroed). The layout is chosen by the PLC
  /// version and by two little-endian 16-bit values: bytes 12-13 compared with 279, and bytes 22-23
  /// compared with 100. The newer layouts read up to index 23. fullName gets the long form; it
  /// differs from the returned name only when the short-name bits are set.
  /// </summary>
  [MethodImpl( MethodImplOptions.NoInlining )]
  public static string GetPlcModelName( byte[] data,bool clearFF,out string fullName )
  {
   fullName="";
   string model="";
   string numFormat=StringTable.Get(38034);
   string dash=StringTable.Get(26476);
   if( GetPlcVersion()==PLCVersionEnum.CZWorks )
   {
    // Example: data[12]=0x17, data[13]=0x01 gives 0x117=279, which selects the newer layout.
    // Zeroing 0xFF in bytes 5-8 must happen before SanitizeChar, which would otherwise turn them
    // into '?'.
    if( clearFF&&( data[12]|data[13]<<8 )>=279 )
    {
     for( int i=5;i<9;i++ )
     {
      if( data[i]==255 ) data[i]=0;
     }
    }
    foreach( int idx in new int[] { 0,3,4,5,6,7,8 } )
     SanitizeChar( ref data[idx] );
    // Bytes 22-23 then choose between two name formats; bytes 1 and 2 are printed as numbers, and
    // the other bytes used as characters.
    if( ( data[12]|data[13]<<8 )>=279 )
    {
     if( ( data[22]|data[23]<<8 )<100 )
     {
      model=StringTable.Get(38026)+( (char)data[0] ).ToString()+dash+data[1].ToString( numFormat )+data[2].ToString( numFormat )+StringTable.Get(36766)+( (char)data[3] ).ToString()+dash+( (char)data[4] ).ToString();
      if( data[8]=='X' ) model+=StringTable.Get(38042);
      if( data[5]=='C' ) model=model.Replace( StringTable.Get(38060),StringTable.Get(38070) );
      if( data[6]=='N' ) model+=StringTable.Get(38082);
      if( data[7]=='2' ) model+=StringTable.Get(38090);
      else if( data[7]=='W' ) model+=StringTable.Get(38100);
      model=model.Replace( StringTable.Get(38060),StringTable.Get(32846) );
      model=model.Replace( StringTable.Get(38108),StringTable.Get(38118) );
     }
     else
     {
      model=StringTable.Get(38130)+( (char)data[0] ).ToString()+dash+data[1].ToString( numFormat )+data[2].ToString( numFormat )+StringTable.Get(36766)+( (char)data[3] ).ToString();
      if( data[5]!=0 ) model+=( (char)data[5] ).ToString();
      model+=dash+( (char)data[4] ).ToString();
      if( data[6]=='X' ) model+=StringTable.Get(38042);
      model=model.Replace( StringTable.Get(38140),StringTable.Get(32662) );
     }
    }
    else
    {
     // Older layout: the bytes before the last 12 are read as text that stops at the first zero
     // byte.
     for( int i=0;i<data.Length-12;i++ )
     {
      SanitizeChar( ref data[i] );
      if( data[i]==0 ) break;
      model+=( (char)data[i] ).ToString();
     }
     model=model.Replace( StringTable.Get(38060),StringTable.Get(32846) );
    }
    model+=StringTable.Get(4562);
   }
   else if( GetPlcVersion()==PLCVersionEnum.JLPLC )
   {
    // JLPLC builds a name only when bytes 22-23 are at least 100; otherwise model stays empty and
    // fullName ends up empty too.
    string prefix=StringTable.Get(32704);
    foreach( int idx in new int[] { 0,3,4,5,6,7,8 } )
     SanitizeChar( ref data[idx] );
    if( ( data[22]|data[23]<<8 )>=100 )
    {
     model=prefix;
     if( data[0]=='M' ) model+=StringTable.Get(36766);
     model=model+dash+data[1].ToString( numFormat )+data[2].ToString( numFormat )+StringTable.Get(36766)+( (char)data[3] ).ToString();
     if( data[5]!=0 ) model+=( (char)data[5] ).ToString();
     if( data[6]!=0 ) model+=( (char)data[6] ).ToString();
     model+=dash+( (char)data[4] ).ToString();
    }
   }
   else
   {
    // Any version other than CZWorks and JLPLC uses this branch; ZNPLC only changes the two
    // prefixes.
    if( ( data[12]|data[13]<<8 )>=279 )
    {
     if( clearFF )
     {
      for( int i=5;i<9;i++ )
      {
       if( data[i]==255 ) data[i]=0;
      }
     }
     string prefix=StringTable.Get(38026);
     string prefix2=StringTable.Get(32838);
     if( GetPlcVersion()==PLCVersionEnum.ZNPLC )
     {
      prefix=StringTable.Get(38152);
      prefix2=StringTable.Get(32858);
     }
     foreach( int idx in new int[] { 0,3,4,5,6 } )
      SanitizeChar( ref data[idx] );
     string suffix;
     if( ( data[22]|data[23]<<8 )<100 )
     {
      SanitizeChar( ref data[7] );
      SanitizeChar( ref data[8] );
      model=prefix+( (char)data[0] ).ToString();
      suffix=StringTable.Get(38160)+data[1].ToString( numFormat )+data[2].ToString( numFormat )+( (char)data[3] ).ToString()+dash+( (char)data[4] ).ToString();
      // A dash is added only if at least one of bytes 5-8 is nonzero, and then only the nonzero
      // bytes are appended.
      if( data[5]!=0||data[6]!=0||data[7]!=0||data[8]!=0 ) suffix+=dash;
      for( int i=5;i<9;i++ )
      {
       if( data[i]!=0 ) suffix+=( (char)data[i] ).ToString();
      }
      model+=suffix;
     }
     else
     {
      model=prefix2+( (char)data[0] ).ToString();
      string shortName=model;
      suffix=StringTable.Get(38160)+data[1].ToString( numFormat )+data[2].ToString( numFormat )+( (char)data[3] ).ToString();
      if( data[5]!=0 ) suffix+=( (char)data[5] ).ToString();
      if( data[6]!=0 ) suffix+=( (char)data[6] ).ToString();
      suffix+=dash+( (char)data[4] ).ToString();
      model+=suffix;
      // Bits 2-3 of byte 7 equal to 1 turn on the short name, and bits 5-7 choose its infix.
      // Example: data[7]=0x24 gives (36>>2)&3=1 and (36>>5)&7=1, so kind 1.
      if( GetBits( data[7],2,2 )==1 )
      {
       int kind=GetBits( data[7],5,3 );
       if( kind==1 ) shortName=shortName+StringTable.Get(36778)+suffix;
       else if( kind==2 ) shortName=shortName+StringTable.Get(38168)+suffix;
       else if( kind==3 ) shortName=shortName+StringTable.Get(38174)+suffix;
       else shortName+=suffix;
       fullName=model;
       model=shortName;
      }
     }
    }
    else
    {
     for( int i=0;i<data.Length-12;i++ )
     {
      SanitizeChar( ref data[i] );
      if( data[i]==0 ) break;
      model+=( (char)data[i] ).ToString();
     }
    }
   }
   // A final table-driven replacement applies to every branch before fullName falls back to the
   // returned name.
   model=model.Replace( StringTable.Get(29586),StringTable.Get(4548) );
   if( fullName=="" ) fullName=model;
   return model;
  }

  /// <summary>
  /// Every nonzero byte that is not an ASCII digit, letter or '-' becomes '?', e.g. 0xFF becomes
  /// '?'. Zero is kept so text terminators still end the name.
  /// </summary>
  [MethodImpl( MethodImplOptions.NoInlining )]
  public static void SanitizeChar( ref byte b )
  {
   bool isDigit=b>='0'&&b<='9';
   bool isUpper=b>='A'&&b<='Z';
   bool isLower=b>='a'&&b<='z';
   if( b!=0&&!isDigit&&!isUpper&&!isLower&&b!='-' ) b=(byte)'?';
  }

 }
}
