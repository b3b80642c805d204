/*
 * Checks that the news window, shown in hidden view mode, has disposed itself once its queued
 * window messages are processed.
 */
using System;
using System.Windows.Forms;
using PhoenixDLL.Class;
using Xunit;

namespace Phoenix.Tests.Update
{
    public class NewsTests
    {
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
