namespace PrintControl.DradeVio
{
    /// <summary>
    /// One function's result on one printer, with the reason when it failed.
    /// </summary>
    public class SetupResultInfo
    {
        public SetupResultInfo(SetupFunctionName functionName, SetupResult result, string errorInfo)
        {
            FunctionName = functionName;
            Result = result;
            ErrorInfo = errorInfo ?? "";
        }

        public SetupFunctionName FunctionName { get; private set; }

        public SetupResult Result { get; private set; }

        public string ErrorInfo { get; private set; }
    }
}
