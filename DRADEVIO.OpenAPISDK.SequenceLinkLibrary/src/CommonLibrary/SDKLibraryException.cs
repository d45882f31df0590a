using System;
using System.Threading;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.CommonLibrary
{
    /// <summary>
    /// An error inside the SDK.
    /// </summary>
    public class SDKLibraryException : Exception
    {
        public SDKLibraryException(string message) : base(message) { }

        public SDKLibraryException(string message, Exception innerException) : base(message, innerException) { }
    }

    /// <summary>
    /// The device answered a request with a NACK; the cast to NackError gives the device's reason.
    /// </summary>
    public class SDKLibraryNackException : SDKLibraryException
    {
        private readonly NackError m_NackError;

        public SDKLibraryNackException(NackError nackError)
            : base(nackError.Description)
        {
            m_NackError = nackError;
        }

        public static explicit operator NackError(SDKLibraryNackException e)
        {
            return e.m_NackError;
        }
    }

    /// <summary>
    /// The called function is not supported in the function version in use.
    /// </summary>
    public class SDKLibraryNotSupportedException : SDKLibraryException
    {
        public SDKLibraryNotSupportedException(string message) : base(message) { }
    }

    /// <summary>
    /// Makes the content ID that signs an answer: unique per call, naming the host it came from.
    /// </summary>
    public static class ContentIDCreater
    {
        private static int s_Count;

        public static string CreateContentID(string ipAddress)
        {
            return string.Format("{0:yyyyMMddHHmmssfff}.{1}@{2}", DateTime.Now, Interlocked.Increment(ref s_Count), ipAddress);
        }
    }
}
