namespace DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionNS
{
    /// <summary>
    /// A function a device describes itself as having: its application type number and function
    /// version.
    /// </summary>
    public class FunctionInfo
    {
        public int Type { get; set; }

        public FunctionInfoVersion FunctionVersion { get; set; }
    }

    public class FunctionInfoVersion
    {
        public int Major { get; set; }

        public int Minor { get; set; }
    }
}
