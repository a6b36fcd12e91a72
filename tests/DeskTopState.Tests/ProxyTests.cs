/*
 * Checks the generated client proxy against a running Host. Open, set and close must each report
 * success through their completed events, and a closed proxy must be in the Closed state. A
 * caller's own callback object must receive the lists. Combining that object with the event must
 * fail. Cookies can be set over HTTP but not over TCP.
 */
using System;
using System.Collections.ObjectModel;
using System.Net;
using System.ServiceModel;
using System.Threading.Tasks;
using DeskTopStateViewer.DeskTopStateService;
using Xunit;

namespace DeskTopState.Tests
{
    public class ProxyTests
    {
        /// <summary>
        /// Completes Received with the first list only; TrySetResult ignores any later list.
        /// </summary>
        class Callback : IDeskTopStateServiceCallback
        {
            public readonly TaskCompletionSource<ObservableCollection<DeskTopStateSet>> Received = new(TaskCreationOptions.RunContinuationsAsynchronously);

            public void GetState(ObservableCollection<DeskTopStateSet> state) => Received.TrySetResult(state);
        }

        [Fact]
        public async Task OpenSetAndCloseRaiseTheirCompletedEvents()
        {
            using var host = new Host();
            var (viewer, lists) = host.Viewer();
            var opened = Host.Completed(h => viewer.OpenCompleted += h);
            viewer.OpenAsync();
            // Error on the completed event's arguments is null when the call succeeded.
            Assert.Null((await opened).Error);
            var set = Host.Completed(h => viewer.SetStateCompleted += h);
            viewer.SetStateAsync("5", DeskTopStateType.Out);
            Assert.Null((await set).Error);
            Assert.Equal("5=Out", await Host.Next(lists));
            var closed = Host.Completed(h => viewer.CloseCompleted += h);
            viewer.CloseAsync();
            Assert.Null((await closed).Error);
            Assert.Equal(CommunicationState.Closed, viewer.State);
        }

        [Fact]
        public async Task AnOwnCallbackObjectGetsTheStatesAndRefusesTheEvent()
        {
            using var host = new Host();
            var callback = new Callback();
            // Passing an InstanceContext makes this callback object, not the GetStateReceived
            // event, receive the lists.
            var viewer = new DeskTopStateServiceClient(new InstanceContext(callback), new NetTcpBinding(SecurityMode.None), host.Address);
            viewer.SetStateAsync("3", DeskTopStateType.Atend);
            // Assert.Single requires the list to hold exactly one desk and returns that desk.
            var state = Assert.Single(await callback.Received.Task.WaitAsync(Host.Timeout));
            Assert.Equal("3=Atend", state.ID + "=" + state.State);

            // This client has both its own callback object and a GetStateReceived handler.
            var both = new DeskTopStateServiceClient(new InstanceContext(new Callback()), new NetTcpBinding(SecurityMode.None), host.Address);
            both.GetStateReceived += (sender, e) => { };
            var set = Host.Completed(h => both.SetStateCompleted += h);
            both.SetStateAsync("4", DeskTopStateType.On);
            // The refusal arrives as the completed event's Error rather than as an exception
            // thrown by SetStateAsync.
            Assert.IsType<InvalidOperationException>((await set).Error);
            viewer.Abort();
        }

        [Fact]
        public void CookieContainerGoesThroughAnHttpBindingOnly()
        {
            // No request is sent; only the CookieContainer property of a binding with AllowCookies
            // is exercised.
            var http = new DeskTopStateServiceClient(new NetHttpBinding { AllowCookies = true }, new EndpointAddress("http://localhost/DeskTopStateService"));
            var cookies = new CookieContainer();
            http.CookieContainer = cookies;
            Assert.Same(cookies, http.CookieContainer);

            var tcp = new DeskTopStateServiceClient(new NetTcpBinding(SecurityMode.None), new EndpointAddress("net.tcp://localhost/DeskTopStateService"));
            // Over TCP the getter returns null and the setter throws InvalidOperationException.
            Assert.Null(tcp.CookieContainer);
            Assert.Throws<InvalidOperationException>(() => tcp.CookieContainer = new CookieContainer());
        }
    }
}
