namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.Facade.Enumerations
{
	/// <summary>
	/// Request kind of WebServiceAccessInfo
	/// </summary>
	/// <since>Ver.1.0.0</since>
	public enum WebServiceAccessInfoRequestType
	{
		/// <summary>
		/// Undefined(-1)
		/// </summary>
		/// <since>Ver.1.0.0</since>
		Undefined = -1,

		/// <summary>
		/// Not required(1)
		/// </summary>
		/// <since>Ver.1.0.0</since>
		NotRequired = 1,

		/// <summary>
		/// Show input screen(3)
		/// </summary>
		/// <since>Ver.1.0.0</since>
		ShowInputScreen = 3
	}
}
