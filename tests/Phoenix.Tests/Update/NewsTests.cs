using System;
using System.Diagnostics;
using System.Windows.Forms;
using PhoenixDLL.Class;
using Xunit;

namespace Phoenix.Tests.Update
{
    public class NewsTests
    {
        [Fact]
        public void News_ShowsTheUpdateDescription()
        {
            using (var news = new PhoenixNews.GUI.fr_Main { ViewMode = ViewMode.Normal, ShowInTaskbar = false })
            {
                news.Show();
                var watch = Stopwatch.StartNew();
                while (!news.tb_News.Text.StartsWith("Phoenix Suite") && watch.ElapsedMilliseconds < 10000)
                {
                    Application.DoEvents();
                }

                Assert.StartsWith("Phoenix Suite BETA 0.9.15", news.tb_News.Text);
                Assert.Contains("\r\n", news.tb_News.Text);
                news.Close();
            }
        }

        [Fact]
        public void News_Hidden_ClosesItself()
        {
            var news = new PhoenixNews.GUI.fr_Main { ViewMode = ViewMode.Hidden, ShowInTaskbar = false };
            news.Show();
            Application.DoEvents();

            Assert.True(news.IsDisposed);
        }
    }
}
