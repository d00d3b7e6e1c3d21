// Stands in for the vendor's remote (cloud) server of the IDE's remote functions, on 127.0.0.1:
// - HTTP (JSON replies {code, msg, data}, code 0 = success): POST api/login {Name, Password} gives the
//   user with a new token; POST api/devices, api/files {token, mobile}; POST api/device, api/nickname
//   {token, sn[, nickname]}; GET api/update; GET files/<sort>/<name> downloads a file of FOLDER.
// - MQTT 3.1.1 (the tunnel): a PUBLISH to "<sn>/request/<client>" carrying [token length, 2 bytes
//   big-endian][token][Modbus RTU frame] is passed to the controller stand-in over Modbus-TCP, and the
//   RTU reply is published on "<sn>/reply/<client>". Devices that are not ONLINE, or a token that does
//   not own the device, get no reply.
// The account is user "demo", password "123456", with the devices LT0001 (ONLINE) and LT0002 (OFFLINE).
// The files offered are those of FOLDER's subfolders (one per sort, in name order).
// Usage: mono RemoteServerStandIn.exe HTTPPORT MQTTPORT CONTROLLERPORT [FOLDER]
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using MqttLib;
using Newtonsoft.Json.Linq;

namespace RemoteServerStandIn
{
    public static class Program
    {
        private const string UserName = "demo", Password = "123456", Mobile = "13800000000";
        private static readonly object sync = new object();
        private static readonly HashSet<string> tokens = new HashSet<string>();
        private static readonly JArray devices = JArray.Parse(
            "[{sn:'LT0001',rule:['read','write'],network:'ONLINE',nickname:'Line 1',status:'1'}," +
            "{sn:'LT0002',rule:['read'],network:'OFFLINE',nickname:'Line 2',status:'1'}]");
        private static string folder;
        private static int httpPort, controllerPort;

        public static int Main(string[] args)
        {
            int mqttPort;
            if (args.Length < 3 || !int.TryParse(args[0], out httpPort) || !int.TryParse(args[1], out mqttPort) || !int.TryParse(args[2], out controllerPort))
            {
                Console.Error.WriteLine("usage: RemoteServerStandIn HTTPPORT MQTTPORT CONTROLLERPORT [FOLDER]");
                return 2;
            }
            folder = Path.GetFullPath(args.Length > 3 ? args[3] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "files"));
            HttpListener http = new HttpListener();
            http.Prefixes.Add("http://127.0.0.1:" + httpPort + "/");
            http.Start();
            TcpListener mqtt = new TcpListener(IPAddress.Loopback, mqttPort);
            mqtt.Start();
            new Thread(() => { while (true) { TcpClient c = mqtt.AcceptTcpClient(); new Thread(() => Mqtt(c)) { IsBackground = true }.Start(); } }) { IsBackground = true }.Start();
            Console.WriteLine("remote server stand-in: http 127.0.0.1:" + httpPort + ", mqtt 127.0.0.1:" + mqttPort + ", controller port " + controllerPort + ", files " + folder);
            while (true)
            {
                HttpListenerContext ctx = http.GetContext();
                new Thread(() => Http(ctx)) { IsBackground = true }.Start();
            }
        }

        private static void Http(HttpListenerContext ctx)
        {
            byte[] body;
            string type = "application/json";
            try
            {
                string path = ctx.Request.Url.AbsolutePath.TrimStart('/');
                if (path.StartsWith("files/"))
                {
                    string file = Path.GetFullPath(Path.Combine(folder, Uri.UnescapeDataString(path.Substring(6))));
                    if (!file.StartsWith(folder) || !File.Exists(file))
                    {
                        ctx.Response.StatusCode = 404;
                        ctx.Response.Close();
                        return;
                    }
                    body = File.ReadAllBytes(file);
                    type = "application/octet-stream";
                }
                else
                {
                    string text = new StreamReader(ctx.Request.InputStream, Encoding.UTF8).ReadToEnd();
                    JObject request = text.Length > 0 ? JObject.Parse(text) : new JObject();
                    body = Encoding.UTF8.GetBytes(Api(path, request).ToString());
                }
            }
            catch (Exception e)
            {
                body = Encoding.UTF8.GetBytes(Reply(2, e.Message, null).ToString());
            }
            ctx.Response.ContentType = type;
            ctx.Response.OutputStream.Write(body, 0, body.Length);
            ctx.Response.Close();
        }

        private static JObject Reply(int code, string msg, JToken data)
        {
            return new JObject { ["code"] = code, ["msg"] = msg, ["time"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), ["data"] = data };
        }

        private static JObject Api(string path, JObject request)
        {
            lock (sync)
            {
                if (path == "api/login")
                {
                    if ((string)request["Name"] != UserName || (string)request["Password"] != Password)
                        return Reply(1, "wrong user name or password", null);
                    string token = Guid.NewGuid().ToString("N");
                    tokens.Add(token);
                    return Reply(0, "ok", new JObject { ["Name"] = UserName, ["Token"] = token, ["Mobile"] = Mobile, ["snList"] = new JArray(devices.Select(d => d["sn"])) });
                }
                if (path == "api/update")
                    return Reply(0, "ok", new JObject { ["Version"] = "1.0.0.0", ["RemoteAddr"] = "http://127.0.0.1:" + httpPort + "/", ["NoRemote"] = false, ["DebugSysReg"] = "" });
                if (!tokens.Contains((string)request["token"] ?? ""))
                    return Reply(1, "not logged in", null);
                JObject device = devices.Children<JObject>().FirstOrDefault(d => (string)d["sn"] == (string)request["sn"]);
                switch (path)
                {
                    case "api/devices":
                        return Reply(0, "ok", devices);
                    case "api/device":
                        if (device == null) return Reply(1, "no such device", null);
                        JObject info = (JObject)device.DeepClone();
                        info["lastLogin"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        return Reply(0, "ok", info);
                    case "api/nickname":
                        if (device == null) return Reply(1, "no such device", null);
                        device["nickname"] = (string)request["nickname"];
                        return Reply(0, "ok", null);
                    case "api/files":
                        JArray sorts = new JArray();
                        int id = 0;
                        foreach (string dir in Directory.GetDirectories(folder).OrderBy(d => d, StringComparer.Ordinal))
                        {
                            JArray list = new JArray();
                            foreach (string f in Directory.GetFiles(dir).OrderBy(f => f, StringComparer.Ordinal))
                                list.Add(new JObject
                                {
                                    ["id"] = (++id).ToString(),
                                    ["name"] = Path.GetFileName(f),
                                    ["type"] = Path.GetExtension(f).TrimStart('.').ToLowerInvariant(),
                                    ["size"] = new FileInfo(f).Length.ToString(),
                                    ["path"] = "files/" + Uri.EscapeDataString(Path.GetFileName(dir)) + "/" + Uri.EscapeDataString(Path.GetFileName(f))
                                });
                            sorts.Add(new JObject { ["FileSoet"] = Path.GetFileName(dir), ["FileInfoClassList"] = list });
                        }
                        return Reply(0, "ok", sorts);
                }
                return Reply(1, "unknown request " + path, null);
            }
        }

        private static void Mqtt(TcpClient client)
        {
            HashSet<string> subscribed = new HashSet<string>();
            object send = new object();
            try
            {
                using (client)
                {
                    NetworkStream s = client.GetStream();
                    while (true)
                    {
                        byte[] body;
                        int type = MqttPacket.Read(s, out body);
                        switch (type >> 4)
                        {
                            case 1: // CONNECT
                                lock (send) MqttPacket.Write(s, 0x20, new byte[] { 0, 0 });
                                break;
                            case 3: // PUBLISH (QoS 0)
                                {
                                    int topicLength = (body[0] << 8) | body[1];
                                    string topic = Encoding.UTF8.GetString(body, 2, topicLength);
                                    int at = 2 + topicLength + (((type >> 1) & 3) > 0 ? 2 : 0);
                                    int tokenLength = (body[at] << 8) | body[at + 1];
                                    string token = Encoding.UTF8.GetString(body, at + 2, tokenLength);
                                    byte[] frame = body.Skip(at + 2 + tokenLength).ToArray();
                                    string[] parts = topic.Split('/');
                                    if (parts.Length != 3 || parts[1] != "request") break;
                                    string replyTopic = parts[0] + "/reply/" + parts[2];
                                    byte[] reply = Tunnel(parts[0], token, frame);
                                    if (reply == null || !subscribed.Contains(replyTopic)) break;
                                    MemoryStream pub = new MemoryStream();
                                    byte[] t = Encoding.UTF8.GetBytes(replyTopic);
                                    pub.WriteByte((byte)(t.Length >> 8));
                                    pub.WriteByte((byte)t.Length);
                                    pub.Write(t, 0, t.Length);
                                    pub.Write(reply, 0, reply.Length);
                                    lock (send) MqttPacket.Write(s, 0x30, pub.ToArray());
                                    break;
                                }
                            case 8: // SUBSCRIBE
                                {
                                    for (int at = 2; at + 2 < body.Length;)
                                    {
                                        int n = (body[at] << 8) | body[at + 1];
                                        subscribed.Add(Encoding.UTF8.GetString(body, at + 2, n));
                                        at += 3 + n;
                                    }
                                    lock (send) MqttPacket.Write(s, 0x90, new byte[] { body[0], body[1], 0 });
                                    break;
                                }
                            case 12: // PINGREQ
                                lock (send) MqttPacket.Write(s, 0xD0, new byte[0]);
                                break;
                            case 14: // DISCONNECT
                                return;
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The reply frame of the controller to an RTU request for device sn, or null when the token
        /// does not own an ONLINE device sn or the controller does not answer.
        /// </summary>
        private static byte[] Tunnel(string sn, string token, byte[] frame)
        {
            lock (sync)
            {
                if (!tokens.Contains(token) || !devices.Any(d => (string)d["sn"] == sn && (string)d["network"] == "ONLINE"))
                    return null;
            }
            if (frame.Length < 4) return null;
            try
            {
                using (TcpClient c = new TcpClient())
                {
                    c.Connect(IPAddress.Loopback, controllerPort);
                    NetworkStream s = c.GetStream();
                    int pdu = frame.Length - 2;
                    byte[] mbap = new byte[6 + pdu];
                    mbap[1] = 1;
                    mbap[4] = (byte)(pdu >> 8);
                    mbap[5] = (byte)pdu;
                    Array.Copy(frame, 0, mbap, 6, pdu);
                    s.Write(mbap, 0, mbap.Length);
                    byte[] head = MqttPacket.ReadFull(s, 6);
                    byte[] rest = MqttPacket.ReadFull(s, (head[4] << 8) | head[5]);
                    byte[] reply = new byte[rest.Length + 2];
                    Array.Copy(rest, reply, rest.Length);
                    ushort crc = 0xFFFF;
                    for (int i = 0; i < rest.Length; i++)
                    {
                        crc ^= rest[i];
                        for (int j = 0; j < 8; j++)
                            crc = (crc & 1) != 0 ? (ushort)((crc >> 1) ^ 0xA001) : (ushort)(crc >> 1);
                    }
                    reply[rest.Length] = (byte)crc;
                    reply[rest.Length + 1] = (byte)(crc >> 8);
                    return reply;
                }
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
