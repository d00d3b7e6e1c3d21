/*
 * Wraps one shared static SerialPort and a read stopwatch, and also sets USB and TCP read timeouts
 * in the same timeout passes. Configure closes the port, applies the line settings and derives
 * default timeouts from the baud rate. Open, Write, Read and ReadAvailable then work on that port,
 * and Close takes Modbus.LockObject. Failures are not thrown to callers: they are swallowed,
 * mapped to ErrCodeEnum values or returned as false.
 */
using System.Runtime.CompilerServices;
using ELSAREL.LorsaTix.Common;
using ELSAREL.LorsaTix.Communication;
using ELSAREL.LorsaTix.Communication.USB;
using ELSAREL.LorsaTix.Communication.TCP;
using System;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Threading;

namespace SerialCommunication
{
    internal class SerialPortComm
    {
		/// <summary>
		/// Marks timeouts as custom: USB gets readTimeout plus 100 and TCP plus 1000, then each
		/// enabled extra is added. For example, readTimeout 500 gives 600 and 1500 before extras.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void SetTimeouts(int readTimeout, int writeTimeout)
		{
			CommSettings.TimeoutOptions.UseDefaultTimeouts = false;
			USBHID.ReadTimeout = readTimeout + 100;
			ClientSocketClass.ReadTimeout = readTimeout + 1000;
			if (CommSettings.TimeoutOptions.UsbExtraEnabled)
			{
				USBHID.ReadTimeout += CommSettings.TimeoutOptions.UsbExtraTimeout;
			}
			if (CommSettings.TimeoutOptions.TcpExtraEnabled)
			{
                ClientSocketClass.ReadTimeout += CommSettings.TimeoutOptions.TcpExtraTimeout;
			}
			if (CommSettings.TimeoutOptions.SerialExtraEnabled)
			{
                // The serial extra goes into both the read and the write value before they reach
                // the port.
                readTimeout += CommSettings.TimeoutOptions.SerialExtraTimeout;
                writeTimeout += CommSettings.TimeoutOptions.SerialExtraTimeout;
			}
			// If the port rejects a value or errors, the exception is ignored and the earlier
			// timeouts stay.
			try
			{
				serialPort.ReadTimeout = readTimeout;
				serialPort.WriteTimeout = writeTimeout;
			}
			catch (IOException)
			{
			}
			catch (ArgumentOutOfRangeException)
			{
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Uses fixed bases of 30 for USB and 1000 for TCP, then adds each enabled extra.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void SetDefaultTimeouts()
		{
			CommSettings.TimeoutOptions.UseDefaultTimeouts = true;
			USBHID.ReadTimeout = 30;
            ClientSocketClass.ReadTimeout = 1000;
			if (CommSettings.TimeoutOptions.UsbExtraEnabled)
			{
				USBHID.ReadTimeout += CommSettings.TimeoutOptions.UsbExtraTimeout;
			}
			if (CommSettings.TimeoutOptions.TcpExtraEnabled)
			{
				ClientSocketClass.ReadTimeout += CommSettings.TimeoutOptions.TcpExtraTimeout;
			}
			// num is the serial margin: 200, plus the serial extra twice when enabled; an extra of
			// 50 gives 300.
			int num = 200;
			if (CommSettings.TimeoutOptions.SerialExtraEnabled)
			{
				num += CommSettings.TimeoutOptions.SerialExtraTimeout;
				num += CommSettings.TimeoutOptions.SerialExtraTimeout;
			}
			try
			{
				if (SerialPortComm.serialPort == null || SerialPortComm.serialPort.BaudRate == 0)
				{
					SerialPortComm.serialPort.ReadTimeout = 1000;
					SerialPortComm.serialPort.WriteTimeout = 1000;
				}
				else
				{
					// The timeout falls as the baud rate rises, using integer division. At 9600
					// baud, 6144000/9600 = 640, /2 = 320, +200 = 520 ms. At 115200 baud, 53/2 =
					// 26, +200 = 226 ms.
					SerialPortComm.serialPort.ReadTimeout = 6144000 / SerialPortComm.serialPort.BaudRate / 2 + num;
					SerialPortComm.serialPort.WriteTimeout = 6144000 / SerialPortComm.serialPort.BaudRate / 2 + num;
				}
			}
			catch (IOException)
			{
			}
			catch (ArgumentOutOfRangeException)
			{
			}
			catch (Exception)
			{
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool IsOpen()
		{
			return SerialPortComm.serialPort.IsOpen;
		}

		/// <summary>
		/// An already open port returns OK without reopening. UnauthorizedAccessException maps to
		/// ComPort_HasOpened, IOException to ComPort_NotExist, and any other exception to
		/// ComPort_Timeout.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static ErrCodeEnum Open()
		{
			try
			{
				if (!SerialPortComm.serialPort.IsOpen)
				{
					SerialPortComm.serialPort.Open();
					if (SerialPortComm.serialPort.IsOpen)
					{
						// Finalization of the base stream is suppressed while the port is open;
						// Close re-registers it just before closing.
						GC.SuppressFinalize(SerialPortComm.serialPort.BaseStream);
					}
				}
				return ErrCodeEnum.OK;
			}
			catch (UnauthorizedAccessException)
			{
				return ErrCodeEnum.ComPort_HasOpened;
			}
			catch (IOException)
			{
				ErrCodeEnum result = ErrCodeEnum.ComPort_NotExist;
				return result;
			}
			catch (Exception)
			{
			}
			return ErrCodeEnum.ComPort_Timeout;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static ErrCodeEnum Verify()
		{
			return ErrCodeEnum.OK;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void Close()
		{
            bool _yesno = false;
			object lockObject = null;
			try
			{
				// Holding Modbus.LockObject keeps the close from overlapping other holders of that
				// lock; it waits 100 ms, then discards pending input and closes.
				Monitor.Enter(lockObject = Modbus.LockObject, ref _yesno);
				Thread.Sleep(100);
				if (SerialPortComm.serialPort != null && SerialPortComm.serialPort.IsOpen)
				{
					SerialPortComm.serialPort.DiscardInBuffer();
					GC.ReRegisterForFinalize(SerialPortComm.serialPort.BaseStream);
					SerialPortComm.serialPort.Close();
				}
			}
			catch (IOException)
			{
			}
			catch (Exception)
			{
			}
		    finally
		    {
		        // Releases the lock only if Enter actually took it.
		        if (_yesno)
		        {
		            Monitor.Exit(lockObject);
		        }
		    }
		}

		/// <summary>
		/// Returns false for any port name; Connect calls this and drops the result.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool TryConnect(string portName)
		{
		    return false;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool CheckPort(string portName)
		{
		    return false;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void Connect(string portName)
		{
			TryConnect(portName);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetPortName()
		{
			return SerialPortComm.serialPort.PortName;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int GetBaudRate()
		{
			return SerialPortComm.serialPort.BaudRate;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static Parity GetParity()
		{
			return SerialPortComm.serialPort.Parity;
		}

		/// <summary>
		/// Creates the port if it is null, closes it, applies name, baud, data bits, stop bits and
		/// parity, then recomputes the default timeouts.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void Configure(string portName, int baudRate, Parity mParity, int dataBits, StopBits mStopBit)
		{
            bool flag = false;
			Stopwatch stopwatch = new Stopwatch();
			stopwatch.Reset();
			stopwatch.Start();
			if (SerialPortComm.serialPort == null)
			{
				SerialPortComm.serialPort = new SerialPort();
			}
			Debug.Print(TextPool.Strings.Get(100994) + Thread.CurrentThread.Name);
			// Spins until the port reports closed or 2000 ms pass; the Close below runs either
			// way.
			while (SerialPortComm.serialPort.IsOpen && stopwatch.ElapsedMilliseconds < 2000L)
			{
			}
			try
			{
				SerialPortComm.serialPort.Close();
			}
			catch
            {
            }
			// The settings are applied while the port is closed; SetDefaultTimeouts must come
			// after BaudRate because the timeout is derived from it.
			SerialPortComm.serialPort.PortName = portName;
			SerialPortComm.serialPort.BaudRate = baudRate;
			SerialPortComm.serialPort.DataBits = dataBits;
			SerialPortComm.serialPort.StopBits = mStopBit;
			SerialPortComm.serialPort.Parity = mParity;
			SerialPortComm.SetDefaultTimeouts();
			if (flag)
			{
				Open();
				flag = false;
			}
		}

		/// <summary>
		/// Defaults to 8 data bits and one stop bit.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void Configure(string portName, int baudRate, Parity mParity)
		{
			SerialPortComm.Configure(portName, baudRate, mParity, 8, StopBits.One);
		}

		/// <summary>
		/// Clears both buffers first, so stale bytes cannot mix into the next exchange. Any
		/// exception is swallowed and no failure is reported.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void Write(byte[] array, int offset, int count)
		{
			try
			{
				SerialPortComm.serialPort.DiscardInBuffer();
				SerialPortComm.serialPort.DiscardOutBuffer();
				SerialPortComm.serialPort.Write(array, offset, count);
			}
			catch (IOException)
			{
				Array.Resize<byte>(ref array, 0);
			}
			catch (TimeoutException)
			{
				Array.Resize<byte>(ref array, 0);
			}
			catch (UnauthorizedAccessException)
			{
				Array.Resize<byte>(ref array, 0);
			}
			catch (Exception)
			{
				Array.Resize<byte>(ref array, 0);
			}
		}

		/// <summary>
		/// Polls every 1 ms until count bytes are buffered, then reads them at offset and returns
		/// true. If the port closes mid-wait, or any exception occurs, it returns false; on an
		/// exception the caller's array is replaced by an empty one.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool Read(ref byte[] array, int offset, int count)
		{
			int num = 0;
			SerialPortComm.readWatch.Reset();
			SerialPortComm.readWatch.Start();
			try
			{
				while (SerialPortComm.serialPort.BytesToRead < count)
				{
					// On timeout, the caller's array becomes exactly the partial bytes, read at
					// index 0 rather than offset. For example, ReadTimeout 520, count 8 and 5
					// bytes buffered at 521 ms yield a 5-byte array and false.
					if (SerialPortComm.readWatch.ElapsedMilliseconds > SerialPortComm.serialPort.ReadTimeout)
					{
						num = SerialPortComm.serialPort.BytesToRead;
						Array.Resize<byte>(ref array, num);
						SerialPortComm.serialPort.Read(array, 0, num);
						SerialPortComm.readWatch.Stop();
					    return false;
					}
					Thread.Sleep(1);
					if (!SerialPortComm.serialPort.IsOpen)
					{
                        SerialPortComm.readWatch.Stop();
					    return false;
					}
				}
				SerialPortComm.serialPort.Read(array, offset, count);
			}
			catch (TimeoutException)
			{
				Array.Resize<byte>(ref array, 0);
				SerialPortComm.readWatch.Stop();
				return false;
			}
			catch (IOException)
			{
				Array.Resize<byte>(ref array, 0);
				SerialPortComm.readWatch.Stop();
                return false;
			}
			catch (UnauthorizedAccessException)
			{
				Array.Resize<byte>(ref array, 0);
				SerialPortComm.readWatch.Stop();
				return false;
			}
			catch (Exception)
			{
				Array.Resize<byte>(ref array, 0);
				SerialPortComm.readWatch.Stop();
				return false;
			}
			SerialPortComm.readWatch.Stop();
            return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool ReadAvailable(ref byte[] array, int offset, int count)
		{
			int num = 0;
			SerialPortComm.readWatch.Reset();
			SerialPortComm.readWatch.Start();
			try
			{
				while (SerialPortComm.readWatch.ElapsedMilliseconds < SerialPortComm.serialPort.ReadTimeout)
				{
					// Waits for more than 3 bytes, then pauses 50 ms so the rest of the reply can
					// arrive. It then replaces the array with everything buffered. A timeout before
					// that returns false.
					if (SerialPortComm.serialPort.BytesToRead > 3)
					{
						Thread.Sleep(50);
						num = SerialPortComm.serialPort.BytesToRead;
						
						Array.Resize<byte>(ref array, num);
						
						SerialPortComm.serialPort.Read(array, 0, num);
						SerialPortComm.readWatch.Stop();
						break;
					}
					Thread.Sleep(1);
				}
			}
			catch (TimeoutException)
			{
				Array.Resize<byte>(ref array, 0);
				SerialPortComm.readWatch.Stop();
				return false;
			}
			catch (IOException)
			{
				Array.Resize<byte>(ref array, 0);
				SerialPortComm.readWatch.Stop();
				return false;
			}
			catch (UnauthorizedAccessException)
			{
				Array.Resize<byte>(ref array, 0);
				SerialPortComm.readWatch.Stop();
				return false;
			}
			catch (Exception)
			{
				Array.Resize<byte>(ref array, 0);
				SerialPortComm.readWatch.Stop();
				return false;
			}
			SerialPortComm.readWatch.Stop();
			// Only the branch above sets num, and then to at least 4, so true means data was taken
			// before ReadTimeout.
			return num > 0;
		}


		public static bool IsEnabled = true;

		/// <summary>
		/// This one port is shared by every method; Configure replaces it only when it is null.
		/// </summary>
		private static SerialPort serialPort = new SerialPort();

		public static int StatusCode = 0;

		/// <summary>
		/// One stopwatch times both Read and ReadAvailable, and each call resets it at the start.
		/// </summary>
		private static Stopwatch readWatch = new Stopwatch();
	}
}
