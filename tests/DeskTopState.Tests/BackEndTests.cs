/*
 * Runs the back end through Host and checks its behaviour from two sides: the lists that viewers
 * receive and the DeskTopState entries in the XML data file. Each test starts its own host with a
 * fresh copy of the data file. Each test ends by aborting or closing its viewers before the host
 * is disposed.
 */
using System.Linq;
using System.Threading.Tasks;
using System.Xml.Linq;
using DeskTopStateViewer.DeskTopStateService;
using Xunit;

namespace DeskTopState.Tests
{
    public class BackEndTests
    {
        /// <summary>
        /// Reads the entries in document order as "ID=State"; an entry without an ID or State
        /// element throws NullReferenceException.
        /// </summary>
        static string[] Stored(Host host) =>
            XElement.Load(host.DataFile).Elements("DeskTopState").Select(d => d.Element("ID").Value + "=" + d.Element("State").Value).ToArray();

        [Fact]
        public async Task ANewDeskIsStoredAndAnnounced()
        {
            using var host = new Host();
            var (viewer, lists) = host.Viewer();
            viewer.SetStateAsync("7", DeskTopStateType.Leave);
            Assert.Equal("7=Leave", await Host.Next(lists));
            Assert.Equal(new[] { "7=Leave" }, Stored(host));
            viewer.Abort();
        }

        // Mono hands out a new callback proxy on every call, so each SetState here comes from a viewer of its own.
        [Fact]
        public async Task AStoredDeskIsReplacedAndAnEmptyIDIsNotAnnounced()
        {
            using var host = new Host();
            var (first, firstLists) = host.Viewer();
            first.SetStateAsync("7", DeskTopStateType.On);
            Assert.Equal("7=On", await Host.Next(firstLists));
            var (second, secondLists) = host.Viewer();
            second.SetStateAsync("7", DeskTopStateType.DayOff);
            Assert.Equal("7=DayOff", await Host.Next(secondLists));
            var (third, thirdLists) = host.Viewer();
            third.SetStateAsync("", DeskTopStateType.Out);
            // The empty ID is stored but left out of the list, so the third viewer still sees only
            // "7=DayOff".
            Assert.Equal("7=DayOff", await Host.Next(thirdLists));
            // The replaced desk keeps its place, and the entry with the empty ID is added after
            // it.
            Assert.Equal(new[] { "7=DayOff", "=Out" }, Stored(host));
            first.Abort();
            second.Abort();
            third.Abort();
        }

        [Fact]
        public async Task EveryKeptCallerReceivesTheList()
        {
            using var host = new Host();
            var (first, firstLists) = host.Viewer();
            var (second, secondLists) = host.Viewer();
            first.SetStateAsync("1", DeskTopStateType.On);
            Assert.Equal("1=On", await Host.Next(firstLists));
            second.SetStateAsync("2", DeskTopStateType.Out);
            Assert.Equal("1=On 2=Out", await Host.Next(secondLists));
            // The first viewer gets the second caller's list too, because it is still connected
            // from its own call.
            Assert.Equal("1=On 2=Out", await Host.Next(firstLists));
            // After the first viewer is closed, the next list is checked only on the two viewers
            // still open.
            first.Close();
            var (third, thirdLists) = host.Viewer();
            third.SetStateAsync("3", DeskTopStateType.Leave);
            Assert.Equal("1=On 2=Out 3=Leave", await Host.Next(secondLists));
            Assert.Equal("1=On 2=Out 3=Leave", await Host.Next(thirdLists));
            second.Abort();
            third.Abort();
        }

        [Fact]
        public async Task CallersAtTheSameTimeLoseNoState()
        {
            using var host = new Host();
            var viewers = Enumerable.Range(0, 8).Select(i => host.Viewer()).ToArray();
            for (int i = 0; i < viewers.Length; i++)
                viewers[i].Item1.SetStateAsync(i.ToString(), DeskTopStateType.On);
            foreach (var (viewer, lists) in viewers)
            {
                // A viewer can receive lists made before all eight sets were stored, so each one
                // reads lists until one has eight entries. Next's timeout ends the loop with an
                // exception if that never happens.
                while ((await Host.Next(lists)).Split(' ').Length < viewers.Length) { }
                viewer.Abort();
            }
            // Eight different IDs give eight entries only if no concurrent write was lost.
            Assert.Equal(viewers.Length, Stored(host).Length);
        }
    }
}
