/*
 * Starts the PhoenixCards program by calling its non-public static Main through reflection, with
 * Options pointing at a database file that does not exist. It checks that the resulting
 * FileNotFoundException reaches fr_ErrorCatching with mailing turned off. The handler keeps the
 * error window and closes it so Main can return.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Components.ErrorCatching;
using PhoenixDLL.Class;
using Xunit;

namespace Phoenix.Tests.Cards
{
    [Collection("Options.Instance")]
    public class CardsStartTests
    {
        /// <summary>Pata's start: an exception escaping its window (here: no database file) shows fr_ErrorCatching, mailing off.</summary>
        [Fact]
        public void An_escaping_exception_shows_the_error_window_without_mail()
        {
            string saved = Options.Instance.Path;
            // The file is named from a Guid in the temp folder and is never created, so opening it
            // fails. The finally puts the previous path back whatever the outcome.
            Options.Instance.Path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".mdb");
            fr_ErrorCatching shown = null;
            try
            {
                Ui.Run(() => typeof(PhoenixCards.GUI.fr_Main).Assembly.GetType("PhoenixCards.Program")
                        .GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null),
                    f => { shown = (fr_ErrorCatching)f; f.Close(); });
            }
            finally { Options.Instance.Path = saved; }
            Assert.NotNull(shown);
            Assert.False(shown.IsMailable);
            Assert.IsType<FileNotFoundException>(shown.ExceptionToDisplay);
        }
    }
}
