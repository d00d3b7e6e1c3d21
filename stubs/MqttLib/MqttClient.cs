// Stands in for the MqttLib library (remote-access MQTT client): a small MQTT 3.1.1 client over TcpClient.
// Requests are published to "<TargetSN>/request/<clientId>" as [token length (2 bytes, big-endian)][token][frame];
// the reply frame is expected on "<TargetSN>/reply/<clientId>".
using System;
using System.IO;
using System.Net.Security;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace MqttLib
{
    /// <summary>
    /// Keeps one static connection: Connect sends CONNECT, waits for CONNACK, and then starts a
    /// background ReadLoop bound to that stream. SendReceive holds the same lock while it
    /// subscribes to the reply topic (only when that topic changed), publishes the token-prefixed
    /// frame, and blocks on an AutoResetEvent. ReadLoop sets that event when a PUBLISH arrives on
    /// the subscribed topic. ReadLoop keeps reading only while its stream is still the current one,
    /// and on a read failure it marks the client disconnected and wakes a waiting sender. A new
    /// Connect or an IOException calls Close, which clears the subscription, so the next send
    /// subscribes again.
    /// </summary>
    public static class MqttClient
    {
        private static readonly object sync = new object();
        private static readonly AutoResetEvent replied = new AutoResetEvent(false);
        private static TcpClient client;
        private static Stream stream;
        private static string id;
        private static string subscribed;
        private static byte[] reply;
        private static ushort packetId;
        private static bool monitorMode;

        public static bool IsConnected { get; private set; }

        public static string Token { get; set; }

        public static string TargetSN { get; set; }

        /// <summary>
        /// Seconds SendReceive waits for the reply.
        /// </summary>
        public static int WaitTime { get; set; } = 3;

        public static void SetMonitorMode(bool on)
        {
            monitorMode = on;
        }

        /// <summary>
        /// Opens the connection (TLS when useTls); false when the server cannot be reached or refuses within 5 s.
        /// </summary>
        public static bool Connect(string host, int port, string clientId, string user, string password, bool useTls)
        {
            lock (sync)
            {
                Close();
                try
                {
                    client = new TcpClient();
                    if (!client.ConnectAsync(host, port).Wait(5000))
                    {
                        throw new TimeoutException();
                    }
                    client.ReceiveTimeout = 5000;
                    stream = client.GetStream();
                    if (useTls)
                    {
                        SslStream ssl = new SslStream(stream);
                        ssl.AuthenticateAsClient(host);
                        stream = ssl;
                    }
                    id = clientId;
                    MemoryStream body = new MemoryStream();
                    WriteString(body, "MQTT");
                    byte flags = 0x02;
                    if (!string.IsNullOrEmpty(user))
                    {
                        flags |= 0x80;
                    }
                    if (!string.IsNullOrEmpty(password))
                    {
                        flags |= 0x40;
                    }
                    body.Write(new byte[] { 4, flags, 0, 0 }, 0, 4);
                    WriteString(body, clientId);
                    if (!string.IsNullOrEmpty(user))
                    {
                        WriteString(body, user);
                    }
                    if (!string.IsNullOrEmpty(password))
                    {
                        WriteString(body, password);
                    }
                    MqttPacket.Write(stream, 0x10, body.ToArray());
                    byte[] ack;
                    if (MqttPacket.Read(stream, out ack) != 0x20 || ack.Length < 2 || ack[1] != 0)
                    {
                        throw new IOException("CONNACK");
                    }
                    client.ReceiveTimeout = 0;
                    IsConnected = true;
                    Stream current = stream;
                    new Thread(() => ReadLoop(current)) { IsBackground = true }.Start();
                    return true;
                }
                catch (Exception)
                {
                    Close();
                    return false;
                }
            }
        }

        /// <summary>
        /// Sends one frame to TargetSN and waits WaitTime seconds for its reply; false when none comes.
        /// </summary>
        public static bool SendReceive(byte[] send, ref byte[] receive)
        {
            lock (sync)
            {
                if (!IsConnected || string.IsNullOrEmpty(TargetSN))
                {
                    return false;
                }
                try
                {
                    string replyTopic = TargetSN + "/reply/" + id;
                    if (subscribed != replyTopic)
                    {
                        MemoryStream sub = new MemoryStream();
                        packetId++;
                        sub.WriteByte((byte)(packetId >> 8));
                        sub.WriteByte((byte)packetId);
                        WriteString(sub, replyTopic);
                        sub.WriteByte(0);
                        MqttPacket.Write(stream, 0x82, sub.ToArray());
                        subscribed = replyTopic;
                    }
                    byte[] token = Encoding.UTF8.GetBytes(Token ?? "");
                    MemoryStream pub = new MemoryStream();
                    WriteString(pub, TargetSN + "/request/" + id);
                    pub.WriteByte((byte)(token.Length >> 8));
                    pub.WriteByte((byte)token.Length);
                    pub.Write(token, 0, token.Length);
                    pub.Write(send, 0, send.Length);
                    reply = null;
                    replied.Reset();
                    MqttPacket.Write(stream, 0x30, pub.ToArray());
                    if (!replied.WaitOne(Math.Max(1, WaitTime) * 1000) || reply == null)
                    {
                        return false;
                    }
                    receive = reply;
                    return true;
                }
                catch (IOException)
                {
                    Close();
                    return false;
                }
            }
        }

        private static void ReadLoop(Stream source)
        {
            try
            {
                while (source == stream)
                {
                    byte[] body;
                    int type = MqttPacket.Read(source, out body);
                    if ((type & 0xF0) == 0x30 && body.Length >= 2)
                    {
                        int topicLength = (body[0] << 8) | body[1];
                        string topic = Encoding.UTF8.GetString(body, 2, topicLength);
                        int start = 2 + topicLength + (((type >> 1) & 3) > 0 ? 2 : 0);
                        if (topic == subscribed)
                        {
                            byte[] frame = new byte[body.Length - start];
                            Array.Copy(body, start, frame, 0, frame.Length);
                            reply = frame;
                            replied.Set();
                        }
                    }
                }
            }
            catch (Exception)
            {
                if (source == stream)
                {
                    IsConnected = false;
                    replied.Set();
                }
            }
        }

        private static void Close()
        {
            IsConnected = false;
            subscribed = null;
            stream = null;
            client?.Close();
            client = null;
        }

        private static void WriteString(Stream s, string text)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(text ?? "");
            s.WriteByte((byte)(bytes.Length >> 8));
            s.WriteByte((byte)bytes.Length);
            s.Write(bytes, 0, bytes.Length);
        }
    }
}
