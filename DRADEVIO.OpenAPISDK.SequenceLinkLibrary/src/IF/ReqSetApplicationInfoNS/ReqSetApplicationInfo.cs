/*
 * Holds a request made of four nested objects, two strings and a Stream, on top of the XML
 * handling in DataModelsBase. XmlSerialize and XmlDeserialize forward to the base class, and the
 * deserialize result is cast to this type. Clone deep-copies the four nested objects through their
 * own Clone methods but shares the strings and the stream. Equals compares all seven members. The
 * stream is marked XmlIgnore, so it is kept only on the object and not in XML written by
 * XmlSerializer.
 */
using System.IO;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ReqSetApplicationInfoNS
{
    /// <summary>リクエスト情報</summary>
    public class ReqSetApplicationInfo : DataModelsBase
    {
        /// <summary>機能バージョン</summary>
        private SequenceLinkLibrary.IF.Common.FunctionVersionNS.FunctionVersion m_FunctionVersion;
        /// <summary>プリンタ登録</summary>
        private ApplicationRegistration m_ApplicationRegistration;
        /// <summary>ユーザー情報</summary>
        private User m_User;
        /// <summary>動作要求</summary>
        private SetOperationRequest m_SetOperationRequest;
        /// <summary>ファイル名</summary>
        private string m_FileName;
        /// <summary>署名された設定情報ファイルの内容文字列</summary>
        private string m_theSignedForm;
        /// <summary>プリンタ情報ファイル列</summary>
        private Stream m_FileStream;


        /// <summary>コンストラクタ</summary>
        public ReqSetApplicationInfo()
        {
            // The four nested objects start null and are filled through the setters; Clone and
            // Equals both accept null for each of them.
            this.m_FunctionVersion = null;
            this.m_ApplicationRegistration = null;
            this.m_User = null;
            this.m_SetOperationRequest = null;
        }


        /// <summary>XMLシリアライズを実行する</summary>
        /// <returns>XML文字列</returns>
        public string XmlSerialize()
        {
            return base.XmlSerialize();
        }

        /// <summary>XMLデシリアライズを実行する</summary>
        /// <param name="s">XML文字列</param>
        /// <returns>ReqSetApplicationInfoクラスのインスタンス</returns>
        public ReqSetApplicationInfo XmlDeserialize(string s)
        {
            // The base result is cast to this type, so a null result passes through as null, while
            // an object of another type raises InvalidCastException.
            return (ReqSetApplicationInfo)base.XmlDeserialize(s);
        }


        /// <summary>自身のクローンを作成する</summary>
        /// <returns>自身のコピー</returns>
        public ReqSetApplicationInfo Clone()
        {
            ReqSetApplicationInfo clone = new ReqSetApplicationInfo();
            // Each nested object is cloned only when it is present, so a null member stays null in
            // the copy instead of throwing.
            if (this.m_FunctionVersion != null) clone.FunctionVersion = this.m_FunctionVersion.Clone();
            if (this.m_ApplicationRegistration != null) clone.ApplicationRegistration = this.m_ApplicationRegistration.Clone();
            if (this.m_User != null) clone.User = this.m_User.Clone();
            if (this.m_SetOperationRequest != null) clone.SetOperationRequest = this.m_SetOperationRequest.Clone();
            // The file name and the signed-form text are strings, so copying the references gives
            // an independent copy.
            clone.FileName = this.m_FileName;
            clone.theSignedForm = this.m_theSignedForm;
            // The stream reference is shared, not copied, so reading, seeking or closing through
            // the clone affects the same stream object as the original.
            clone.FileStream = this.m_FileStream;
            return clone;
        }

        /// <summary>結果比較</summary>
        /// <param name="obj">比較対象</param>
        /// <returns>判定結果</returns>
        public bool Equals(ReqSetApplicationInfo obj)
        {
            // Members are compared in declaration order, and the first mismatch returns false; a
            // null argument returns false.
            if (null != obj)
            {
                // A member that is null on one side only is a mismatch, while null on both sides
                // moves on to the next member.
                if ((this.m_FunctionVersion == null && obj.FunctionVersion != null) ||
                    (this.m_FunctionVersion != null && obj.FunctionVersion == null))
                {
                    return false;
                }
                else
                {
                    // Nested objects are compared through their own Equals methods, so equality
                    // here depends on those types' rules.
                    if (this.m_FunctionVersion != null && obj.FunctionVersion != null && !obj.FunctionVersion.Equals(this.m_FunctionVersion))
                    {
                        return false;
                    }
                }
                if ((this.m_ApplicationRegistration == null && obj.ApplicationRegistration != null) ||
                    (this.m_ApplicationRegistration != null && obj.ApplicationRegistration == null))
                {
                    return false;
                }
                else
                {
                    if (this.m_ApplicationRegistration != null && obj.ApplicationRegistration != null && !obj.ApplicationRegistration.Equals(this.m_ApplicationRegistration))
                    {
                        return false;
                    }
                }
                if ((this.m_User == null && obj.User != null) ||
                    (this.m_User != null && obj.User == null))
                {
                    return false;
                }
                else
                {
                    if (this.m_User != null && obj.User != null && !obj.User.Equals(this.m_User))
                    {
                        return false;
                    }
                }
                if ((this.m_SetOperationRequest == null && obj.SetOperationRequest != null) ||
                    (this.m_SetOperationRequest != null && obj.SetOperationRequest == null))
                {
                    return false;
                }
                else
                {
                    if (this.m_SetOperationRequest != null && obj.SetOperationRequest != null && !obj.SetOperationRequest.Equals(this.m_SetOperationRequest))
                    {
                        return false;
                    }
                }
                if ((this.m_FileName == null && obj.FileName != null) ||
                    (this.m_FileName != null && obj.FileName == null))
                {
                    return false;
                }
                else
                {
                    // Strings compare ordinally and case-sensitively, and a null file name matches
                    // only another null.
                    if (this.m_FileName != null && obj.FileName != null && !obj.FileName.Equals(this.m_FileName))
                    {
                        return false;
                    }
                }
                if ((this.m_theSignedForm == null && obj.theSignedForm != null) ||
                    (this.m_theSignedForm != null && obj.theSignedForm == null))
                {
                    return false;
                }
                else
                {
                    if (this.m_theSignedForm != null && obj.theSignedForm != null && !obj.theSignedForm.Equals(this.m_theSignedForm))
                    {
                        return false;
                    }
                }
                if ((this.m_FileStream == null && obj.FileStream != null) ||
                    (this.m_FileStream != null && obj.FileStream == null))
                {
                    return false;
                }
                else
                {
                    // Stream does not override Equals, so unless a derived stream type does, this
                    // check is reference identity. A clone, which shares the stream, matches,
                    // while two separate streams holding the same bytes do not.
                    if (this.m_FileStream != null && obj.FileStream != null && !obj.FileStream.Equals(this.m_FileStream))
                    {
                        return false;
                    }
                }
            }
            else
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// The function version is stored as given, not copied, so the caller and this request
        /// share the instance.
        /// </summary>
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion
        {
            get 
            {
                return this.m_FunctionVersion;
            }
            set
            {
                this.m_FunctionVersion = value;
            }
        }

        /// <summary>ApplicationRegistrationプロパティ</summary>
        public ApplicationRegistration ApplicationRegistration
        {
            get 
            {
                return this.m_ApplicationRegistration;
            }
            set
            {
                this.m_ApplicationRegistration = value;
            }
        }

        /// <summary>Userプロパティ</summary>
        public User User
        {
            get 
            {
                return this.m_User;
            }
            set
            {
                this.m_User = value;
            }
        }

        /// <summary>SetOperationRequestプロパティ</summary>
        public SetOperationRequest SetOperationRequest
        {
            get 
            {
                return this.m_SetOperationRequest;
            }
            set
            {
                this.m_SetOperationRequest = value;
            }
        }

        /// <summary>FileNameプロパティ</summary>
        public string FileName
        {
            get 
            {
                return this.m_FileName;
            }
            set
            {
                this.m_FileName = value;
            }
        }

        /// <summary>theSignedFormプロパティ</summary>
        public string theSignedForm
        {
            get 
            {
                return this.m_theSignedForm;
            }
            set
            {
                this.m_theSignedForm = value;
            }
        }

        /// <summary>FileStreamプロパティ</summary>
        [XmlIgnore]
        public Stream FileStream
        {
            get
            {
                return this.m_FileStream;
            }
            // XmlSerializer skips this property because of XmlIgnore, so XML produced that way
            // carries no stream, and the stream has to be set on the object directly.
            set
            {
                this.m_FileStream = value;
            }
        }
    }
}
