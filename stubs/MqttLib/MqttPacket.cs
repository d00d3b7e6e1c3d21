// Part of the MqttLib stand-in: MQTT 3.1.1 packet framing (type byte, remaining length, body), also
// compiled into stubs/RemoteServerStandIn for the other end of the connection.
using System.IO;

namespace MqttLib
{
    /// <summary>
    /// Writes and reads MQTT packets as a type byte, then a remaining length in 7-bit groups (low
    /// group first, high bit set while more follow), then the body; a closed stream raises
    /// IOException.
    /// </summary>
    internal static class MqttPacket
    {
        public static void Write(Stream s, byte type, byte[] body)
        {
            MemoryStream packet = new MemoryStream();
            packet.WriteByte(type);
            int length = body.Length;
            do
            {
                byte digit = (byte)(length % 128);
                length /= 128;
                packet.WriteByte(length > 0 ? (byte)(digit | 0x80) : digit);
            }
            while (length > 0);
            packet.Write(body, 0, body.Length);
            s.Write(packet.ToArray(), 0, (int)packet.Length);
            s.Flush();
        }

        public static int Read(Stream s, out byte[] body)
        {
            int type = s.ReadByte();
            if (type < 0) throw new IOException("closed");
            int length = 0;
            for (int shift = 0; ; shift += 7)
            {
                int digit = s.ReadByte();
                if (digit < 0) throw new IOException("closed");
                length |= (digit & 0x7F) << shift;
                if ((digit & 0x80) == 0) break;
            }
            body = ReadFull(s, length);
            return type;
        }

        public static byte[] ReadFull(Stream s, int n)
        {
            byte[] b = new byte[n];
            for (int read = 0; read < n;)
            {
                int got = s.Read(b, read, n - read);
                if (got <= 0) throw new IOException("closed");
                read += got;
            }
            return b;
        }
    }
}
