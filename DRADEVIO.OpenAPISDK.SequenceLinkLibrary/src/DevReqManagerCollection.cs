/*
 * Keeps DevReqManager objects in a CollectionBase list and passes each call on to all of them.
 * Subscribing to any of the four events attaches the handler to each manager in the list, and
 * starting or stopping event reception is passed to each manager in list order. A log setting
 * stored here is given to each non-null manager as it is added, inserted or assigned by index.
 * Handlers and the log setting reach only the managers present at that moment, so managers should
 * be added before events are subscribed, and MFPLogInfo should be set before managers are added.
 */
using System.Collections;

using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary
{
    /// <summary>
    /// Collection of the managers of the requests from the devices.
    /// </summary>
    internal class DevReqManagerCollection : CollectionBase
    {
        /// <summary>
        /// Stays null until MFPLogInfo is set. Add, Insert and the indexer setter then assign it,
        /// null included, to each manager they store.
        /// </summary>
        private MFPLogInfo m_MFPLogInfo = null;

        /// <summary>
        /// GetApplicationInfo event.
        /// </summary>
        public event GetApplicationInfoEventHandler EventGetApplicationInfo
        {
            // The handler goes only to managers in the list right now. A manager added later does
            // not get it, and on an empty list the subscription has no effect.
            add
            {
                foreach (DevReqManager manager in List)
                {
                    manager.EventGetApplicationInfo += value;
                }
            }
            // Detaches only from managers still in the list. A manager taken out earlier with
            // Remove keeps any handler it was given here.
            remove
            {
                foreach (DevReqManager manager in List)
                {
                    manager.EventGetApplicationInfo -= value;
                }
            }
        }

        /// <summary>
        /// NotifyGetApplicationInfo event.
        /// </summary>
        public event NotifyGetApplicationInfoEventHandler EventNotifyGetApplicationInfo
        {
            add
            {
                foreach (DevReqManager manager in List)
                {
                    manager.EventNotifyGetApplicationInfo += value;
                }
            }
            remove
            {
                foreach (DevReqManager manager in List)
                {
                    manager.EventNotifyGetApplicationInfo -= value;
                }
            }
        }

        /// <summary>
        /// NotifySetApplicationInfo event.
        /// </summary>
        public event NotifySetApplicationInfoEventHandler EventNotifySetApplicationInfo
        {
            add
            {
                foreach (DevReqManager manager in List)
                {
                    manager.EventNotifySetApplicationInfo += value;
                }
            }
            remove
            {
                foreach (DevReqManager manager in List)
                {
                    manager.EventNotifySetApplicationInfo -= value;
                }
            }
        }

        /// <summary>
        /// NotifyCompleteSetApplicationInfo event.
        /// </summary>
        public event NotifyCompleteSetApplicationInfoEventHandler EventNotifyCompleteSetApplicationInfo
        {
            add
            {
                foreach (DevReqManager manager in List)
                {
                    manager.EventNotifyCompleteSetApplicationInfo += value;
                }
            }
            remove
            {
                foreach (DevReqManager manager in List)
                {
                    manager.EventNotifyCompleteSetApplicationInfo -= value;
                }
            }
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        public DevReqManagerCollection()
        {
        }

        /// <summary>
        /// Starts receiving the events on every manager.
        /// </summary>
        /// <param name="isCreateCache">Whether a cache is created.</param>
        public void StartReceiveEventControl(bool isCreateCache)
        {
            // The flag is passed unchanged to each manager, one at a time in list order, so an
            // exception from one manager leaves the later ones unstarted.
            foreach (DevReqManager manager in List)
            {
                manager.StartReceiveEventControl(isCreateCache);
            }
        }

        /// <summary>
        /// Stops receiving the events on every manager.
        /// </summary>
        public void StopReceiveEventControl()
        {
            foreach (DevReqManager manager in List)
            {
                manager.StopReceiveEventControl();
            }
        }

        /// <summary>
        /// An index outside 0 to Count-1 throws ArgumentOutOfRangeException from the underlying
        /// list. Null may be stored, but only non-null managers get the log setting.
        /// </summary>
        public DevReqManager this[int index]
        {
            get
            {
                return (DevReqManager)List[index];
            }
            set
            {
                if (value != null)
                {
                    value.MFPLogInfo = m_MFPLogInfo;
                }
                List[index] = value;
            }
        }

        /// <summary>
        /// Returns the index where the manager was stored, for example 0 on the first add. The same
        /// manager may be added twice and then appears at two indexes.
        /// </summary>
        public int Add(DevReqManager value)
        {
            if (value != null)
            {
                value.MFPLogInfo = m_MFPLogInfo;
            }
            return List.Add(value);
        }

        public int IndexOf(DevReqManager value)
        {
            return List.IndexOf(value);
        }

        public void Insert(int index, DevReqManager value)
        {
            if (value != null)
            {
                value.MFPLogInfo = m_MFPLogInfo;
            }
            List.Insert(index, value);
        }

        /// <summary>
        /// Removes only the first matching entry and throws ArgumentException if the manager is not
        /// in the list. Handlers attached through this collection stay on the removed manager.
        /// </summary>
        public void Remove(DevReqManager value)
        {
            List.Remove(value);
        }

        public bool Contains(DevReqManager value)
        {
            return List.Contains(value);
        }

        /// <summary>
        /// Sets the log information passed to the managers added afterwards.
        /// </summary>
        public MFPLogInfo MFPLogInfo
        {
            // Write-only. It affects only managers stored afterwards, and managers already in the
            // list keep the value they were given.
            set
            {
                m_MFPLogInfo = value;
            }
        }
    }
}
