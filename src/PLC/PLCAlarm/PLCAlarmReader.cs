/*
 * Turns raw PLC alarm words into a tracked set of active alarms by matching each set bit against
 * an alarm table loaded once from a CSV at construction. Each IsPLCAlarm call builds the alarms
 * present in the given words, adds those not yet in RecordAlarms while raising PLCAlarm_New, and
 * drops those no longer present while raising PLCAlarm_Remove. RecordAlarms is the state carried
 * between calls, so the method is meant to be called repeatedly with successive reads of the same
 * block. Depending on RecordType, one row goes to a per-day CSV either when an alarm appears or
 * when it clears.
 */
using LogTool;
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;

namespace PLC.PLCAlarm
{
    /// <summary>
    /// Chooses when an alarm is written to the daily CSV; NoRecord passes neither save method's
    /// check, so nothing is written.
    /// </summary>
    public enum RecordType
    {
        NoRecord=0,
        RecordWhenStart,
        RecordWhenFinish
    }

    public class PLCAlarmReader
    {

        /// <summary>
        /// Alarm table from the CSV; null when the file is missing or unreadable, and then
        /// FindAlarm matches nothing, so no alarm is ever reported.
        /// </summary>
        private List<AlarmFileData> alarmFileDataList;
        private string alarmRecordPath;
        private bool ignoreAlarm;
        private RecordType recordType;

        /// <summary>
        /// Alarms currently active, one entry per AlarmCode, kept across IsPLCAlarm calls;
        /// StartTime is when each was first seen.
        /// </summary>
        public List<RecordAlarmDataArgs> RecordAlarms { get; }


        public event EventHandler<RecordAlarmDataArgs> PLCAlarm_New;
        public event EventHandler<RecordAlarmDataArgs> PLCAlarm_Remove;

        public PLCAlarmReader(string AlarmFilePath, string AlarmRecordPath ,RecordType recType=RecordType.RecordWhenStart,
            bool ignore=false)
        {
            alarmFileDataList = ReadAlarmFile(AlarmFilePath);
            alarmRecordPath = AlarmRecordPath;
            recordType = recType;
            ignoreAlarm = ignore;
            RecordAlarms = new List<RecordAlarmDataArgs>();
        }


        /// <summary>
        /// Skips the first line as a header and turns each later line, split on commas, into one
        /// AlarmFileData; a missing file yields null silently, while a read or parse error is
        /// logged, shown, and also yields null.
        /// </summary>
        List<AlarmFileData> ReadAlarmFile(string alarmFilePath)
        {
            var alarmFileDataList = new List<AlarmFileData>();
            try
            {
                bool exist = File.Exists(alarmFilePath);
                if (!exist)
                {
                    return null;
                }
                using (StreamReader sr = new StreamReader(alarmFilePath, Encoding.Default))
                {
                    //读取第一行
                    if (!sr.EndOfStream)
                    {
                        sr.ReadLine();
                    }
                    while (!sr.EndOfStream)
                    {
                        string[] lineData = sr.ReadLine().Split(',');
                        alarmFileDataList.Add(new AlarmFileData(lineData));
                    }
                }
                return alarmFileDataList;
            }
            catch (Exception e)
            {
                Loger.LogError("读取本地报警信息配置文件出错：" + e.Message, "");
                Loger.ShowError(e.Message, "读取本地报警信息配置文件出错");
                return null;
            }
        }

        /// <summary>
        /// Returns the first row whose Word, Bit and AlarmTriger all match, so a row can fire on a
        /// false bit as well as a true one; with duplicate rows only the earliest counts.
        /// </summary>
        bool FindAlarm(int word, int bit,bool value,out AlarmFileData alarmData)
        {
            if (alarmFileDataList != null)
            {
                foreach (var item in alarmFileDataList)
                {
                    if (item.Word == word && item.Bit == bit&&item.AlarmTriger==value)
                    {
                        alarmData = item;
                        return true;
                    }
                }
            }
            alarmData = null;
            return false;
        }

        /// <summary>
        /// Word i is looked up at address startAddr + i*addrStep, so with startAddr 100 and
        /// addrStep 2 the fourth word (i=3) is address 106. Zero words are skipped whole, so rows
        /// triggered by a false bit only fire when another bit in that word is set. Each AlarmCode
        /// is kept once. Returns true once any word is nonzero, even if no row matched.
        /// </summary>
        bool GenerateAlarmList(int startAddr, int length, ushort[] readDatas,out List<AlarmFileData> readPLCAlrms,int addrStep=1)
        {
            var isEmpty = false;//表示读取的PLC报警数据是否为空（排除报警信息读取错误）
            readPLCAlrms = new List<AlarmFileData>();
            for (int i = 0; i < length; i++)
            {
                ushort word = readDatas[i];
                if (word != 0)
                {
                    isEmpty = true;
                    var bools = PLCDataTool.WordToBits(word);
                    for (int j = 0; j < 16; j++)
                    {
                        AlarmFileData alarmdata;
                        if (FindAlarm(startAddr + i*addrStep, j, bools[j],out alarmdata)
                            &&!readPLCAlrms.Exists((p)=> { return p.AlarmCode == alarmdata.AlarmCode; }))
                        {
                            readPLCAlrms.Add(alarmdata);
                        }
                    }
                }
            }
            return isEmpty;
        }

        /// <summary>
        /// 返回值表示当前是否有报警，并将所有报警集合保存到RecordAlarms当中
        /// </summary>
        public bool IsPLCAlarm(int startAddr, int length, ushort[] readDatas,int addrStep=1)
        {
            List<AlarmFileData> readPLCAlrms;
            if (GenerateAlarmList(startAddr, length, readDatas, out readPLCAlrms,addrStep))
            {
                // With ignoreAlarm set, new alarms are only taken while nothing is active; once
                // one is recorded, later ones are left out until the list empties, though clearing
                // below still runs.
                if(!ignoreAlarm|| RecordAlarms.Count <= 0)
                {
                    foreach (var alrmItem in readPLCAlrms)
                    {
                        if (!RecordAlarms.Exists((p) => { return p.AlarmCode == alrmItem.AlarmCode; }))
                        {
                            var newAlarmData = new RecordAlarmDataArgs
                            {
                                AlarmCode = alrmItem.AlarmCode,
                                AlarmInfo = alrmItem.AlarmInfo,
                                AlarmDate = DateTime.Now.ToString("yyyy/MM/dd"),
                                StartTime = DateTime.Now
                            };
                            // Added before the record and the event, so PLCAlarm_New handlers
                            // already see it in RecordAlarms.
                            RecordAlarms.Add(newAlarmData);
                            SaveAlarmRecordWhenStart(newAlarmData);
                            OnAlarm_New(newAlarmData);
                        }
                    }
                }

                // Walks backwards so RemoveAt does not shift entries not yet visited; each alarm
                // missing from this read is saved and announced before removal, so PLCAlarm_Remove
                // handlers still find it in RecordAlarms.
                for (int i = RecordAlarms.Count - 1; i >= 0; i--)
                {
                    if (!readPLCAlrms.Exists((p) => { return p.AlarmCode == RecordAlarms[i].AlarmCode; }))
                    {
                        SaveAlarmRecordWhenFinish(RecordAlarms[i],DateTime.Now);
                        OnAlarm_Remove(RecordAlarms[i]);
                        RecordAlarms.RemoveAt(i);
                    }
                }
                return true;
            }
            else
            {
                // No nonzero word was read, so every active alarm is treated as cleared.
                for (int i = RecordAlarms.Count - 1; i >= 0; i--)
                {
                    SaveAlarmRecordWhenFinish(RecordAlarms[i], DateTime.Now);
                    OnAlarm_Remove(RecordAlarms[i]);
                    RecordAlarms.RemoveAt(i);
                }
                return false;
            }
        }

        private void OnAlarm_New(RecordAlarmDataArgs args)
        {
            PLCAlarm_New?.Invoke(this, args);
        }
        private void OnAlarm_Remove(RecordAlarmDataArgs args)
        {
            PLCAlarm_Remove?.Invoke(this, args);
        }

        //记录结束时间，保存存在的报警信息开始时间，结束时间，报警内容
        void SaveAlarmRecordWhenFinish(RecordAlarmDataArgs alrmData ,DateTime endTime)
        {
            if (recordType != RecordType.RecordWhenFinish)
            {
                return;
            }
            var st = alrmData.StartTime.ToString("HH:mm:ss");//新建报警的时间即为开始时间
            var et = endTime.ToString("HH:mm:ss");
            // Duration is in minutes to two decimals: started 10:00:00 and ended 10:01:30 gives
            // 1.50.
            var durTime = endTime - alrmData.StartTime;
            var duration = durTime.TotalMinutes.ToString("f2");

            // Directory creation sits outside the try, so an error here reaches the caller of
            // IsPLCAlarm.
            if (!Directory.Exists(alarmRecordPath))
            {
                Directory.CreateDirectory(alarmRecordPath);
            }

            try
            {
                // The file is named by the date at write time, not by StartTime, so an alarm
                // clearing after midnight lands in the new day's file while its AlarmDate keeps
                // the start day.
                var RecordcsvFile = Path.Combine(alarmRecordPath, DateTime.Now.ToString("yyyy-MM-dd") + ".csv");
                // The header row is written only when the day's file is first created; later rows
                // are appended.
                if (!File.Exists(RecordcsvFile))
                {
                    using (StreamWriter sw = new StreamWriter(RecordcsvFile))
                    {
                        sw.WriteLine("报警信息,报警代码,统计日期,开始时间,结束时间,消耗时间(min)");
                        sw.WriteLine(alrmData.AlarmInfo + "," + alrmData.AlarmCode + "," + alrmData.AlarmDate + "," + st + "," + et + ","+ duration);
                        sw.Close();
                    }
                }
                else
                {
                    using (StreamWriter sw = new StreamWriter(RecordcsvFile, true))
                    {
                        sw.WriteLine(alrmData.AlarmInfo + "," + alrmData.AlarmCode + "," + alrmData.AlarmDate + "," + st + "," + et+ "," + duration);
                        sw.Close();
                    }
                }
            }
            catch(Exception ex)
            {
                // Write errors are only logged, so a lost row never stops alarm tracking.
                Loger.LogError(ex.Message, "");
            }
        }

        private void SaveAlarmRecordWhenStart(RecordAlarmDataArgs alrmData)
        {
            // Start-mode counterpart of the finish writer: one row with the start time, no end
            // time or duration.
            if (recordType != RecordType.RecordWhenStart)
            {
                return;
            }
            var st = alrmData.StartTime.ToString("HH:mm:ss");//新建报警的时间即为开始时间

            if (!Directory.Exists(alarmRecordPath))
            {
                Directory.CreateDirectory(alarmRecordPath);
            }

            try
            {
                var RecordcsvFile = Path.Combine(alarmRecordPath, DateTime.Now.ToString("yyyy-MM-dd") + ".csv");
                if (!File.Exists(RecordcsvFile))
                {
                    using (StreamWriter sw = new StreamWriter(RecordcsvFile))
                    {
                        sw.WriteLine("报警信息,报警代码,统计日期,开始时间");
                        sw.WriteLine(alrmData.AlarmInfo + "," + alrmData.AlarmCode + "," + alrmData.AlarmDate + "," + st);
                        sw.Close();
                    }
                }
                else
                {
                    using (StreamWriter sw = new StreamWriter(RecordcsvFile, true))
                    {
                        sw.WriteLine(alrmData.AlarmInfo + "," + alrmData.AlarmCode + "," + alrmData.AlarmDate + "," + st);
                        sw.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                Loger.LogError(ex.Message, "");
            }
        }


    }

    /// <summary>
    /// Event payload and active-alarm entry: code and text copied from the table row, the start
    /// date as yyyy/MM/dd text, and the full start time.
    /// </summary>
    public class RecordAlarmDataArgs : EventArgs
    {
        public string AlarmInfo { get; set; }
        public string AlarmCode { get; set; }

        public string AlarmDate { get; set; }
        public DateTime StartTime { get; set; }
    }


}
