/*
 * Checks that it got an ID and a state name, then sets that state through the generated client
 * over unsecured TCP. It prints any failure of the set call and stops only after the close has
 * finished.
 */
using System;
using System.ServiceModel;
using System.Threading;
using DeskTopStateViewer.DeskTopStateService;

namespace DeskTopStateViewerConsole
{
    // A console viewer: sets one desk's state, then prints every list that the service announces until Enter is pressed.
    class Program
    {
        static void Main(string[] args)
        {
            string[] names = Enum.GetNames(typeof(DeskTopStateType));
            // The check needs an exact enum name, so a numeric string such as "1" is refused here
            // even though Enum.Parse would accept it.
            if (args.Length < 2 || Array.IndexOf(names, args[1]) < 0)
            {
                Console.WriteLine("usage: ID STATE [ADDRESS], where STATE is one of " + string.Join(", ", names));
                return;
            }
            string address = args.Length > 2 ? args[2] : "net.tcp://localhost:8733/DeskTopStateService";
            var client = new DeskTopStateServiceClient(new NetTcpBinding(SecurityMode.None), new EndpointAddress(address));
            client.GetStateReceived += (sender, e) =>
            {
                Console.WriteLine("States:");
                foreach (var set in e.state)
                    Console.WriteLine(set.ID + " " + set.State);
            };
            client.SetStateCompleted += (sender, e) =>
            {
                if (e.Error != null)
                    Console.WriteLine("SetState failed: " + e.Error.Message);
            };
            // SetStateAsync returns at once; its result comes through SetStateCompleted, and lists
            // come through GetStateReceived.
            client.SetStateAsync(args[0], (DeskTopStateType)Enum.Parse(typeof(DeskTopStateType), args[1]));
            Console.WriteLine("Press Enter to close.");
            Console.ReadLine();
            // CloseAsync returns at once, so Main waits on CloseCompleted to keep the process
            // alive until the close has finished.
            var closed = new ManualResetEventSlim();
            client.CloseCompleted += (sender, e) => closed.Set();
            client.CloseAsync();
            closed.Wait();
        }
    }
}
