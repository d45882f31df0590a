/*
 * Describes how logging is set up: an output type code, a folder path and a maximum size. The
 * constructor seeds the size with 10 and Clone copies all three values into a new instance. Equals
 * compares them in the order type, folder, size, and stops at the first mismatch.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.CommonLibrarySettingNS
{
    /// <summary>
    /// ログ出力設定情報.
    /// </summary>
    public class LogInfo
    {

        /// <summary>
        /// ログ出力先リファレンス <p>
        /// 0:Windows event log, 1:Rolling file
        /// </summary>
        private int m_OutputType;
        /// <summary>
        /// 出力フォルダパス
        /// </summary>
        private string m_OutputFolder;
        /// <summary>
        /// ログファイル最大容量
        /// </summary>
        private int m_MaxSize;

        /// <summary>
        /// コンストラクタです
        /// </summary>
        public LogInfo()
        {
            // Only the size gets a default. OutputType is left at 0 and OutputFolder at null, so a
            // fresh instance is type 0 with no folder.
            this.m_MaxSize = 10;
        }

        /// <summary>
        /// 複製を作成します。
        /// </summary>
        /// <returns>複製</returns>
        public LogInfo Clone()
        {

            LogInfo oLogInfo = new LogInfo();

            oLogInfo.OutputType = this.m_OutputType;
            oLogInfo.OutputFolder = this.m_OutputFolder;
            // This overwrites the constructor's 10 with the source value, so a source set to 50
            // yields a clone with 50.
            oLogInfo.MaxSize = this.m_MaxSize;
            return (oLogInfo);
        }


        /// <summary>
        /// インスタンスの比較を行います <p>
        /// 個々の値を比較し、全て等しければ true
        /// </summary>
        /// <param name="obj">比較対象のオブジェクト</param>
        /// <returns>比較結果</returns>
        public Boolean Equals(LogInfo obj)
        {

            if (obj != null)
            {
                // int.Equals is a plain value comparison; the two int checks need no null handling
                // because value types are never null.
                if (!obj.OutputType.Equals(this.m_OutputType))
                {
                    return false;
                }
                // Folder paths are compared as ordinal, case-sensitive strings, so the same folder
                // written with different letter case makes two instances unequal.
                if ((this.m_OutputFolder == null && obj.OutputFolder != null) || (this.m_OutputFolder != null && obj.OutputFolder == null))
                {
                    return false;
                }
                if (this.m_OutputFolder != null && obj.OutputFolder != null && !(obj.OutputFolder.Equals(this.m_OutputFolder)))
                {
                    return false;
                }
                if (!obj.MaxSize.Equals(this.m_MaxSize))
                {
                    return false;
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// ログ出力先リファレンス <p>
        /// 0:Windows event log, 1:Rolling file
        /// </summary>
        public int OutputType
        {

            get { return (this.m_OutputType); }
            set { this.m_OutputType = value; }
        }



        /// <summary>
        /// 出力フォルダパス
        /// </summary>
        public string OutputFolder
        {

            get { return (this.m_OutputFolder); }
            set { this.m_OutputFolder = value; }
        }



        /// <summary>
        /// ログファイル最大容量
        /// </summary>
        public int MaxSize
        {

            get { return (this.m_MaxSize); }
            set { this.m_MaxSize = value; }
        }
    }
}
