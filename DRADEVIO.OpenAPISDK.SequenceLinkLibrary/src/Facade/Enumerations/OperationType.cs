namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.Facade.Enumerations
{
	/// <summary>
	/// Operation type
	/// </summary>
	/// <since>Ver.1.0.0</since>
	public enum OperationType
	{
		/// <summary>
		/// Undefined(-1)
		/// </summary>
		/// <since>Ver.1.0.0</since>
		Undefined = -1,

		/// <summary>
		/// Authentication server additional(1)
		/// </summary>
		/// <since>Ver.1.0.0</since>
		Register = 1,

		/// <summary>
		/// Authentication server delete(2)
		/// </summary>
		/// <since>Ver.1.0.0</since>
		Delete = 2
	}
}
