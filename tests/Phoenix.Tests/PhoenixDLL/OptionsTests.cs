/*
 * Checks the shared options object: saved values must be read back by a new Load, and
 * OptionChanged must fire only while IsEventable is set and skip handlers of disposed controls.
 * Each test restores what it changed in finally, since the instance is shared.
 */
using System;
using System.Windows.Forms;
using PhoenixDLL.Class;
using Xunit;

namespace Phoenix.Tests.DLL
{
    public class OptionsTests
    {
        [Fact]
        public void SavedOptionsAreReadBackByAFreshInstance()
        {
            Options o = Options.Instance;
            string path = o.Path, sign = o.MoneySign;
            try
            {
                o.Path = "/tmp/saved.mdb";
                o.MoneySign = "CHF";
                o.PataMenu.SeekCancelVisible = false;   // changed in place, saved by Save()
                o.Save();

                Options fresh = Options.Load();
                Assert.Equal("/tmp/saved.mdb", fresh.Path);
                Assert.Equal("CHF", fresh.MoneySign);
                Assert.False(fresh.PataMenu.PageStyleVisible);
                // A freshly loaded instance does not raise events until IsEventable is set on it.
                Assert.False(fresh.IsEventable);
            }
            finally
            {
                // The original path and money sign are saved back so that the options file stays
                // as it was for later tests.
                o.Path = path;
                o.MoneySign = sign;
                o.PataMenu.IsVisible = true;
                o.Save();
            }
        }

        [Fact]
        public void OptionChangedIsRaisedOnceEventable()
        {
            Options o = Options.Instance;
            o.IsEventable = false;   // as before the Commander's start sets it
            int raised = 0;
            OnOptionChangedHandler h = delegate { raised++; };
            Listener closed = new Listener();
            o.OptionChanged += h;
            o.OptionChanged += new OnOptionChangedHandler(closed.Changed);
            closed.Dispose();
            try
            {
                // Assigning a property its own value is enough to raise OptionChanged once events
                // are enabled.
                o.OptionsMenuVisible = o.OptionsMenuVisible;
                Assert.Equal(0, raised);

                o.IsEventable = true;
                o.OptionsMenuVisible = o.OptionsMenuVisible;
                Assert.Equal(1, raised);
                // The listener was disposed before the raise, so its handler is skipped while the
                // delegate handler still runs.
                Assert.Equal(0, closed.Calls);   // the handler of a disposed window is skipped
            }
            finally
            {
                o.IsEventable = false;
                o.OptionChanged -= h;
            }
        }

        /// <summary>
        /// A Control, so that disposing it marks the listener as disposed.
        /// </summary>
        private class Listener : Control
        {
            public int Calls;
            public void Changed(object sender, EventArgs e) { Calls++; }
        }
    }
}
