/*
 * Hosts the state service on an unsecured TCP binding, at the address in the first argument or a
 * localhost default, until Enter is pressed.
 */
using System;
using System.ServiceModel;

namespace DeskTopStateManager
{
    class Program
    {
        static void Main(string[] args)
        {
            string address = args.Length > 0 ? args[0] : "net.tcp://localhost:8733/DeskTopStateService";
            var host = new ServiceHost(typeof(DeskTopStateService));
            host.AddServiceEndpoint(typeof(IDeskTopStateService), new NetTcpBinding(SecurityMode.None), address);
            host.Open();
            Console.WriteLine("DeskTopStateService listening at " + address);
            // Blocks the main thread, so the host closes only after a line is read.
            Console.ReadLine();
            host.Close();
        }
    }
}
