/*
 * Implements a TCP client that connects with a two-second timeout and starts a background thread
 * to read incoming data into a shared buffer. SendReceiveData frames a request with a 16-bit
 * message counter and a length, sends it, then waits on the static event until the receive thread
 * signals a reply or the timeout expires. The receive thread and the caller share _received and
 * _receiveBuffer. The event is static, so every instance shares it. Conn must succeed before any
 * send, because the send methods use _socket directly.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Threading;

namespace ELSAREL.LorsaTix.Communication.TCP
{
    public class ClientSocketClass
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        static ClientSocketClass()
        {
            // The timeout is in milliseconds and is passed to WaitOne in SendReceiveData.
            ReadTimeout = 1000;
            fd_thr_supend = new AutoResetEvent(false);
            DebugWatch = new Stopwatch();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ClientSocketClass()
        {
            _messageId = 0;
            _received = false;
            _receiveBuffer = null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Conn(string pIp, int pPort)
        {
            try
            {
                // A reconnect closes the previous socket before replacing it.
                if (_socket != null) { _socket.Close(); }
                _socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                IPAddress ip = IPAddress.Parse(pIp);
                IAsyncResult ar = _socket.BeginConnect(ip, pPort, null, null);
                // Waits up to 2000 ms. If the connect has not completed by then, the socket is
                // closed and false is returned.
                ar.AsyncWaitHandle.WaitOne(2 * 1000, true);
                if (!ar.IsCompleted)
                {
                    _socket.Close();
                    return false;
                }
                // EndConnect throws if the connection was refused, and the catch below turns that
                // into false.
                _socket.EndConnect(ar);
                Thread workerThread = new Thread(new ParameterizedThreadStart(ReceiveLoop));
                workerThread.IsBackground = true;
                workerThread.Start(_socket);
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool IsOpening()
        {
            if (_socket == null) return false;
            else return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SocketClose()
        {
            if (_socket != null) _socket.Close();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool SendData(Socket pSocket, byte[] buf, int len)
        {
            try
            {
                // Any exception, including a send before Conn, is reported as false.
                _socket.Send(buf);
                return true;
            }
            catch
            {
                return false;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ReceiveLoop(object state) // rec data after connect
        {
            Socket socketClient = state as Socket;
            try
            {
                while (true)
                {
                    byte[] buf = new byte[1024];
                    // Each Receive takes up to 1024 bytes. Each chunk replaces the previous
                    // buffer, and a zero length means the peer closed the connection.
                    int len = socketClient.Receive(buf);
                    if (len == 0)
                    {
                        break;
                    }
                    _receiveBuffer = new byte[len];
                    Array.Copy(buf, _receiveBuffer, len);
                    _received = true;
                    fd_thr_supend.Set();
                }
            }
            catch (SocketException)
            {
                // Wakes a waiting SendReceiveData. _received stays false, so that call returns
                // false.
                fd_thr_supend.Set();
            }
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool SendReceiveData(byte[] buf, ref byte[] bufReceive)
        {
            // The counter is a ushort, so it wraps from 65535 to 0.
            _messageId++;
            try
            {
                byte[] buf_send = new byte[buf.Length + 4];
                int pDLen = buf.Length - 2;
                // For a 10-byte buf, pDLen is 8 and buf_send is 14 bytes. The payload fills
                // indexes 6 to 13, and bytes 2 and 3 stay zero.
                Array.Copy(buf, 0, buf_send, 6, pDLen);
                buf_send[0] = (byte)(_messageId >> 8);   // 报文标识符
                buf_send[1] = (byte)(_messageId);
                buf_send[4] = (byte)(pDLen >> 8);    // 报文数据长度
                buf_send[5] = (byte)(pDLen);
                // The flag is cleared and the event reset before sending, so a signal from an
                // earlier chunk cannot count as this reply.
                _received = false;
                fd_thr_supend.Reset();
                _socket.Send(buf_send);
                DebugWatch.Restart();
                fd_thr_supend.WaitOne(ReadTimeout);

                if (_received)
                {
                    // The reply is accepted only if its length field equals bufReceive.Length - 2
                    // and its id matches. bufReceive is then replaced by the whole received frame,
                    // header included.
                    int len = (_receiveBuffer[4] << 8) + _receiveBuffer[5];
                    if (len != bufReceive.Length - 2) return false;
                    if (_messageId != (_receiveBuffer[0] << 8) + _receiveBuffer[1]) return false;
                    bufReceive = _receiveBuffer;
                }
                else
                {
                    return false;
                }
            }
            catch
            {
                return false;
            }

            return true;
        }

        private Socket _socket;
        public static int ReadTimeout;
        public static AutoResetEvent fd_thr_supend;
        private ushort _messageId;
        private bool _received;
        public static Stopwatch DebugWatch;
        private byte[] _receiveBuffer;
    }
}
