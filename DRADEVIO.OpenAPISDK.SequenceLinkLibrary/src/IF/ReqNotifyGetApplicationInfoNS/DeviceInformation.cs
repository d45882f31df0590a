/*
 * Wraps a single device identifier string, with Clone copying it into a new instance and Equals
 * comparing it, where two null identifiers count as equal.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ReqNotifyGetApplicationInfoNS
{
    /// <summary>
    /// デバイス情報
    /// </summary>
    public class DeviceInformation
    {
        #region メンバ変数

        /// <summary>
        /// デバイス識別子
        /// </summary>
        private string m_DeviceID;
        #endregion

        #region 複製・比較

        /// <summary>
        /// 複製を作成します。
        /// </summary>
        /// <returns>複製</returns>
        public DeviceInformation Clone()
        {

            DeviceInformation oDeviceInformation = new DeviceInformation();
            // Sharing the string reference still gives an independent copy, since strings cannot
            // be changed in place; a null identifier stays null.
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
                // A one-sided null returns false. With both set, string.Equals compares ordinally
                // and case-sensitively, and two instances with no identifier compare equal.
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
            // A null argument gives false, even when this instance has no identifier either.
            return false;
        }
        #endregion

        #region プロパティ

        /// <summary>
        /// デバイス識別子
        /// </summary>
        public string DeviceID
        {
            get { return (this.m_DeviceID); }
            set { this.m_DeviceID = value; }
        }
        #endregion
    }
}
