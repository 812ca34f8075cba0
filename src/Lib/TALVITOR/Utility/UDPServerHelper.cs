using System.Net;
using System.Net.Sockets;
using System.Text;

namespace TALVITOR.Utility
{
    /// <summary>
    /// 向本机其他客户端程序发送通知（UDP，本机回环地址）
    /// </summary>
    public static class UDPServerHelper
    {
        /// <summary>
        /// 本机客户端程序接收通知的端口
        /// </summary>
        public const int Port = 9527;

        /// <summary>
        /// 发送通知（UTF-8 文本）；没有接收方时通知被丢弃
        /// </summary>
        public static void Send(string message)
        {
            // A null message sends an empty datagram.
            byte[] data = Encoding.UTF8.GetBytes(message ?? string.Empty);
            using (UdpClient client = new UdpClient())
            {
                // A UDP send succeeds with no listener. The text must fit in one datagram, and
                // nothing confirms delivery.
                client.Send(data, data.Length, new IPEndPoint(IPAddress.Loopback, Port));
            }
        }
    }
}
