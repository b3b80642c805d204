namespace PhoenixDLL.GUI.Managers
{
    /// <summary>
    /// What a manager form does with its Manager. The parts name the values two ways
    /// (Add/Modify/Delete and CREATION/MODIFICATION/DELETION): both name the same values.
    /// Inside PhoenixDLL, switches use Add/Modify/Delete only.
    /// </summary>
    public enum Use
    {
        Add = 0,
        Modify = 1,
        Delete = 2,
        CREATION = Add,
        MODIFICATION = Modify,
        DELETION = Delete
    }
}
