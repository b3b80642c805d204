namespace PhoenixDLL.Class.Managers
{
    /// <summary>
    /// Sex of a patient (Patient.Sexe "M" or "F")
    /// </summary>
    public enum Sex { M = 0, F = 1 }
}
