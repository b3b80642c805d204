/*
 * Holds the visibility and position of a module's tool bar. The empty subclasses give each module
 * its own type in the options file.
 */
using System;
using System.Drawing;

namespace PhoenixDLL.Class
{
    /// <summary>
    /// State of a module's tool bar, kept in the options
    /// </summary>
    [Serializable]
    public class ModuleMenu
    {
        private bool vIsVisible = true;
        private Point vLocation = Point.Empty;

        public bool IsVisible
        {
            get { return vIsVisible; }
            set { vIsVisible = value; }
        }

        public Point Location
        {
            get { return vLocation; }
            set { vLocation = value; }
        }
    }

    [Serializable]
    public class PegaMenu : ModuleMenu { }

    [Serializable]
    public class PagaMenu : ModuleMenu { }

    [Serializable]
    public class StataMenu : ModuleMenu { }

    [Serializable]
    public class PotoMenu : ModuleMenu { }

    /// <summary>
    /// Its three extra properties all map onto the one inherited flag and location, so setting
    /// SeekCancelVisible also changes PageStyleVisible and IsVisible.
    /// </summary>
    [Serializable]
    public class PataMenu : ModuleMenu
    {
        public bool SeekCancelVisible
        {
            get { return IsVisible; }
            set { IsVisible = value; }
        }

        public bool PageStyleVisible
        {
            get { return IsVisible; }
        }

        public Point SeekCancelLocation
        {
            get { return Location; }
            set { Location = value; }
        }
    }
}
