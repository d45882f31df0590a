namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.DeviceCommunicationSettingNS
{
	/// <summary>
	/// Corresponding versions of the multifunctional device of the immediate lower layer(MFP) support function information class.
	/// </summary>
	/// <since>Ver.1.0.0</since>
    public enum ReceiveFunctionVersionType : int
    {
        /// <summary>
        /// Corresponds only 1.0 version(0).
        /// </summary>
        /// <since>Ver.1.0.0</since>
        Single = 0,
        /// <summary>
        /// It corresponds arbitrary version in support range(1).
        /// </summary>
        /// <since>Ver.1.0.0</since>
        AnyFunctionVersion = 1
    }
}
