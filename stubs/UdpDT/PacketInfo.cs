// Stand-in for the UdpDT library's PacketInfo: the protocol's command codes and a new packet's header.

namespace UdpDT
{
    public class PacketInfo
    {
        public enum COMMAND : byte
        {
            INIT_FILE_TRANSFER = 1,
            FILE_TRANSFER,
            LOST_FRAGMENTS,
            SAVE_TO_FILE,
            ACK,
            NACK
        }

        public Packet default_packet;

        public PacketInfo(COMMAND command)
        {
            default_packet = new Packet();
            default_packet.header.hdr_0 = (byte)'E';
            default_packet.header.hdr_1 = (byte)'+';
            default_packet.header.hdr_2 = (byte)'S';
            default_packet.header.hdr_3 = (byte)'P';
            default_packet.header.cmd = (byte)command;
        }
    }
}
