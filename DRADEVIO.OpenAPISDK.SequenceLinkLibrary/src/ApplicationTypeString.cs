namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary
{
    /// <summary>
    /// String values of the application type.
    /// </summary>
    internal class ApplicationTypeString
    {
        /// <summary>
        /// Link application.
        /// </summary>
        public const string LINK = "13";

        /// <summary>
        /// The class only holds constants, and the private constructor prevents instances.
        /// </summary>
        private ApplicationTypeString()
        {
        }
    }
}
