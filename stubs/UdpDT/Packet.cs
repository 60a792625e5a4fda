// Stand-in for the UdpDT library's Packet: a header, the user data and the data, to and from the bytes on the wire.
using System.IO;

namespace UdpDT
{
    public class Packet
    {
        public struct header_struct
        {
            public byte hdr_0;
            public byte hdr_1;
            public byte hdr_2;
            public byte hdr_3;
            public byte cmd;
            public byte sid;
            public byte status;
            public int data_len;
            public int number;
        }

        public class user_data_struct
        {
            public int rx_port_i0;
            public int file_size_i0;
            public string fnm_brief;
        }

        public header_struct header;
        public user_data_struct UserData = new user_data_struct();
        public byte[] data;

        public Packet()
        {
        }

        public Packet(byte[] raw)
        {
            using (BinaryReader reader = new BinaryReader(new MemoryStream(raw)))
            {
                header.hdr_0 = reader.ReadByte();
                header.hdr_1 = reader.ReadByte();
                header.hdr_2 = reader.ReadByte();
                header.hdr_3 = reader.ReadByte();
                header.cmd = reader.ReadByte();
                header.sid = reader.ReadByte();
                header.status = reader.ReadByte();
                header.data_len = reader.ReadInt32();
                header.number = reader.ReadInt32();
                UserData.rx_port_i0 = reader.ReadInt32();
                UserData.file_size_i0 = reader.ReadInt32();
                UserData.fnm_brief = reader.ReadString();
                data = reader.ReadBytes(raw.Length - (int)reader.BaseStream.Position);
            }
        }

        public byte[] Raw
        {
            get
            {
                using (MemoryStream stream = new MemoryStream())
                using (BinaryWriter writer = new BinaryWriter(stream))
                {
                    writer.Write(header.hdr_0);
                    writer.Write(header.hdr_1);
                    writer.Write(header.hdr_2);
                    writer.Write(header.hdr_3);
                    writer.Write(header.cmd);
                    writer.Write(header.sid);
                    writer.Write(header.status);
                    writer.Write(header.data_len);
                    writer.Write(header.number);
                    writer.Write(UserData.rx_port_i0);
                    writer.Write(UserData.file_size_i0);
                    writer.Write(UserData.fnm_brief ?? string.Empty);
                    writer.Write(data ?? new byte[0]);
                    writer.Flush();
                    return stream.ToArray();
                }
            }
        }
    }
}
