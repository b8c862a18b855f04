/*
 * Drives udpdata.udp.udp_send at a loopback UDP listener on a free port. One test checks the
 * packet's length, its fixed bytes and where each field lands, then that the sending port was
 * released. The other checks that a channel value above 255 opens a form and sends nothing.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Xunit;

public class UdpSendTests
{
    /// <summary>
    /// Setting only the two ends lets the tests find the first and last channel in the packet.
    /// </summary>
    static string[] Channels(string first, string last)
    {
        string[] data = Enumerable.Repeat("0", 512).ToArray();
        data[0] = first;
        data[511] = last;
        return data;
    }

    [Fact]
    public void SendsArtDmxPacket()
    {
        using (UdpClient listener = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
        {
            listener.Client.ReceiveTimeout = 5000;
            int listenPort = ((IPEndPoint)listener.Client.LocalEndPoint).Port;
            string[] data = Channels("200", "7");

            new udpdata.udp().udp_send("127.0.0.1", listenPort, "3", "2", "1", ref data);

            IPEndPoint from = null;
            byte[] packet = listener.Receive(ref from);
            Assert.Equal(530, packet.Length);
            Assert.Equal(new byte[] { 65, 114, 116, 45, 78, 101, 116, 0, 0, 80, 0, 14, 118 }, packet.Take(13).ToArray());
            // Arguments "3", "2", "1" land reversed at offsets 15, 14 and 13; bytes 16 and 17 hold
            // 2 and 0, which is 512 read high byte first.
            Assert.Equal(1, packet[13]);
            Assert.Equal(2, packet[14]);
            Assert.Equal(3, packet[15]);
            Assert.Equal(2, packet[16]);
            Assert.Equal(0, packet[17]);
            // Channel data starts at 18, so channel 512 sits at 18 + 511 = 529, giving 530 bytes.
            Assert.Equal(200, packet[18]);
            Assert.Equal(7, packet[529]);

            // The sending socket is closed after the call, so its port can be bound again, alone.
            using (Socket socket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp))
            {
                socket.ExclusiveAddressUse = true;
                socket.Bind(new IPEndPoint(IPAddress.Any, from.Port));
            }
        }
    }

    [Fact]
    public void BadValueShowsMessageAndSendsNothing()
    {
        using (UdpClient listener = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
        {
            int listenPort = ((IPEndPoint)listener.Client.LocalEndPoint).Port;
            string[] data = Channels("300", "0");

            // udp_send runs on its own thread so this thread can find and close the form while the
            // call waits on it.
            Thread sender = new Thread(() => new udpdata.udp().udp_send("127.0.0.1", listenPort, "0", "0", "0", ref data));
            sender.Start();

            Form box = null;
            // Polls every 50 ms for at most 200 tries, about 10 seconds.
            for (int i = 0; i < 200 && box == null; i++)
            {
                Thread.Sleep(50);
                box = Application.OpenForms.Cast<Form>().FirstOrDefault();
            }
            Assert.NotNull(box);
            box.Invoke(new Action(box.Close));
            Assert.True(sender.Join(10000));

            Assert.Equal(0, listener.Available);
        }
    }
}
