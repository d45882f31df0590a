namespace PrintControl.DradeVio
{
    /// <summary>
    /// The outcome of one function on one printer.
    /// </summary>
    public enum SetupResult
    {
        Success = 0,
        Error = 1,
        NotDo = 2
    }
}
