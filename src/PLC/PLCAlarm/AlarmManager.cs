/*
 * Keeps the set of currently active alarms keyed by alarm code and renders it as text or JSON.
 * AddAlarm and RemoveAlarm update a ConcurrentDictionary, so they can be called from different
 * threads, and the two getters reflect whatever alarms are present when they are called.
 */
namespace PLC.PLCAlarm
{
    using Newtonsoft.Json;
    using System;
    using System.Collections.Concurrent;
    using System.Linq;
    using System.Text;

    /// <summary>
    /// 报警管理
    /// </summary>
    public class AlarmManager
    {
        private readonly ConcurrentDictionary<string, AlarmEntry> activeAlarms = new ConcurrentDictionary<string, AlarmEntry>();

        /// <summary>
        /// 添加报警
        /// </summary>
        /// <param name="e">报警记录数据</param>
        public void AddAlarm(RecordAlarmDataArgs e)
        {
            var alarmEntry = new AlarmEntry
            {
                AlarmCode = e.AlarmCode,
                AlarmInfo = e.AlarmInfo,
                AlarmDate = e.AlarmDate,
                StartTime = e.StartTime
            };

            // TryAdd ignores a code that is already active, so a repeated alarm keeps its first
            // entry and its original StartTime.
            activeAlarms.TryAdd(e.AlarmCode, alarmEntry);
        }

        /// <summary>
        /// 删除报警
        /// </summary>
        /// <param name="e">报警记录数据</param>
        public void RemoveAlarm(RecordAlarmDataArgs e)
        {
            // Removal is by code only; a code that is not active is ignored.
            activeAlarms.TryRemove(e.AlarmCode, out _);
        }

        /// <summary>
        /// 获取报警文本
        /// </summary>
        /// <returns>返回报警文本值</returns>
        public string GetFormattedAlarmText()
        {
            var sb = new StringBuilder();
            // Newest StartTime first; with no alarms the loop adds nothing and the result is an
            // empty string.
            var sortedAlarms = activeAlarms.Values.OrderByDescending(a => a.StartTime);

            foreach (var alarm in sortedAlarms)
            {
                sb.AppendLine($"报警: 代码 {alarm.AlarmCode}, 内容 {alarm.AlarmInfo}, 日期 {alarm.AlarmDate}, 开始时间 {alarm.StartTime:HH:mm:ss}");
            }

            // TrimEnd removes the line break AppendLine leaves after the last alarm.
            string result = sb.ToString().TrimEnd();
            return result;
        }

        /// <summary>
        /// 获取报警json
        /// </summary>
        /// <returns>返回报警json</returns>
        public string GetActiveAlarmsJson()
        {
            // Serializes a snapshot of the entries as a JSON array, in no guaranteed order.
            return JsonConvert.SerializeObject(activeAlarms.Values);
        }
    }

    /// <summary>
    /// 报警记录
    /// </summary>
    public class AlarmEntry
    {
        /// <summary>
        /// 报警代码
        /// </summary>
        public string AlarmCode { get; set; }
        /// <summary>
        /// 报警信息
        /// </summary>
        public string AlarmInfo { get; set; }
        /// <summary>
        /// 报警日期
        /// </summary>
        public string AlarmDate { get; set; }
        /// <summary>
        /// 报警开始时间
        /// </summary>
        public DateTime StartTime { get; set; }
    }
}
