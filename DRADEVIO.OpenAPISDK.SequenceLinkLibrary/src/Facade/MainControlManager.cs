/*
 * Builds one message manager for each link version 4.5, 4.6 and 4.7 on a single IP address, and
 * wraps each one in a Receive kept in m_Receives in that order. The four public events are
 * forwarded to that collection, so a handler added here covers every version. Callers pass the
 * common settings to all three managers, then pass the device settings with the list of versions
 * to serve. Only the Receives of those versions go into m_Started, and only those are started or
 * stopped.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.AddressInfoNS;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.CommonLibrarySettingNS;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.DeviceCommunicationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.Facade
{
    /// <summary>
    /// LinkServer's side of the SDK: one message manager and one Receive per function version,
    /// joined in a DevReqManagerCollection whose events LinkServer handles. Each version's
    /// manager gets the settings with its own function version; only the versions in the receive
    /// list are started.
    /// </summary>
    public class MainControlManager : IDisposable
    {
        private readonly AddressInfo m_AddressInfo;
        /// <summary>
        /// Index 0, 1 and 2 hold the 4.5, 4.6 and 4.7 Receive in the order the constructor adds
        /// them; the switch below relies on that order.
        /// </summary>
        private readonly DevReqManagerCollection m_Receives = new DevReqManagerCollection();
        private readonly MessageLink4_5Library.MainControlManager m_Main4_5;
        private readonly MessageLink4_6Library.MainControlManager m_Main4_6;
        private readonly MessageLink4_7Library.MainControlManager m_Main4_7;
        /// <summary>
        /// Filled by InitDeviceCommunicationSetting and empty until it runs, so starting before
        /// that call starts no Receive.
        /// </summary>
        private readonly DevReqManagerCollection m_Started = new DevReqManagerCollection();

        public MainControlManager(string ipAddress)
        {
            m_AddressInfo = new AddressInfo();
            m_AddressInfo.IPAddress = ipAddress;
            m_Main4_5 = new MessageLink4_5Library.MainControlManager(ipAddress);
            m_Main4_6 = new MessageLink4_6Library.MainControlManager(ipAddress);
            m_Main4_7 = new MessageLink4_7Library.MainControlManager(ipAddress);
            m_Receives.Add(new MessageLink.V4_5.Receive.Receive(m_Main4_5));
            m_Receives.Add(new MessageLink.V4_6.Receive.Receive(m_Main4_6));
            m_Receives.Add(new MessageLink.V4_7.Receive.Receive(m_Main4_7));
        }

        public event GetApplicationInfoEventHandler EventGetApplicationInfo
        {
            add { m_Receives.EventGetApplicationInfo += value; }
            remove { m_Receives.EventGetApplicationInfo -= value; }
        }

        public event NotifyGetApplicationInfoEventHandler EventNotifyGetApplicationInfo
        {
            add { m_Receives.EventNotifyGetApplicationInfo += value; }
            remove { m_Receives.EventNotifyGetApplicationInfo -= value; }
        }

        public event NotifySetApplicationInfoEventHandler EventNotifySetApplicationInfo
        {
            add { m_Receives.EventNotifySetApplicationInfo += value; }
            remove { m_Receives.EventNotifySetApplicationInfo -= value; }
        }

        public event NotifyCompleteSetApplicationInfoEventHandler EventNotifyCompleteSetApplicationInfo
        {
            add { m_Receives.EventNotifyCompleteSetApplicationInfo += value; }
            remove { m_Receives.EventNotifyCompleteSetApplicationInfo -= value; }
        }

        public AddressInfo AddressInfo
        {
            get { return m_AddressInfo; }
        }

        public bool IsStartingReceiveEvent
        {
            // True as soon as any one of the three managers reports that it is receiving.
            get { return m_Main4_5.IsStartingReceiveEvent || m_Main4_6.IsStartingReceiveEvent || m_Main4_7.IsStartingReceiveEvent; }
        }

        public void InitCommonLibrarySetting(CommonLibrarySetting setting)
        {
            // Each version converts the same SDK setting with its own converter, because the three
            // managers take different message classes.
            m_Main4_5.InitCommonLibrarySetting(MessageLink.V4_5.Convert.InitCommonLibrarySettingParameter.ToMessage(setting));
            m_Main4_6.InitCommonLibrarySetting(MessageLink.V4_6.Convert.InitCommonLibrarySettingParameter.ToMessage(setting));
            m_Main4_7.InitCommonLibrarySetting(MessageLink.V4_7.Convert.InitCommonLibrarySettingParameter.ToMessage(setting));
        }

        public void InitDeviceCommunicationSetting(DeviceCommunicationSetting setting, ReceiveFunctionVersionList functionVersions)
        {
            // Cleared on every call, so only the versions in the latest list are started.
            m_Started.Clear();
            foreach (FunctionVersion version in functionVersions.FunctionVersion)
            {
                // Each version works on its own clone, so setting the function version below
                // changes neither the caller's setting nor another version's copy.
                DeviceCommunicationSetting versionSetting = setting.Clone();
                versionSetting.FunctionVersionSetting = new FunctionVersionSetting();
                versionSetting.FunctionVersionSetting.FunctionVersion = version.Clone();
                // A version that maps to none of the three cases is skipped: its manager is not
                // set up and nothing is added to m_Started. Example: a list holding 4.5 and 4.7
                // sets up m_Main4_5 and m_Main4_7 and leaves m_Started holding m_Receives[0] and
                // m_Receives[2].
                switch (FunctionVersionManager.ToEnumVersion(version))
                {
                    case FunctionVersionManager.EnumVersion.Link4_5:
                        m_Main4_5.InitDeviceCommunicationSetting(MessageLink.V4_5.Convert.InitDeviceCommunicationSettingParameter.ToMessage(versionSetting));
                        m_Started.Add(m_Receives[0]);
                        break;
                    case FunctionVersionManager.EnumVersion.Link4_6:
                        m_Main4_6.InitDeviceCommunicationSetting(MessageLink.V4_6.Convert.InitDeviceCommunicationSettingParameter.ToMessage(versionSetting));
                        m_Started.Add(m_Receives[1]);
                        break;
                    case FunctionVersionManager.EnumVersion.Link4_7:
                        m_Main4_7.InitDeviceCommunicationSetting(MessageLink.V4_7.Convert.InitDeviceCommunicationSettingParameter.ToMessage(versionSetting));
                        m_Started.Add(m_Receives[2]);
                        break;
                }
            }
        }

        public void StartReceiveEventControl()
        {
            // Every started Receive gets false as isCreateCache.
            m_Started.StartReceiveEventControl(false);
        }

        public void StopReceiveEventControl()
        {
            // Stopping is skipped when none of the three managers is receiving.
            if (IsStartingReceiveEvent)
            {
                m_Started.StopReceiveEventControl();
            }
        }

        public void Dispose()
        {
            // Receiving is stopped first, while the managers it works with have not yet been
            // disposed.
            StopReceiveEventControl();
            m_Main4_5.Dispose();
            m_Main4_6.Dispose();
            m_Main4_7.Dispose();
        }
    }
}
