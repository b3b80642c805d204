namespace PhoenixDLL.Class
{
    /// <summary>
    /// Where the Commander's button deck is docked
    /// </summary>
    public enum DeckPosition { Left, Right, Top, Bottom }
}
