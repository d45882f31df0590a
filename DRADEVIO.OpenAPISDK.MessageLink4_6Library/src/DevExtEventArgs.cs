using System;
using DRADEVIO.OpenAPISDK.MessageLink4_6Library.IF.DevReqExtGetApplicationInfoNS;
using DRADEVIO.OpenAPISDK.MessageLink4_6Library.IF.DevResExtGetApplicationInfoNS;
using DRADEVIO.OpenAPISDK.MessageLink4_6Library.IF.DevReqExtNotifyGetApplicationInfoNS;
using DRADEVIO.OpenAPISDK.MessageLink4_6Library.IF.DevResExtNotifyGetApplicationInfoNS;
using DRADEVIO.OpenAPISDK.MessageLink4_6Library.IF.DevReqExtNotifySetApplicationInfoNS;
using DRADEVIO.OpenAPISDK.MessageLink4_6Library.IF.DevResExtNotifySetApplicationInfoNS;
using DRADEVIO.OpenAPISDK.MessageLink4_6Library.IF.DevRptExtNotifyCompleteSetApplicationInfoNS;

namespace DRADEVIO.OpenAPISDK.MessageLink4_6Library
{
    /// <summary>
    /// A device's request and the response the handler sets, with the device's IP address.
    /// </summary>
    public class DevExtGetApplicationInfoEventArgs : EventArgs
    {
        public string IPAddress;
        public DevReqExtGetApplicationInfo Request;
        public DevResExtGetApplicationInfo Response;
    }

    public class DevExtNotifyGetApplicationInfoEventArgs : EventArgs
    {
        public string IPAddress;
        public DevReqExtNotifyGetApplicationInfo Request;
        public DevResExtNotifyGetApplicationInfo Response;
    }

    public class DevExtNotifySetApplicationInfoEventArgs : EventArgs
    {
        public string IPAddress;
        public DevReqExtNotifySetApplicationInfo Request;
        public DevResExtNotifySetApplicationInfo Response;
    }

    /// <summary>
    /// A device's report; it gets no reply.
    /// </summary>
    public class DevExtNotifyCompleteSetApplicationInfoEventArgs : EventArgs
    {
        public string IPAddress;
        public DevRptExtNotifyCompleteSetApplicationInfo Report;
    }

    /// <summary>
    /// Creates a type of this library by its full name (used by the SDK's CopyValue).
    /// </summary>
    public class Instance
    {
        public object Create(string name)
        {
            try
            {
                Type type = Type.GetType(name);
                return type == null ? null : Activator.CreateInstance(type);
            }
            catch
            {
                // A type without a parameterless constructor can't be made.
                return null;
            }
        }
    }
}
