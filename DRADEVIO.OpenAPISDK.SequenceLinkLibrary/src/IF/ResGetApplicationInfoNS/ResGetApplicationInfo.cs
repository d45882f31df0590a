/*
 * Models the response to an application-information request: a function version, a processing
 * result, a file name, a signed-form string and a file stream. XML conversion comes from
 * DataModelsBase and is re-exposed with the concrete type, while the stream property is marked
 * XmlIgnore. Clone deep-copies the version and result parts but hands the same stream object to
 * the copy. Equals compares all five members, using the stream's Equals for the last one.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using System.Diagnostics.CodeAnalysis;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ResGetApplicationInfoNS
{
    /// <summary>
    /// アプリ情報取得応答
    /// </summary>
    public class ResGetApplicationInfo : DataModelsBase
    {
        #region メンバ変数
        /// <summary>
        /// バージョン情報
        /// </summary>
        private FunctionVersion m_FunctionVersion;
        /// <summary>
        /// 処理結果
        /// </summary>
        private Result m_Result;
        /// <summary>
        /// ファイル名
        /// </summary>
        private string m_FileName;
        /// <summary>
        /// 署名フォーム
        /// </summary>
        private string m_theSignedForm;
        /// <summary>
        /// ファイルのストリーム
        /// </summary>
        private Stream m_FileStream;
        #endregion

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ResGetApplicationInfo()
        {
            // Only the two nested parts are reset here, but FileName, theSignedForm and FileStream
            // also start null as reference-type fields, so every member begins unset.
            m_FunctionVersion = null;
            m_Result = null;
        }
        #endregion

        #region 複製・比較

        /// <summary>
        /// シリアライズの実行をします
        /// </summary>
        /// <returns>変換後文字列</returns>
        public new String XmlSerialize()
        {
            // Forwards to the base; the new modifier only changes which member a call through this
            // static type binds to, not what the text contains.
            return base.XmlSerialize();
        }

        /// <summary>
        /// デシリアライズの実行をします
        /// </summary>
        /// <param name="s">変換対象文字列</param>
        /// <returns>デシリアライズオブジェクト</returns>
        public new ResGetApplicationInfo XmlDeserialize(string s)
        {
            // The cast throws InvalidCastException if the base produces an object of another type;
            // a null result passes through as null.
            return (ResGetApplicationInfo)base.XmlDeserialize(s);
        }

        /// <summary>
        /// 複製を作成します。
        /// </summary>
        /// <returns>複製</returns>
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods")]
        public ResGetApplicationInfo Clone()
        {
            ResGetApplicationInfo oResGetApplicationInfo = new ResGetApplicationInfo();
            // The nested version and result objects are cloned, so the copy can be changed without
            // affecting this response.
            if (this.m_FunctionVersion != null)
            {
                oResGetApplicationInfo.FunctionVersion = this.m_FunctionVersion.Clone();
            }
            if (this.m_Result != null)
            {
                oResGetApplicationInfo.Result = this.m_Result.Clone();
            }
            oResGetApplicationInfo.FileName = this.m_FileName;
            oResGetApplicationInfo.theSignedForm = this.m_theSignedForm;
            // Unlike the nested parts, the stream is not cloned: both objects hold the same
            // Stream, so reading it through one moves the position seen by the other, and
            // disposing it through one closes it for both.
            oResGetApplicationInfo.FileStream = this.m_FileStream;
            return (oResGetApplicationInfo);
        }


        /// <summary>
        /// インスタンスの比較を行います <p>
        /// 個々の値を比較し、全て等しければ true
        /// </summary>
        /// <param name="obj">比較対象のオブジェクト</param>
        /// <returns>比較結果</returns>
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods")]
        public Boolean Equals(ResGetApplicationInfo obj)
        {

            if (obj != null)
            {
                // Members are compared in declaration order: version, result, file name, signed
                // form, stream. The first null mismatch or unequal value returns false.
                if ((this.m_FunctionVersion == null && obj.FunctionVersion != null) || (this.m_FunctionVersion != null && obj.FunctionVersion == null))
                {
                    return false;
                }
                if (this.m_FunctionVersion != null && obj.FunctionVersion != null && !(obj.FunctionVersion.Equals(this.m_FunctionVersion)))
                {
                    return false;
                }
                if ((this.m_Result == null && obj.Result != null) || (this.m_Result != null && obj.Result == null))
                {
                    return false;
                }
                if (this.m_Result != null && obj.Result != null && !(obj.Result.Equals(this.m_Result)))
                {
                    return false;
                }
                if ((this.m_FileName == null && obj.FileName != null) || (this.m_FileName != null && obj.FileName == null))
                {
                    return false;
                }
                // File name and signed form use string.Equals, which is ordinal and
                // case-sensitive.
                if (this.m_FileName != null && obj.FileName != null && !(obj.FileName.Equals(this.m_FileName)))
                {
                    return false;
                }
                if ((this.m_theSignedForm == null && obj.theSignedForm != null) || (this.m_theSignedForm != null && obj.theSignedForm == null))
                {
                    return false;
                }
                if (this.m_theSignedForm != null && obj.theSignedForm != null && !(obj.theSignedForm.Equals(this.m_theSignedForm)))
                {
                    return false;
                }
                if ((this.m_FileStream == null && obj.FileStream != null) || (this.m_FileStream != null && obj.FileStream == null))
                {
                    return false;
                }
                // Stream inherits Equals from object unless the concrete stream class overrides
                // it. In that case two responses match only when they hold the very same stream
                // object, and a clone passes this test because Clone shares the stream.
                if (this.m_FileStream != null && obj.FileStream != null && !(obj.FileStream.Equals(this.m_FileStream)))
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
        /// バージョン情報
        /// </summary>
        public FunctionVersion FunctionVersion
        {
            get { return (this.m_FunctionVersion); }
            set { this.m_FunctionVersion = value; }
        }

        /// <summary>
        /// 処理結果
        /// </summary>
        public Result Result
        {
            get { return (this.m_Result); }
            set { m_Result = value; }
        }

        /// <summary>
        /// ファイル名
        /// </summary>
        public string FileName
        {
            get { return (this.m_FileName); }
            set { this.m_FileName = value; }
        }

        /// <summary>
        /// 署名フォーム
        /// </summary>
        public string theSignedForm
        {
            get { return (this.m_theSignedForm); }
            set { this.m_theSignedForm = value; }
        }

        /// <summary>
        /// ファイルのストリーム
        /// </summary>
        [XmlIgnore]
        public Stream FileStream
        {
            // The XmlIgnore above makes XmlSerializer leave this property out of XML reading and
            // writing, so the stream exists only on the in-memory object.
            get { return (this.m_FileStream); }
            set { this.m_FileStream = value; }
        }
        #endregion
    }
}
