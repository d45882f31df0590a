/*
 * Keeps one LinkClient per IP address in two static tables, one for ordinary clients and one for
 * clients obtained through GetLinkClientWithSendToRaw, so the same address can have a client in
 * each. A lookup returns the stored instance, and a miss creates, stores and returns a new one.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.Facade.AppRequests
{
    internal static class LinkClientManager
    {
        /// <summary>
        /// Keys are compared as exact strings, so two spellings of one address give two clients.
        /// </summary>
        private static Dictionary<string, LinkClient> s_Clients;
        private static Dictionary<string, LinkClient> s_ClientsWithSTR;//"SendToRaw"

        /// <summary>
        /// 静的コンストラクタ
        /// </summary>
        static LinkClientManager()
        {
            s_Clients = new Dictionary<string, LinkClient>();
            s_ClientsWithSTR = new Dictionary<string, LinkClient>();
        }

        /// <summary>
        /// LinkClientを作成して返す。
        /// </summary>
        /// <param name="ipAddress">IP</param>
        /// <returns>LinkClient</returns>
        public static LinkClient GetLinkClient(string ipAddress)
        {
            if (ipAddress == null)
            {
                throw new ArgumentNullException("ipAddress");
            }

            if (s_Clients.ContainsKey(ipAddress))
            {
                return s_Clients[ipAddress];
            }

            // Unlike the SendToRaw path, this client is stored without checking its function
            // version.
            LinkClient _client = CreateLinkClient(ipAddress);
            Add(_client);
            return _client;
        }

        public static LinkClient GetLinkClientWithSendToRaw(string ipAddress)
        {
            if (ipAddress == null)
            {
                throw new ArgumentNullException("ipAddress");
            }

            if (s_ClientsWithSTR.ContainsKey(ipAddress))
            {
                return s_ClientsWithSTR[ipAddress];
            }

            LinkClient _client = new LinkClient(ipAddress);
            // The version check runs before the client is stored, so a client that fails it is not
            // cached and the next call tries again.
            _client.InitSettingWithDeviceDescription();
            s_ClientsWithSTR.Add(_client.IPAddress, _client);
            return _client;
        }

        /// <summary>
        /// LinkClientを
        /// IPAddressをキーにして登録する。
        /// </summary>
        /// <param name="client">LinkClient</param>
        internal static void Add(LinkClient client)
        {
            if (client == null)
            {
                throw new ArgumentNullException("client");
            }
            // Dictionary.Add throws ArgumentException if the address is already present.
            s_Clients.Add(client.IPAddress, client); 

        }

        /// <summary>
        /// LinkClientを作成して返す
        /// </summary>
        /// <param name="ipAddress">IPアドレス</param>
        /// <returns>LinkClient</returns>
        internal static LinkClient CreateLinkClient(string ipAddress)
        {
            if (ipAddress == null)
            {
                throw new ArgumentNullException("ipAddress");
            }

            return new LinkClient(ipAddress);
        }
    }
}
