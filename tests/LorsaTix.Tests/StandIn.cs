using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using ELSAREL.LorsaTix.Communication;
using ELSAREL.LorsaTix.Communication.TCP;
using Xunit;

namespace LorsaTix.Tests
{
    /// <summary>
    /// The controller stand-in (stubs/ControllerStandIn) run as its own process on a free port of
    /// 127.0.0.1 for one test, and stopped after it.
    /// </summary>
    public sealed class StandIn : IDisposable
    {
        public readonly int Port;
        private readonly Process proc;

        public StandIn()
        {
            Port = FreePort();
            proc = Start("ControllerStandIn.exe", Port.ToString(), Port, "the controller stand-in");
        }

        /// <summary>Links the program to this stand-in over TCP, as the network settings do.</summary>
        public void Connect()
        {
            Modbus.LocalCommMode = CommModeEnum.TCP;
            Assert.True(TCPForm.ClientSocket.Conn("127.0.0.1", Port));
        }

        /// <summary>A free TCP port of 127.0.0.1.</summary>
        public static int FreePort()
        {
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        /// <summary>
        /// Starts a stand-in program of the output folder under mono and waits until it listens on
        /// port.
        /// </summary>
        public static Process Start(string program, string args, int port, string name)
        {
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, program);
            Process p = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\" " + args) { UseShellExecute = false, RedirectStandardOutput = true });
            for (int i = 0; i < 100; i++)
            {
                try
                {
                    using (new TcpClient("127.0.0.1", port)) return p;
                }
                catch (SocketException)
                {
                    Thread.Sleep(100);
                }
            }
            Stop(p);
            throw new Exception(name + " did not start");
        }

        public static void Stop(Process p)
        {
            if (!p.HasExited) p.Kill();
            p.Dispose();
        }

        /// <summary>Drops the program's link to the stand-in, then stops it.</summary>
        public void Dispose()
        {
            TCPForm.ClientSocket.SocketClose();
            Modbus.LocalCommMode = CommModeEnum.Com;
            Stop(proc);
        }
    }
}
