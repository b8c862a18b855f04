/*
 * Builds a 530-byte datagram and sends it once over UDP to the given host and port. The datagram
 * holds a fixed header, three caller-given byte fields and 512 converted string values. Every
 * value is converted before the send, so one bad value means nothing is sent. Failures are shown
 * in a message box rather than thrown, and the client is closed in every case.
 */
namespace udpdata
{
    [global::Microsoft.VisualBasic.ComClass()]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class udp : udp._udp
    {
        [global::System.Runtime.InteropServices.ComVisible(true)]
        public interface _udp
        {
            /// <summary>
            /// COM callers bind to this method by dispatch ID 1.
            /// </summary>
            [global::System.Runtime.InteropServices.DispId(1)]
            void udp_send(string remoteHost, int remotePort, string subnet, string universe, string port, ref string[] data);
        }

        public udp()
        {
        }

        public void udp_send(string remoteHost, int remotePort, string subnet, string universe, string port, ref string[] data)
        {
            // Stays null if the UdpClient constructor throws, which the finally block checks
            // before closing.
            global::System.Net.Sockets.UdpClient client = null;
            try
            {
                client = new global::System.Net.Sockets.UdpClient();
                // 18 header bytes plus 512 data bytes.
                byte[] bytes = new byte[530];

                // Art-Net oder Ether-Dmx-Header
                bytes[0] = 65;
                bytes[1] = 114;
                bytes[2] = 116;
                bytes[3] = 45;
                bytes[4] = 78;
                bytes[5] = 101;
                bytes[6] = 116;
                bytes[7] = 0;
                bytes[8] = 0;
                bytes[9] = 80;
                bytes[10] = 0;
                bytes[11] = 14;
                bytes[12] = 118;

                // port
                bytes[13] = global::Microsoft.VisualBasic.CompilerServices.Conversions.ToByte(port);

                // universe
                bytes[14] = global::Microsoft.VisualBasic.CompilerServices.Conversions.ToByte(universe);

                // subnet
                bytes[15] = global::Microsoft.VisualBasic.CompilerServices.Conversions.ToByte(subnet);
                // These are the last two fixed header bytes, so the data values start at index 18.
                bytes[16] = 2;
                bytes[17] = 0;

                // Runs 512 times: data[0] lands in bytes[18] and data[511] in bytes[529]. Extra
                // elements are ignored, and a shorter array throws before sending.
                for (int i = 0; i <= 511; i++)
                {
                    // A non-numeric value, or one outside 0 to 255, throws here and is caught
                    // below.
                    bytes[18 + i] = global::Microsoft.VisualBasic.CompilerServices.Conversions.ToByte(data[i]);
                }

                client.Send(bytes, bytes.Length, remoteHost, remotePort);
            }
            catch (global::System.Exception ex)
            {
                global::Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
                // Blocks until the user dismisses the box, and the caller gets no exception.
                global::Microsoft.VisualBasic.Interaction.MsgBox(ex.Message);
                global::Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
            }
            finally
            {
                if (client != null)
                {
                    client.Close();
                }
            }
        }
    }
}
