using System;
using System.Net;
using System.Net.Sockets;
using PhoenixUpdate.Class;
using Xunit;

namespace Phoenix.Tests.Update
{
    public class XmlUpdateManagerTests
    {
        [Fact]
        public void Fill_ReadsTheShippedDescription()
        {
            var xum = new XmlUpdateManager();
            Assert.Equal(0, xum.Version);

            xum.Fill();

            Assert.Equal(9143, xum.Version);
            Assert.Equal("BETA 0.9.15", xum.VersionTitle);
            Assert.Equal(new DateTime(2010, 6, 1), xum.Date);
            Assert.Contains("0.9.15", xum.Text);
        }

        [Fact]
        public void Fill_ThrowsWebException_WhenUnreachable()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();

            var xum = new XmlUpdateManager { Url = "http://127.0.0.1:" + port + "/PhoenixUpdate.xml" };

            Assert.Throws<WebException>(() => xum.Fill());
            Assert.Equal(0, xum.Version);
        }
    }
}
