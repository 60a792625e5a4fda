// Stand-in for the UdpDT library's RxTx: a UDP socket on a local port, aimed at a remote end point,
// that reports to its owner each packet sent (ready for the next one) and each datagram received.
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace UdpDT
{
    public class RxTx
    {
        public enum Action
        {
            REQUEST_RESEND_PACKET,
            PACKET_RECEIVED
        }

        public struct Data
        {
            public byte[] data;
            public IPEndPoint ip_ep;
        }

        public delegate void Handler(Action action, Data data);

        private readonly UdpClient _udp;
        private readonly IPEndPoint _remote;
        private readonly Handler _handler;
        private volatile bool _closed;

        public RxTx(int local_port, IPEndPoint remote, Handler handler)
        {
            _udp = new UdpClient(local_port);
            _remote = remote;
            _handler = handler;
            new Thread(receive) { IsBackground = true }.Start();
        }

        public IPEndPoint LocalEndPoint()
        {
            return (IPEndPoint)_udp.Client.LocalEndPoint;
        }

        public void Send(Data data)
        {
            _udp.Send(data.data, data.data.Length, data.ip_ep ?? _remote);
            _handler?.Invoke(Action.REQUEST_RESEND_PACKET, data);
        }

        public void Close()
        {
            _closed = true;
            _udp.Close();
        }

        private void receive()
        {
            while (!_closed)
            {
                IPEndPoint sender = new IPEndPoint(IPAddress.Any, 0);
                byte[] bytes;
                try
                {
                    bytes = _udp.Receive(ref sender);
                }
                catch (SocketException)
                {
                    continue;
                }
                catch (System.ObjectDisposedException)
                {
                    return;
                }
                _handler?.Invoke(Action.PACKET_RECEIVED, new Data { data = bytes, ip_ep = sender });
            }
        }
    }
}
