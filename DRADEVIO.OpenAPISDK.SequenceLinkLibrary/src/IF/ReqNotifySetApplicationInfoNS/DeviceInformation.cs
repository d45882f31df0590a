/*
 * Stores one device identifier string and offers Clone, which copies it to a new instance, and
 * Equals, which compares it, with a null identifier matching only another null.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ReqNotifySetApplicationInfoNS
{
    /// <summary>
    /// デバイス情報
    /// </summary>
    public class DeviceInformation
    {

        /// <summary>
        /// デバイス識別子
        /// </summary>
        private string m_DeviceID;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public DeviceInformation()
        {
        }



        /// <summary>
        /// 複製を作成します。
        /// </summary>
        /// <returns>複製</returns>
        public DeviceInformation Clone()
        {

            // The empty constructor leaves DeviceID null, so the value assigned next is the only
            // state the copy gets.
            DeviceInformation oDeviceInformation = new DeviceInformation();

            oDeviceInformation.DeviceID = this.m_DeviceID;
            return (oDeviceInformation);
        }


        /// <summary>
        /// インスタンスの比較を行います <p>
        /// 個々の値を比較し、全て等しければ true
        /// </summary>
        /// <param name="obj">比較対象のオブジェクト</param>
        /// <returns>比較結果</returns>
        public Boolean Equals(DeviceInformation obj)
        {

            if (obj != null)
            {
                // The null mismatch test runs first; then string.Equals compares ordinally and
                // case-sensitively, so IDs that differ only in case are unequal.
                if ((this.m_DeviceID == null && obj.DeviceID != null) || (this.m_DeviceID != null && obj.DeviceID == null))
                {
                    return false;
                }
                if (this.m_DeviceID != null && obj.DeviceID != null && !(obj.DeviceID.Equals(this.m_DeviceID)))
                {
                    return false;
                }
                return true;
            }
            // A null argument returns false. Calls through an object-typed reference bind to
            // object.Equals instead of this overload.
            return false;
        }



        /// <summary>
        /// デバイス識別子
        /// </summary>
        public string DeviceID
        {

            get { return (this.m_DeviceID); }
            set { this.m_DeviceID = value; }
        }

    }

}
