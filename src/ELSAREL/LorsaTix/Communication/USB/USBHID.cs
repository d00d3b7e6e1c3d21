/*
 * Talks to a USB HID device through a Win32 handle wrapped in an asynchronous FileStream, with one
 * shared instance behind the static methods. FindDeviceFromGuid lists HID interface paths,
 * GetDeviceList filters them, and OpenUSBHid or OpenDevice opens one and reads its report lengths
 * from the device capabilities. Each exchange posts an asynchronous read with BeginAsyncRead
 * before it writes a report. CompletedReadReport copies the reply into the static ReadBuf, sets
 * readok and signals fd_thr_supend. SendData waits on that signal, while the watchdog loop started
 * by ThreadingTasks watches writingwj and sendCount and closes the device through CloseDevice2
 * when an exchange stalls.
 */
using System;
using System.Runtime.InteropServices;
using Microsoft.Win32;
using System.Threading;
using System.Threading.Tasks;
using System.Text;
using System.Windows.Forms;
using System.Diagnostics;
using System.Collections.Generic;

namespace ELSAREL.LorsaTix.Communication.USB
{

    public class USBHID
    {
        /// <summary>
        /// Shared instance used by every static method here; SendData and IsOpening only see a
        /// device that was opened through this object.
        /// </summary>
        public static USBHID _USBHID = new USBHID();
        /// <summary>
        /// Base wait in milliseconds for a reply in SendData; Device2.TimeOut is added to it.
        /// </summary>
        public static int ReadTimeout = 300;

        private int outputReportLength;
        private int inputReportLength;
        private System.IO.FileStream myDeviceDetected;
        private WindowsAPI api;

        private List<String> arrayDeviceStrings;
        /// <summary>
        /// Single receive buffer for all reads: each completed read overwrites it, so a reply must
        /// be copied out before the next read completes. Byte 0 is the report ID.
        /// </summary>
        public static byte[] ReadBuf = new byte[65];
        /// <summary>
        /// Set by CompletedReadReport after every read attempt, whether it succeeded or not;
        /// SendData resets it and waits on it.
        /// </summary>
        public static AutoResetEvent fd_thr_supend = new AutoResetEvent(false);

        /// <summary>
        /// CloseDevice2 sets this to -1 to mark the handle closed, so a second close skips
        /// CloseHandle.
        /// </summary>
        private IntPtr deviceHandle;
        private EventHandler eventHandlerDataReceived;
        private EventHandler eventHandlerDeviceRemoved;
        private static Stopwatch stWatch = new Stopwatch();
        private static Stopwatch stWatch1 = new Stopwatch();
        /// <summary>
        /// Set only by CompletedReadReport after EndRead succeeds; senders clear it before each
        /// write and check it afterwards.
        /// </summary>
        private bool readok = false;
        private int readlg = 0;
        /// <summary>
        /// 获取可用HID列表的信息
        /// </summary>
        public List<String> GetDeviceList()
        {
            // The list is reused and FindDeviceFromGuid appends to it, so it is cleared first.
            arrayDeviceStrings.Clear();
            FindDeviceFromGuid(ref arrayDeviceStrings);
            List<string> arrayDeviceStrings2 = new List<string>();
            foreach(var s in arrayDeviceStrings)
            {
                // Keeps only the paths that contain both substrings; Contains is case-sensitive.
                if (s.Contains("vid_3564&pid_fa03") && s.Contains("col03"))
                    arrayDeviceStrings2.Add(s);
            }

            return arrayDeviceStrings2;
        }

        //发送次数
        private static int sendCount = 0;

        static int dtaouttim = 0;
        static bool writingwj = false;
        //是否正在写入文件
        static int timoutbyts = 0;
        //超时的次数来判断
        static Action _Action;
        /// <summary>
        /// Each call starts another task that runs the endless watchdog loop; the delegate is
        /// created once and cached in _Action.
        /// </summary>
        public static void ThreadingTasks()
        {
            if (_Action == null)
                _Action = ActionFunc;
            Task t = new Task(_Action);
            t.Start();
        }
        static void ActionFunc()
        {
            // Holds sendCount from the previous tick. If it has not moved while writingwj is still
            // true, the same exchange is still running.
            int lastSendCount = sendCount;
            while (true)
            {
                // dtaouttim only counts ticks for the debug output.
                dtaouttim++;
                System.Threading.Thread.Sleep(1000);
                Debug.WriteLine("线程正在运行中" + dtaouttim);
                //判断正在写入文件  防止发生死循环。一直搜索
                if (writingwj && sendCount == lastSendCount)
                {
                    timoutbyts++;
                }
                else
                {
                    timoutbyts = 0;
                }
                lastSendCount = sendCount;
                // The device is closed after 21 consecutive one-second ticks in which writingwj
                // stayed true and sendCount did not change. A new SendData, or writingwj being
                // cleared, resets the count to zero.
                if (timoutbyts > 20)
                {
                    timoutbyts = 0;
                    // IsOpening reports false after this until a device is opened again.
                    _USBHID.CloseDevice2();
                    Debug.WriteLine("断开设备成功重新连接"+ dtaouttim);
                }
            }
        }
        /// <summary>
        /// 初始化USB
        /// </summary>
        public USBHID()
        {
            deviceHandle = new IntPtr();
            api = new WindowsAPI();
            arrayDeviceStrings = new List<String>();
            readok = false;
            readlg = 0;
        }

        /// <summary>
        /// 判断USB是否已打开
        /// </summary>
        public static bool IsOpening()
        {
            // A stream closed by CloseDevice reports CanRead false, and CloseDevice2 nulls the
            // stream, so both cases count as closed.
            if (_USBHID.myDeviceDetected == null)
            {
                return false;
            }
            else
            {
                if (_USBHID.myDeviceDetected.CanRead == false)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// SendData -用于向USB设备发送数据，并等待返回数据，此接口仅限于和USB设备通信
        /// </summary>
        /// <param name="SendBuf">待发送的数据，注意：数据中“第一个字节”为报告ID，通常填写为“0”</param>
        /// <param name="RecvBuf">用于接收USB设备返回的数据，注意：接收到的数据中“第一个字节”为报告ID，通常填写为“0”</param>
        /// <param name="isTimeout">SendData接口发送并等待接收数据超时时，isTimeout为 “真”</param>
        /// <returns>发送失败、接收失败、超时等异常发生时，返回“假”，发送并接收成功时，返回“真”</returns>
        public static bool SendData(byte[] SendBuf, byte[] RecvBuf, ref bool isTimeout)
        {
            // Increased on every call, so the watchdog can tell a new exchange from a stuck one.
            sendCount++;
            // writingwj stays true for the whole exchange; the watchdog counts seconds while it is
            // set and no new SendData has begun, and closes the device after more than 20.
            writingwj = true;

            // The frame is one full output report: byte 0 is report ID 0, SendBuf follows from
            // byte 1, and the rest stays zero. A device must already be open so that the report
            // length is known.
            int BufferLength = _USBHID.outputReportLength;
            byte[] SendData = new byte[BufferLength];
            SendData[0] = 0;

            _USBHID.readok = false;

            stWatch.Start();
            try
            {
                // Throws, and so returns false, when SendBuf is longer than the output report
                // length minus one.
                Array.Copy(SendBuf, 0, SendData, 1, SendBuf.Length);
                _USBHID.readok = false;
                stWatch.Restart();
                // The read is posted before the write, so it is already pending when the reply
                // arrives.
                _USBHID.BeginAsyncRead();
                _USBHID.myDeviceDetected.Write(SendData, 0, SendData.Length);
                // The event is cleared right after the write. The wait then lasts ReadTimeout plus
                // Device2.TimeOut milliseconds, e.g. 300 plus that value.
                fd_thr_supend.Reset();
                if (fd_thr_supend.WaitOne(ReadTimeout + Device2.TimeOut) == false)
                    isTimeout = true;
                else
                    isTimeout = false;

                var abc = stWatch.ElapsedMilliseconds;
                long def = 0;
                // Spins for at least 2 ms before readok is read. A read that finishes in this
                // window still counts, even when isTimeout is already true.
                while (stWatch.ElapsedMilliseconds - abc < 2)
                {
                    def++;
                }
                if (_USBHID.readok)
                {
                    // Drops the report ID at ReadBuf[0]. RecvBuf must be no longer than 64 bytes,
                    // or the copy throws and the call returns false.
                    Array.Copy(ReadBuf, 1, RecvBuf, 0, RecvBuf.Length);
                }
                // The result depends only on readok, not on isTimeout.
                if (!_USBHID.readok)
                {
                    writingwj = false;
                    return false;
                }
            }
            catch (Exception)//其他异常
            {
                writingwj = false;
                return false;
            }

            writingwj = false;
            return true;
        }

        /// <summary>
        /// OpenUSBHid函数 - 传递参数是USB HID 设备的路径字符串, 并且连接此设备
        /// </summary>
        /// <param name="deviceStr">USB HID 设备的路径字符串</param>
        public bool OpenUSBHid(string deviceStr)
        {
            //获得 USB HID 的句柄
            IntPtr usbHIDHandle = api.CreateFile(deviceStr);
            deviceHandle = usbHIDHandle;

            // -1 is the Win32 INVALID_HANDLE_VALUE that marks a failed open.
            if (usbHIDHandle == new System.IntPtr(-1)) return false;
            else
            {
                HIDD_ATTRIBUTES attributes;
                api.HidD_GetAttributes(usbHIDHandle, out attributes);
                IntPtr intPtr;
                // The preparsed data is needed only to read the capabilities, and it is freed
                // straight after HidP_GetCaps.
                api.HidD_GetPreparsedData(usbHIDHandle, out intPtr);

                HIDP_CAPS caps;

                api.HidP_GetCaps(intPtr, out caps);
                api.HidD_FreePreparsedData(intPtr);
                //设置写入报告的大小
                outputReportLength = caps.OutputReportByteLength;//  报告的长度
                //设置读取报告的大小
                inputReportLength = caps.InputReportByteLength;

                // ownsHandle is false, so closing the stream leaves the Win32 handle open;
                // CloseDevice2 closes that handle with CloseHandle. The last argument opens the
                // stream for asynchronous I/O.
                myDeviceDetected = new System.IO.FileStream(new Microsoft.Win32.SafeHandles.SafeFileHandle(usbHIDHandle, false), System.IO.FileAccess.ReadWrite, inputReportLength, true);
                // Unlike OpenDevice, no read is posted here; SendData posts its own read before
                // each write.
                return true;
            }
        }

        /// <summary>
        /// BeginAsyncRead -用于注册数据接收的异步操作
        /// </summary>
        private void BeginAsyncRead()
        {
            // A fresh buffer is passed as the async state for each read, so each callback copies
            // from its own report.
            byte[] readBuffer = new byte[inputReportLength];
            myDeviceDetected.BeginRead(readBuffer, 0, inputReportLength, new AsyncCallback(CompletedReadReport), readBuffer);
        }

        /// <summary>
        /// CompletedReadReport -USB设备获得数据后调用该函数，并告知数据域--data
        /// </summary>
        private void CompletedReadReport(IAsyncResult ar)
        {
            byte[] data = (byte[])ar.AsyncState;
            try
            {
                // Copies the whole input report into ReadBuf before EndRead confirms the read. A
                // report longer than 65 bytes throws here, and readok stays false.
                Array.Copy(data, 0, ReadBuf, 0, data.Length);

                myDeviceDetected.EndRead(ar);
                readok = true;
            }
            catch (System.IO.IOException)
            {
            }
            catch
            {

            }
            // Signalled after every attempt, so a waiting SendData wakes even on failure and then
            // finds readok false.
            fd_thr_supend.Set();
        }

        /// <summary>
        /// DataReceived*** - 绑定注册的函数
        /// </summary>
        public event EventHandler DataReceived
        {
            add
            {
                // Lock-free add: read the delegate, build the combined one, and swap it in only if
                // no other thread changed the field in the meantime; otherwise retry with the
                // newer value.
                EventHandler handler = eventHandlerDataReceived;
                EventHandler comparand;
                do
                {
                    comparand = handler;
                    EventHandler value2 = (EventHandler)Delegate.Combine(comparand, value);
                    handler = System.Threading.Interlocked.CompareExchange<EventHandler>(ref eventHandlerDataReceived, value2, comparand);
                } while ((object)handler != (object)comparand);
            }
            remove
            {
                // Same compare-and-swap retry as add, using Delegate.Remove.
                EventHandler handler = eventHandlerDataReceived;
                EventHandler comparand;
                do
                {
                    comparand = handler;
                    EventHandler value2 = (EventHandler)Delegate.Remove(comparand, value);
                    handler = System.Threading.Interlocked.CompareExchange<EventHandler>(ref eventHandlerDataReceived, value2, comparand);
                } while ((object)handler != (object)comparand);
            }
        }

        /// <summary>
        /// 调用绑定注册的函数
        /// </summary>
        protected virtual void OnDataReceived(EventArgs e)
        {
            if (eventHandlerDataReceived != null)
            {
                eventHandlerDataReceived(this, e);
            }
        }

        /// <summary>
        /// DeviceRemoved*** - 绑定函数
        /// </summary>
        public event EventHandler DeviceRemoved
        {
            add
            {
                // Same compare-and-swap pattern as DataReceived, on the removal handler field.
                EventHandler handler = eventHandlerDeviceRemoved;
                EventHandler comparand;
                do
                {
                    comparand = handler;
                    EventHandler value2 = (EventHandler)Delegate.Combine(comparand, value);
                    handler = System.Threading.Interlocked.CompareExchange<EventHandler>(ref eventHandlerDeviceRemoved, value2, comparand);
                } while ((object)handler != (object)comparand);
            }
            remove
            {
                EventHandler handler = eventHandlerDeviceRemoved;
                EventHandler comparand;
                do
                {
                    comparand = handler;
                    EventHandler value2 = (EventHandler)Delegate.Remove(comparand, value);
                    handler = System.Threading.Interlocked.CompareExchange<EventHandler>(ref eventHandlerDeviceRemoved, value2, comparand);
                } while ((object)handler != (object)comparand);
            }
        }

        /// <summary>
        /// 调用绑定注册的函数2
        /// </summary>
        protected virtual void OnDeviceRemoved(EventArgs e)
        {

        }

        /// <summary>
        /// UnsubscribeFromDevice() - 断开设备的连接
        /// </summary>
        public void CloseDevice()
        {
            // Closes only the stream. The Win32 handle stays open because the stream does not own
            // it, and deviceHandle keeps its value.
            myDeviceDetected.Close();
        }

        public void CloseDevice2()
        {
            try
            {
                // -1 marks a handle that is already closed, so repeated calls do nothing.
                if (deviceHandle != new System.IntPtr(-1))
                {
                    if (myDeviceDetected != null)
                    {
                        // A stream that is already closed reports CanRead false and is left in
                        // place.
                        if (myDeviceDetected.CanRead)
                        {
                            myDeviceDetected.Close();
                            myDeviceDetected = null;
                        }
                    }
                    // The handle is closed separately because the stream was created without
                    // owning it.
                    WindowsAPI.CloseHandle(deviceHandle);
                    deviceHandle = new System.IntPtr(-1);
                }
            }
            catch
            {
            }

        }

        /// <summary>
        /// 根据设备路径开启设备
        /// </summary>
        /// <param name="str">设备路径</param>
        public void OpenDevice(string str)
        {
            deviceHandle = api.CreateFile(str);
            deviceHandle = api.CreateFile(str);
            // When the handle is invalid, returns without opening a stream or posting a read.
            if (deviceHandle == new System.IntPtr(-1)) return;
            {
                HIDD_ATTRIBUTES attributes;
                api.HidD_GetAttributes(deviceHandle, out attributes);
                IntPtr intPtr;
                api.HidD_GetPreparsedData(deviceHandle, out intPtr);

                //刚刚获得的信息传递给PHIDP_PREPARSED_DATA对象
                HIDP_CAPS caps;
                api.HidP_GetCaps(intPtr, out caps);
                api.HidD_FreePreparsedData(intPtr);
                //设置写入报告的大小
                outputReportLength = caps.OutputReportByteLength;//  报告的长度
                //设置读取报告的大小
                inputReportLength = caps.InputReportByteLength;

                myDeviceDetected = new System.IO.FileStream(new Microsoft.Win32.SafeHandles.SafeFileHandle(deviceHandle, false), System.IO.FileAccess.ReadWrite, inputReportLength, true);
            }
            // Posts a first read right after opening, so the first report the device sends has a
            // pending read.
            BeginAsyncRead();
        }

        /// <summary>
        /// FindDeviceFromGuid -获得USB HID设备列表
        /// </summary>
        /// <param name="dev">USB HID设备路径列表</param>
        private void FindDeviceFromGuid(ref List<string> dev)
        {

            Guid guid1 = System.Guid.Empty;
            // Fills in the HID interface class GUID that SetupDiGetClassDevs then lists.
            api.HidD_GetHidGuid(ref guid1);
            IntPtr detailDataBuffer = IntPtr.Zero;
            IntPtr deviceInfoTable = api.SetupDiGetClassDevs(guid1);
            if (deviceInfoTable != IntPtr.Zero)
            {
                WindowsAPI.SP_DEVICE_INTERFACE_DATA deviceInfoData;

                deviceInfoData = new WindowsAPI.SP_DEVICE_INTERFACE_DATA();
                deviceInfoData.cbSize = Marshal.SizeOf(deviceInfoData);

                // Checks only interface indices 0 to 63. A failed index is skipped rather than
                // ending the loop, so interfaces beyond index 63 are not listed.
                for (uint i = 0; i < 64; i += 1)
                {
                    if (!api.SetupDiEnumDeviceInterfaces(deviceInfoTable, ref guid1, i, ref deviceInfoData))
                    {
                        continue;
                    }

                    int requiredSizeOfDetailDataBuffer = 0;
                    // The first call, with no buffer, only reports the required size; the second
                    // call fills the allocated buffer.
                    api.SetupDiGetDeviceInterfaceDetail(deviceInfoTable, ref deviceInfoData, IntPtr.Zero, ref requiredSizeOfDetailDataBuffer);
                    detailDataBuffer = Marshal.AllocHGlobal(requiredSizeOfDetailDataBuffer);
                    // cbSize must be written into the buffer before the second call. The path
                    // starts right after that 4-byte int field, hence the offset of 4 below.
                    Marshal.StructureToPtr(new WindowsAPI.SP_DEVICE_INTERFACE_DETAIL_DATA { cbSize = Marshal.SizeOf(typeof(WindowsAPI.SP_DEVICE_INTERFACE_DETAIL_DATA)) }, detailDataBuffer, false);
                    if (api.SetupDiGetDeviceInterfaceDetail(deviceInfoTable, ref deviceInfoData, detailDataBuffer, ref requiredSizeOfDetailDataBuffer))
                        dev.Add(Marshal.PtrToStringAuto(new IntPtr(detailDataBuffer.ToInt64() + 4)));
                    // Freed on every pass, whether the second call succeeded or not.
                    Marshal.FreeHGlobal(detailDataBuffer);
                }
            }
            api.SetupDiDestroyDeviceInfoList(deviceInfoTable);
        }

        internal static string ByteArrayToString(byte[] byteData)
        {
            string str = string.Empty;
            if (byteData != null)
            {
                // Two uppercase hex digits per byte, with no separators: {0x0A, 0xFF} gives
                // "0AFF". Null or empty input gives an empty string.
                for (int i = 0; i < byteData.Length; i++)
                {
                    str += byteData[i].ToString("X2");
                }
            }
            return str;
        }

        internal string Outputfa(string a)
        {
            try
            {
                // Frame: byte 0 is report ID 0, byte 1 is the payload length cast to byte, and the
                // payload starts at byte 2. A payload longer than the report length minus 2
                // throws, and the exception message is returned.
                byte[] sueData = System.Text.Encoding.Default.GetBytes(a);
                byte[] aa = new byte[outputReportLength];
                aa[0] = 0;
                aa[1] = (byte)sueData.Length;
                for (int i = 2; i < sueData.Length + 2; i++)
                {
                    aa[i] = sueData[i - 2];
                }
                // A read is posted but not awaited; the reply lands in ReadBuf through
                // CompletedReadReport.
                BeginAsyncRead();
                myDeviceDetected.Write(aa, 0, aa.Length);

                // Returns the input on success and the exception text on failure.
                return a;
            }
            catch (Exception exception)
            {
                return exception.Message;
            }
        }
        internal string xfff(string a)
        {
            // Replaces the device's report length with 65 for the frames built below.
            outputReportLength = 65;
            stWatch1.Restart();
            byte[] sueData = new byte[6300];
            // The data sent is a 10240-byte all-zero buffer.
            sueData = new byte[1024 * 10];

            // Chunk math: 63 data bytes per frame, so 10240 bytes give 162 full frames (10206
            // bytes) plus a remainder of 34 bytes sent in a last, shorter frame.
            int dwa = outputReportLength - 2; // t_pt
            int fenqie = 0;  // dwa余下数量
            int niaohuiniao = 0;  //次数
            fenqie = sueData.Length % dwa;

            niaohuiniao = sueData.Length / dwa;

            byte[] sendData = new byte[outputReportLength];//t_pthid
            sendData[0] = 0;
            // Byte 1 carries the number of valid data bytes in the frame.
            sendData[1] = (byte)dwa;

            readok = false;

            stWatch.Start();
            string aaa = "";
            try
            {
                readlg = niaohuiniao;

                int i, d;
                for (d = 0; d < niaohuiniao; d++)
                {
                    readok = false;
                    stWatch.Restart();
                    for (i = 0; i < dwa; i++)
                    {
                        sendData[i + 2] = sueData[i + d * dwa];
                    }
                    BeginAsyncRead();
                    myDeviceDetected.Write(sendData, 0, sendData.Length);
                    // Checks readok every millisecond for up to 20 ms per frame. A frame with no
                    // reply ends the run with a timeout message that shows the total elapsed time
                    // and the length.
                    while (stWatch.ElapsedMilliseconds < 20)
                    {
                        if (readok)
                        {
                            break;
                        }
                        System.Threading.Thread.Sleep(1);
                    }
                    if (readok == false) // 测试 一个usb返回，多个USB写入，写不进去的情况                       
                    {
                        return "超时" + stWatch1.ElapsedMilliseconds + " 长度" + sueData.Length;
                    }
                }

                if (fenqie > 0)
                {
                    // The last frame reuses sendData, so the bytes after the first fenqie data
                    // bytes still hold the previous frame's data; byte 1 says how many of them
                    // count.
                    sendData[1] = (byte)fenqie;

                    readok = false;

                    stWatch.Restart();
                    for (i = 0; i < fenqie; i = i + 1)
                    {
                        sendData[i + 2] = sueData[i + niaohuiniao * dwa];
                    }
                    // aaa records the stopwatch before and after the final write.
                    aaa = stWatch1.ElapsedMilliseconds.ToString();
                    BeginAsyncRead();
                    myDeviceDetected.Write(sendData, 0, sendData.Length);
                    aaa = aaa + "," + stWatch1.ElapsedMilliseconds;
                    while (stWatch.ElapsedMilliseconds < 20)
                    {
                        if (readok)
                        {
                            break;
                        }

                        System.Threading.Thread.Sleep(1);
                    }
                    if (readok == false)
                    {
                        return aaa + "/00" + "超时" + stWatch1.ElapsedMilliseconds + " 长度" + sueData.Length;
                    }
                }

                // Also reached when every frame got a reply; the text then carries the write
                // timings, the total time and the length.
                return aaa + "/0" + "超时" + stWatch1.ElapsedMilliseconds + " 长度" + sueData.Length;
            }
            catch (Exception exception)
            {
                return exception.Message;
            }
        
        }
    }


    public class report : EventArgs
    {
         public readonly byte reportID;
         public readonly byte[] reportBuff;
        /// <summary>
        /// Stores the ID and the array reference as given; the array is not copied.
        /// </summary>
        public report(byte id, byte[] arrayBuff)
         {
             this.reportID = id;
             this.reportBuff = arrayBuff;
         }
    }
}
