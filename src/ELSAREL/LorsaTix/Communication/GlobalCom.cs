/*
 * Keeps the serial port of the local link behind one lazily created GlobalCom object: callers read
 * the port name, baud rate and parity from SerialPortComm, or reopen the port with new settings.
 */
using System.IO.Ports;
using ELSAREL.LorsaTix.Common;
using SerialCommunication;

namespace ELSAREL.LorsaTix.Communication
{
    /// <summary>
    /// The serial port of the local link (SerialPortComm) as one object.
    /// </summary>
    public class GlobalCom
    {
        private static GlobalCom instance = null;

        public static GlobalCom GetInstance()
        {
            if (instance == null) instance = new GlobalCom();
            return instance;
        }

        public string GetComPort()
        {
            return SerialPortComm.GetPortName();
        }

        public int GetComBaud()
        {
            return SerialPortComm.GetBaudRate();
        }

        public Parity GetComParity()
        {
            return SerialPortComm.GetParity();
        }

        /// <summary>Reopens the port with the given settings.</summary>
        public ErrCodeEnum ChangeComBaud(string portName, int baudRate, Parity parity)
        {
            // The port is closed, configured and then reopened in that order, and the caller gets
            // Open's error code.
            SerialPortComm.Close();
            SerialPortComm.Configure(portName, baudRate, parity);
            return SerialPortComm.Open();
        }
    }
}
