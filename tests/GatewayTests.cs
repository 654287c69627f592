using DD.Gateway;
using System.Collections.Generic;
using System.IO;
using Xunit;

namespace AppHelper.Tests
{
    public class GatewayTests
    {
        [Fact]
        public void NotFreeWhileAFileIsSentAndItsStreamClosedAfter()
        {
            using (FakeDevice device = new FakeDevice(22222))
            using (Gateway gateway = new Gateway("127.0.0.1", 22222))
            {
                gateway.Connect();
                Assert.True(UI.WaitFor(() => gateway.Connected));
                MemoryStream stream = new MemoryStream(new byte[300000]);
                gateway.UI(stream);
                Assert.False(gateway.Free);
                Assert.StartsWith("{\"c\":\"ui\",\"v\":\"AAAA", device.Next());
                Assert.True(UI.WaitFor(() => gateway.Free));
                Assert.False(stream.CanRead);
            }
        }

        [Fact]
        public void NothingIsRaisedAfterDispose()
        {
            using (FakeDevice device = new FakeDevice(11111))
            {
                Gateway gateway = new Gateway("127.0.0.1", 11111) { AutoConnect = true };
                List<GatewayEventCode> codes = new List<GatewayEventCode>();
                gateway.GatewayEvent += (g, gea) => codes.Add(gea.Code);
                gateway.Connect();
                Assert.True(UI.WaitFor(() => codes.Count == 1));
                gateway.Dispose();
                device.Drop();
                Assert.False(UI.WaitFor(() => codes.Count > 1));
                Assert.False(gateway.Connected);
            }
        }
    }
}
