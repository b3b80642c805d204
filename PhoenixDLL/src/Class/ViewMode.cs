namespace PhoenixDLL.Class
{
    /// <summary>
    /// How the news window opens
    /// </summary>
    public enum ViewMode { Normal = 0, Minimized = 1, Hidden = 2 }
}
