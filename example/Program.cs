// The calling program's part: SendDmx HOST PORT SUBNET UNIVERSE ARTNETPORT VALUE...
// The given values fill the first channels, the rest are "0"; udp_send handles bad values.
class Program
{
    static void Main(string[] args)
    {
        string[] data = new string[512];
        for (int i = 0; i < data.Length; i++)
        {
            data[i] = i + 5 < args.Length ? args[i + 5] : "0";
        }

        new udpdata.udp().udp_send(args[0], int.Parse(args[1]), args[2], args[3], args[4], ref data);
    }
}
