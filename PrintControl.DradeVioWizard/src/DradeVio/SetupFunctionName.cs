namespace PrintControl.DradeVio
{
    /// <summary>
    /// The functions of a register run, in the order KMHelper performs them.
    /// </summary>
    public enum SetupFunctionName
    {
        PreconditionCheck = 0,
        DeleteApplications = 1,
        SetApplications = 2
    }

    /// <summary>
    /// The functions of a delete run. Names and numbers match SetupFunctionName, because the form
    /// casts one to the other.
    /// </summary>
    public enum DeleteFunctionName
    {
        PreconditionCheck = 0,
        DeleteApplications = 1
    }
}
