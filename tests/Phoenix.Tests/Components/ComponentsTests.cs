using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Components.Agenda.Frame;
using Components.ErrorCatching;
using Components.SplashBar;
using Utils.Misc;
using Xunit;

namespace Phoenix.Tests.Components
{
    public class ComponentsTests
    {
        [Fact]
        public void HourSelector_Ok_ChangesHourAndKeepsDate()
        {
            using (var fr = new fr_HourSelector())
            {
                fr.SelectedHour = new DateTime(2010, 3, 15, 9, 5, 0);
                fr.Shown += delegate
                {
                    fr.nud_Hour.Value = 14;
                    fr.nud_Minute.Value = 35;
                    fr.btn_Ok.PerformClick();
                };

                Assert.Equal(DialogResult.OK, fr.ShowDialog());
                Assert.Equal(new DateTime(2010, 3, 15, 14, 35, 0), fr.SelectedHour);
                Assert.Equal("14h35", fr.HourToText(fr.SelectedHour));
                Assert.Equal("09h05", fr.HourToText(new DateTime(2010, 3, 15, 9, 5, 0)));
            }
        }

        [Fact]
        public void HourSelector_Cancel_KeepsTheValueSet()
        {
            var start = new DateTime(2010, 3, 15, 9, 5, 0);
            using (var fr = new fr_HourSelector())
            {
                fr.SelectedHour = start;
                fr.Shown += delegate
                {
                    fr.nud_Hour.Value = 20;
                    fr.btn_Cancel.PerformClick();
                };

                Assert.Equal(DialogResult.Cancel, fr.ShowDialog());
                Assert.Equal(start, fr.SelectedHour);
            }
        }

        [Fact]
        public void SplashBar_ShowStepClose_AndCloseTwice()
        {
            SplashBar.CloseSplash();
            SplashBar.ShowSplash(9, 0, 1);
            for (int i = 0; i < 8; i++)
            {
                SplashBar.PerformStep();
            }
            SplashBar.CloseSplash();
            SplashBar.CloseSplash();
            SplashBar.PerformStep();
        }

        [Fact]
        public void ErrorCatching_Mailable_SendsTheReport()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            string received = null;
            var server = new Thread(() => received = ServeOneMail(listener)) { IsBackground = true };
            server.Start();

            using (var fec = new fr_ErrorCatching())
            {
                fec.Mailer = new Mailer("phoenix@localhost", "", port, "127.0.0.1");
                fec.IsMailable = true;
                fec.ExceptionToDisplay = new InvalidOperationException("boom", new IOException("inner"));
                fec.Remark = "Une erreur non traitée est survenue.";
                fec.Shown += delegate { fec.btn_Send.PerformClick(); };

                Assert.Equal(DialogResult.OK, fec.ShowDialog());
            }
            Assert.True(server.Join(10000));
            listener.Stop();

            Assert.Contains("RCPT TO:<phoenix-dev@localhost>", received);
            string body = received.Substring(received.IndexOf("base64") + 6);
            body = Encoding.UTF8.GetString(Convert.FromBase64String(body.Substring(0, body.IndexOf("\n.\n")).Replace("\n", "")));
            Assert.Contains("System.InvalidOperationException: boom", body);
            Assert.Contains("System.IO.IOException: inner", body);
        }

        // A minimal SMTP server for one message; returns the whole dialogue it received.
        private static string ServeOneMail(TcpListener listener)
        {
            var log = new StringBuilder();
            using (TcpClient client = listener.AcceptTcpClient())
            using (NetworkStream stream = client.GetStream())
            {
                var reader = new StreamReader(stream, Encoding.ASCII);
                var writer = new StreamWriter(stream, Encoding.ASCII) { AutoFlush = true, NewLine = "\r\n" };
                writer.WriteLine("220 localhost");
                bool data = false;
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    log.Append(line).Append('\n');
                    if (data)
                    {
                        if (line == ".") { data = false; writer.WriteLine("250 OK"); }
                        continue;
                    }
                    string cmd = line.Length >= 4 ? line.Substring(0, 4).ToUpperInvariant() : line;
                    if (cmd == "DATA") { data = true; writer.WriteLine("354 go"); }
                    else if (cmd == "QUIT") { writer.WriteLine("221 bye"); break; }
                    else writer.WriteLine("250 OK");
                }
            }
            return log.ToString();
        }
    }
}
