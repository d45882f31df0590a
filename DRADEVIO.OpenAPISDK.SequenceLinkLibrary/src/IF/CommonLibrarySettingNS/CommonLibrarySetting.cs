/*
 * Top-level settings object for the common library: it holds one LogInfo and adds XML
 * round-tripping through DataModelsBase, plus a deep Clone and a null-aware Equals. XmlSerialize
 * and XmlDeserialize only forward to the base class, hiding its members with new so that callers
 * get the concrete type back. Clone and Equals work through LogInfo's own Clone and Equals.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.CommonLibrarySettingNS
{
    /// <summary>
    /// 共通ライブラリ制御設定
    /// </summary>
    public class CommonLibrarySetting : DataModelsBase
    {
        /// <summary>
        /// ログ出力設定情報
        /// </summary>
        private LogInfo m_LogInfo;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CommonLibrarySetting()
        {
            m_LogInfo = null;
        }

        #region 複製・比較

        /// <summary>
        /// シリアライズの実行をします
        /// </summary>
        /// <returns>変換後文字列</returns>
        public new String XmlSerialize()
        {
            // This hides the base member rather than overriding it, so a call through a
            // DataModelsBase-typed reference binds to the base member directly; here both give the
            // same string.
            return base.XmlSerialize();
        }

        /// <summary>
        /// デシリアライズの実行をします
        /// </summary>
        /// <param name="s">変換対象文字列</param>
        /// <returns>デシリアライズオブジェクト</returns>
        public new CommonLibrarySetting XmlDeserialize(string s)
        {
            // The explicit cast throws InvalidCastException if the base returns an object of
            // another type, and passes a null result through as null.
            return (CommonLibrarySetting)base.XmlDeserialize(s);
        }

        /// <summary>
        /// 複製を作成します。
        /// </summary>
        /// <returns>複製</returns>
        public CommonLibrarySetting Clone()
        {
            CommonLibrarySetting oCommonLibrarySetting = new CommonLibrarySetting();
            if (this.m_LogInfo != null)
            {
                // Deep copy: the clone gets its own LogInfo, so later edits to either side's log
                // settings stay separate.
                oCommonLibrarySetting.LogInfo = this.m_LogInfo.Clone();
            }
            return (oCommonLibrarySetting);
        }


        /// <summary>
        /// インスタンスの比較を行います <p>
        /// 個々の値を比較し、全て等しければ true
        /// </summary>
        /// <param name="obj">比較対象のオブジェクト</param>
        /// <returns>比較結果</returns>
        public Boolean Equals(CommonLibrarySetting obj)
        {

            if (obj != null)
            {
                if ((this.m_LogInfo == null && obj.LogInfo != null) || (this.m_LogInfo != null && obj.LogInfo == null))
                {
                    return false;
                }
                if (this.m_LogInfo != null && obj.LogInfo != null && !(obj.LogInfo.Equals(this.m_LogInfo)))
                {
                    return false;
                }
                return true;
            }
            return false;
        }

        #endregion

        #region プロパティ

        /// <summary>
        /// ログ出力設定情報
        /// </summary>
        public LogInfo LogInfo
        {
            get { return (this.m_LogInfo); }
            set { this.m_LogInfo = value; }
        }
        #endregion
    }
}
