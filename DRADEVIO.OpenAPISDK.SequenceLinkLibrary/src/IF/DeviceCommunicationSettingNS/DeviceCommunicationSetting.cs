/*
 * Groups the device communication settings into four optional parts: send, receive, function
 * version and session, each held as a nested object that may be null. XML conversion is inherited
 * from DataModelsBase and re-exposed with the concrete return type. Clone builds a fresh instance
 * and gives it its own clone of each part that is present. Equals walks the four parts in a fixed
 * order, treating a null part as matching only another null part.
 * InitDeviceCommunicationSettingParameter.ToMessage takes an instance of this class as the source
 * for its copy table.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.DeviceCommunicationSettingNS
{
    /// <summary>
    /// 連携機能デバイス通信設定
    /// </summary>
    public class DeviceCommunicationSetting : DataModelsBase
    {
        #region メンバ変数

        /// <summary>
        /// 送信設定
        /// </summary>
        private SendSetting m_SendSetting;
        /// <summary>
        /// 受信設定
        /// </summary>
        private ReceiveSetting m_ReceiveSetting;
        /// <summary>
        /// バージョン情報
        /// </summary>
        private FunctionVersionSetting m_FunctionVersionSetting;
        /// <summary>
        /// セッション設定
        /// </summary>
        private SessionSetting m_SessionSetting;

        #endregion

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public DeviceCommunicationSetting()
        {
            // All four parts start null, and Clone and Equals rely on that: a part that was never
            // set stays null in a clone and compares equal to another unset part.
            m_SendSetting = null;
            m_ReceiveSetting = null;
            m_FunctionVersionSetting = null;
            m_SessionSetting = null;
        }
        #endregion

        #region 複製・比較
        /// <summary>
        /// シリアライズの実行をします
        /// </summary>
        /// <returns>変換後文字列</returns>
        public new String XmlSerialize()
        {
            // Forwards unchanged; the new modifier hides the base member, so the result is the
            // same whether called through this type or the base type.
            return base.XmlSerialize();
        }

        /// <summary>
        /// デシリアライズの実行をします
        /// </summary>
        /// <param name="s">変換対象文字列</param>
        /// <returns>デシリアライズオブジェクト</returns>
        public new DeviceCommunicationSetting XmlDeserialize(string s)
        {
            // The cast narrows the base result to this type; an object of another type raises
            // InvalidCastException here rather than later.
            return (DeviceCommunicationSetting)base.XmlDeserialize(s);
        }
        /// <summary>
        /// 複製を作成します。
        /// </summary>
        /// <returns>複製</returns>
        public DeviceCommunicationSetting Clone()
        {

            DeviceCommunicationSetting oDeviceCommunicationSetting = new DeviceCommunicationSetting();
            // Each present part is cloned through its own Clone, so the copy shares no nested
            // settings objects with this one; absent parts keep the null set by the constructor.
            if (this.m_SendSetting != null)
            {
                oDeviceCommunicationSetting.SendSetting = this.m_SendSetting.Clone();
            }
            if (this.m_ReceiveSetting != null)
            {
                oDeviceCommunicationSetting.ReceiveSetting = this.m_ReceiveSetting.Clone();
            }
            if (this.m_FunctionVersionSetting != null)
            {
                oDeviceCommunicationSetting.FunctionVersionSetting = this.m_FunctionVersionSetting.Clone();
            }
            if (this.m_SessionSetting != null)
            {
                oDeviceCommunicationSetting.SessionSetting = this.m_SessionSetting.Clone();
            }
            return (oDeviceCommunicationSetting);
        }


        /// <summary>
        /// インスタンスの比較を行います <p>
        /// 個々の値を比較し、全て等しければ true
        /// </summary>
        /// <param name="obj">比較対象のオブジェクト</param>
        /// <returns>比較結果</returns>
        public Boolean Equals(DeviceCommunicationSetting obj)
        {

            if (obj != null)
            {
                // Each part gets two tests: a null mismatch returns false, then, with both sides
                // present, the part's own Equals decides. For example, this with SendSetting set
                // and obj without it fails the first test, while two instances with no parts at
                // all return true.
                if ((this.m_SendSetting == null && obj.SendSetting != null) || (this.m_SendSetting != null && obj.SendSetting == null))
                {
                    return false;
                }
                if (this.m_SendSetting != null && obj.SendSetting != null && !(obj.SendSetting.Equals(this.m_SendSetting)))
                {
                    return false;
                }
                if ((this.m_ReceiveSetting == null && obj.ReceiveSetting != null) || (this.m_ReceiveSetting != null && obj.ReceiveSetting == null))
                {
                    return false;
                }
                if (this.m_ReceiveSetting != null && obj.ReceiveSetting != null && !(obj.ReceiveSetting.Equals(this.m_ReceiveSetting)))
                {
                    return false;
                }
                if ((this.m_FunctionVersionSetting == null && obj.FunctionVersionSetting != null) || (this.m_FunctionVersionSetting != null && obj.FunctionVersionSetting == null))
                {
                    return false;
                }
                if (this.m_FunctionVersionSetting != null && obj.FunctionVersionSetting != null && !(obj.FunctionVersionSetting.Equals(this.m_FunctionVersionSetting)))
                {
                    return false;
                }
                if ((this.m_SessionSetting == null && obj.SessionSetting != null) || (this.m_SessionSetting != null && obj.SessionSetting == null))
                {
                    return false;
                }
                if (this.m_SessionSetting != null && obj.SessionSetting != null && !(obj.SessionSetting.Equals(this.m_SessionSetting)))
                {
                    return false;
                }
                // Reached only when all four parts matched or were null on both sides.
                return true;
            }
            // A null argument is never equal, even to an instance with no parts set.
            return false;
        }
        #endregion

        #region プロパティ

        /// <summary>
        /// 送信設定
        /// </summary>
        public SendSetting SendSetting
        {
            get { return (this.m_SendSetting); }
            set { this.m_SendSetting = value; }
        }

        /// <summary>
        /// セッション設定
        /// </summary>
        public SessionSetting SessionSetting
        {
            get { return (this.m_SessionSetting); }
            set { this.m_SessionSetting = value; }
        }

        /// <summary>
        /// 受信設定
        /// </summary>
        public ReceiveSetting ReceiveSetting
        {
            get { return (this.m_ReceiveSetting); }
            set { this.m_ReceiveSetting = value; }
        }

        /// <summary>
        /// バージョン情報
        /// </summary>
        public FunctionVersionSetting FunctionVersionSetting
        {
            get { return (this.m_FunctionVersionSetting); }
            set { this.m_FunctionVersionSetting = value; }
        }

        #endregion
    }
}
