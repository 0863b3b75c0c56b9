/*
 * Hosts WABB over net.tcp on the port given as the first argument until a line arrives on standard
 * input.
 */
using System;
using System.ServiceModel;
using Microsoft.Samples.Channels.ChunkingChannel;

namespace WCFserver
{
    class Program
    {
        static void Main(string[] args)
        {
            string address = "net.tcp://localhost:" + args[0] + "/IWABB";
            using (ServiceHost host = new ServiceHost(typeof(WABB)))
            {
                host.AddServiceEndpoint(typeof(IWABB), new TcpChunkingBinding(), address);
                host.Open();
                // This line is the readiness signal the test fixture waits for, so it must follow
                // Open.
                Console.WriteLine("Listening on " + address + ", press Enter to stop.");
                Console.ReadLine();
            }
        }
    }
}
