// Stand-in for the file-transfer server that the client sends to, another program that is not to be had here.
// It takes a file in 430-byte slices over UDP on 127.0.0.1, tells which slices are still missing,
// and writes the file to OUTDIR when none is. Started as:
//     FileTransferServer.exe PORT OUTDIR [--drop N]
// With --drop N the first delivery of every Nth data packet is not kept, standing in for a lossy radio link.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using UdpDT;

namespace FileTransferServer
{
    internal static class Program
    {
        private const int SLICE_SIZE = 430;

        private static void Main(string[] args)
        {
            int port = int.Parse(args[0]);
            string outdir = args[1];
            int drop = args.Length > 3 && args[2] == "--drop" ? int.Parse(args[3]) : 0;

            UdpClient udp = new UdpClient(new IPEndPoint(IPAddress.Loopback, port));
            Console.WriteLine("Listening on {0}, saving to {1}", udp.Client.LocalEndPoint, outdir);

            byte[][] slices = new byte[0][];
            int file_size = 0;
            int rx_port = 0;
            HashSet<int> dropped = new HashSet<int>();

            while (true)
            {
                IPEndPoint sender = null;
                Packet request = new Packet(udp.Receive(ref sender));
                PacketInfo.COMMAND command = (PacketInfo.COMMAND)request.header.cmd;
                Packet answer = new PacketInfo(command).default_packet;
                answer.header.cmd += 0x80;
                answer.header.sid = 255;
                answer.header.status = (byte)PacketInfo.COMMAND.ACK;

                switch (command)
                {
                    case PacketInfo.COMMAND.INIT_FILE_TRANSFER:
                        file_size = request.UserData.file_size_i0;
                        rx_port = request.UserData.rx_port_i0;
                        slices = new byte[(file_size + SLICE_SIZE - 1) / SLICE_SIZE][];
                        dropped.Clear();
                        Console.WriteLine("{0}: {1} bytes in {2} slices, answers to port {3}", command, file_size, slices.Length, rx_port);
                        break;

                    case PacketInfo.COMMAND.FILE_TRANSFER:
                        int number = request.header.number;
                        bool lost = drop > 0 && (number + 1) % drop == 0 && dropped.Add(number);
                        if (!lost && number >= 0 && number < slices.Length)
                        {
                            slices[number] = request.data.Take(request.header.data_len).ToArray();
                        }
                        Console.WriteLine("{0}: slice {1}{2}", command, number, lost ? " lost" : string.Empty);
                        continue;

                    case PacketInfo.COMMAND.LOST_FRAGMENTS:
                        int[] missing = Missing(slices);
                        answer.data = new byte[missing.Length * sizeof(int)];
                        Buffer.BlockCopy(missing, 0, answer.data, 0, answer.data.Length);
                        answer.header.data_len = answer.data.Length;
                        Console.WriteLine("{0}: {1} missing", command, missing.Length);
                        break;

                    case PacketInfo.COMMAND.SAVE_TO_FILE:
                        if (slices.Length > 0 && Missing(slices).Length == 0)
                        {
                            string path = Path.Combine(outdir, Path.GetFileName(request.UserData.fnm_brief));
                            File.WriteAllBytes(path, slices.SelectMany(slice => slice).Take(file_size).ToArray());
                            Console.WriteLine("{0}: {1} written", command, path);
                        }
                        else
                        {
                            answer.header.status = (byte)PacketInfo.COMMAND.NACK;
                            Console.WriteLine("{0}: refused, the file is not complete", command);
                        }
                        break;

                    default:
                        Console.WriteLine("Unknown command {0}", request.header.cmd);
                        continue;
                }

                byte[] raw = answer.Raw;
                udp.Send(raw, raw.Length, new IPEndPoint(sender.Address, rx_port));
            }
        }

        private static int[] Missing(byte[][] slices)
        {
            return Enumerable.Range(0, slices.Length).Where(number => slices[number] == null).ToArray();
        }
    }
}
