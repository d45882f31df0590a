/*
 * Moves the XML messages over HTTP in both directions. Sending POSTs the XML with an optional file
 * after it and splits the reply the same way. Receiving keeps one HttpListener per prefix in a
 * shared table: Register starts it along with a background thread that hands each request to the
 * thread pool. There Answer splits the body, picks a handler by the message's function version and
 * writes back the handler's XML with its file. Unregister closes the listener when its last
 * handler is removed, which ends that thread's loop.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml;

namespace DRADEVIO.OpenAPISDK.CommonLibrary
{
    /// <summary>
    /// One message as it came over HTTP: its name and function version ("4.7") read from its XML,
    /// the sender, the login it came with and the file that followed the XML; a handler may set
    /// the file that goes back with its reply.
    /// </summary>
    public class OpenAPIHttpMessage
    {
        public string Name;
        /// <summary>
        /// Empty when the XML lacks FunctionVersion, Major or Minor; then only a "*" handler can
        /// take the message.
        /// </summary>
        public string Version;
        public string Xml;
        public string SenderAddress;
        public string UserName;
        public string Password;
        /// <summary>
        /// Bytes after the XML in the body; null when the XML length covers the whole body.
        /// </summary>
        public byte[] File;
        /// <summary>
        /// Set by the handler; Answer appends it after the reply XML, and only for a 200 reply.
        /// </summary>
        public byte[] ReplyFile;
    }

    /// <summary>
    /// Answers one message with the XML of its reply.
    /// </summary>
    public delegate string OpenAPIHttpHandler(OpenAPIHttpMessage message);

    /// <summary>
    /// The messages' transport. A message is POSTed as its XML, optionally followed by a file
    /// (the X-OpenAPI-Xml-Length header says where the XML ends), with the login as HTTP basic
    /// authorization; the reply is the XML of the answer. One listener serves a host and port for
    /// every function version registered on it, picking the handler by the version in the message
    /// ("*" takes any version).
    /// </summary>
    public static class OpenAPIHttp
    {
        /// <summary>
        /// Byte length of the UTF-8 XML at the start of each body, in requests and replies alike,
        /// so the receiver can cut the file off the end.
        /// </summary>
        private const string XmlLengthHeader = "X-OpenAPI-Xml-Length";
        private static readonly Dictionary<string, Listener> s_Listeners = new Dictionary<string, Listener>();

        private class Listener
        {
            public HttpListener Http;
            /// <summary>
            /// Keyed by function version text, such as "4.7" or "*".
            /// </summary>
            public readonly Dictionary<string, OpenAPIHttpHandler> Handlers = new Dictionary<string, OpenAPIHttpHandler>();
        }

        public static void Register(string host, int port, string version, OpenAPIHttpHandler handler)
        {
            string prefix = "http://" + host + ":" + port + "/";
            lock (s_Listeners)
            {
                Listener listener;
                // The first registration on a prefix starts the listener and its accept thread,
                // and later ones only add a handler; if Start throws, nothing is added to the
                // table.
                if (!s_Listeners.TryGetValue(prefix, out listener))
                {
                    listener = new Listener { Http = new HttpListener() };
                    listener.Http.Prefixes.Add(prefix);
                    listener.Http.Start();
                    s_Listeners.Add(prefix, listener);
                    // A background thread, so it doesn't keep the process alive.
                    Thread thread = new Thread(() => Listen(listener)) { IsBackground = true };
                    thread.Start();
                }
                // Registering the same version again replaces the earlier handler.
                listener.Handlers[version] = handler;
            }
        }

        public static void Unregister(string host, int port, string version)
        {
            string prefix = "http://" + host + ":" + port + "/";
            lock (s_Listeners)
            {
                Listener listener;
                if (!s_Listeners.TryGetValue(prefix, out listener))
                {
                    return;
                }
                listener.Handlers.Remove(version);
                // Once the last handler is gone, closing the listener makes the blocked GetContext
                // throw, which ends Listen.
                if (listener.Handlers.Count == 0)
                {
                    s_Listeners.Remove(prefix);
                    listener.Http.Close();
                }
            }
        }

        private static void Listen(Listener listener)
        {
            while (listener.Http.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.Http.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                // Each request is answered on the pool, so a slow handler doesn't hold up
                // accepting the next one.
                ThreadPool.QueueUserWorkItem(_ => Answer(listener, context));
            }
        }

        private static void Answer(Listener listener, HttpListenerContext context)
        {
            int status = 200;
            string reply;
            OpenAPIHttpMessage message = null;
            try
            {
                message = Read(context.Request);
                OpenAPIHttpHandler handler;
                lock (s_Listeners)
                {
                    // Exact version first, then "*": a "4.8" message on a port with "4.7" and "*"
                    // goes to the "*" handler, while on a port with only "4.7" it gets a 404.
                    if (!listener.Handlers.TryGetValue(message.Version, out handler))
                    {
                        listener.Handlers.TryGetValue("*", out handler);
                    }
                }
                if (handler == null)
                {
                    status = 404;
                    reply = "Function version " + message.Version + " is not received here.";
                }
                else
                {
                    reply = handler(message);
                }
            }
            catch (Exception ex)
            {
                // Failures in reading, parsing or handling all become a 500 whose plain-text body
                // is the exception's message; message is still null if Read failed.
                status = 500;
                reply = ex.Message;
            }
            try
            {
                byte[] body = Encoding.UTF8.GetBytes(reply ?? string.Empty);
                // The header counts only the reply text and is set before the file is appended: 80
                // bytes of XML and a 30-byte file give a header of 80 and a body of 110.
                context.Response.Headers[XmlLengthHeader] = body.Length.ToString();
                // Testing the status first matters because a failed Read leaves message null, and
                // that case always carries status 500.
                if (status == 200 && message.ReplyFile != null)
                {
                    byte[] withFile = new byte[body.Length + message.ReplyFile.Length];
                    body.CopyTo(withFile, 0);
                    message.ReplyFile.CopyTo(withFile, body.Length);
                    body = withFile;
                }
                context.Response.StatusCode = status;
                context.Response.ContentType = status == 200 ? "text/xml; charset=utf-8" : "text/plain; charset=utf-8";
                context.Response.ContentLength64 = body.Length;
                context.Response.OutputStream.Write(body, 0, body.Length);
                context.Response.Close();
            }
            catch (Exception)
            {
                // The sender went away; nothing is left to answer.
            }
        }

        private static OpenAPIHttpMessage Read(HttpListenerRequest request)
        {
            OpenAPIHttpMessage message = Split(request.InputStream, request.Headers[XmlLengthHeader]);
            message.SenderAddress = request.RemoteEndPoint.Address.ToString();
            string authorization = request.Headers["Authorization"];
            if (authorization != null && authorization.StartsWith("Basic "))
            {
                // The text after "Basic " (6 characters) is decoded and split at the first colon,
                // so "user:pa:ss" gives user "user" and password "pa:ss"; a login without a colon
                // makes Substring throw, answered as a 500.
                string login = Encoding.UTF8.GetString(System.Convert.FromBase64String(authorization.Substring(6)));
                int colon = login.IndexOf(':');
                message.UserName = login.Substring(0, colon);
                message.Password = login.Substring(colon + 1);
            }

            XmlDocument document = new XmlDocument();
            document.LoadXml(message.Xml);
            // OnMessage switches on this root element name.
            message.Name = document.DocumentElement.LocalName;
            XmlElement version = document.DocumentElement["FunctionVersion"];
            // Major "4" and Minor "7" give "4.7".
            message.Version = version == null || version["Major"] == null || version["Minor"] == null
                ? string.Empty
                : version["Major"].InnerText + "." + version["Minor"].InnerText;
            return message;
        }

        private static OpenAPIHttpMessage Split(Stream input, string xmlLengthHeader)
        {
            MemoryStream body = new MemoryStream();
            input.CopyTo(body);
            byte[] bytes = body.ToArray();
            // Without the header the whole body is XML. A 120-byte body with header "100" gives
            // 100 bytes of XML and a 20-byte file; a header that isn't a number, or is larger than
            // the body, throws.
            int xmlLength = xmlLengthHeader == null ? bytes.Length : int.Parse(xmlLengthHeader);

            OpenAPIHttpMessage message = new OpenAPIHttpMessage();
            message.Xml = Encoding.UTF8.GetString(bytes, 0, xmlLength);
            if (bytes.Length > xmlLength)
            {
                message.File = new byte[bytes.Length - xmlLength];
                Array.Copy(bytes, xmlLength, message.File, 0, message.File.Length);
            }
            return message;
        }

        /// <summary>
        /// Sends a message and returns the reply (its XML and the file that followed it); a refused connection, a timeout or an
        /// error status throws a WebException with the other side's text.
        /// </summary>
        public static OpenAPIHttpMessage Send(string address, int port, bool ssl, int timeout, string userName, string password, string xml, Stream file)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create((ssl ? "https://" : "http://") + address + ":" + port + "/");
            request.Method = "POST";
            request.ContentType = "text/xml; charset=utf-8";
            // Both in milliseconds: Timeout covers getting the request stream and the response,
            // and ReadWriteTimeout covers each read or write on the streams.
            request.Timeout = timeout;
            request.ReadWriteTimeout = timeout;
            request.KeepAlive = false;
            // No proxy, so the request goes straight to the device whatever the system proxy
            // settings are.
            request.Proxy = null;
            // A null password sends no login; a null user name with a password sends ":password".
            if (password != null)
            {
                request.Headers["Authorization"] = "Basic " + System.Convert.ToBase64String(Encoding.UTF8.GetBytes(userName + ":" + password));
            }
            byte[] xmlBytes = Encoding.UTF8.GetBytes(xml);
            // Lets the device split the XML from the file that follows it.
            request.Headers[XmlLengthHeader] = xmlBytes.Length.ToString();
            using (Stream stream = request.GetRequestStream())
            {
                stream.Write(xmlBytes, 0, xmlBytes.Length);
                if (file != null)
                {
                    // Copies the file from its current position to its end.
                    file.CopyTo(stream);
                }
            }
            try
            {
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                {
                    // Split reads the whole reply into memory before the response is disposed.
                    return Split(response.GetResponseStream(), response.Headers[XmlLengthHeader]);
                }
            }
            catch (WebException ex)
            {
                // No response at all, such as a refused connection or a timeout, rethrows the
                // original exception.
                if (ex.Response == null)
                {
                    throw;
                }
                using (StreamReader reader = new StreamReader(ex.Response.GetResponseStream(), Encoding.UTF8))
                {
                    // For an error status, the other side's body text becomes the new exception's
                    // Message, with the original kept as the inner exception along with its status
                    // and response.
                    throw new WebException(reader.ReadToEnd(), ex, ex.Status, ex.Response);
                }
            }
        }
    }
}
