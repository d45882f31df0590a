/*
 * Holds a function version as four strings (application type, major, minor, special) with
 * value-style copy and comparison. Clone makes an independent copy, which is enough because
 * strings are immutable. Equals compares all four fields, so two instances built from the same
 * data match. The list and request classes in this library clone these objects when they store
 * them and call Equals when they compare whole messages. LinkDevReportEventArgs parses the
 * application type, major and minor strings into integers.
 */
namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.Common.FunctionVersionNS
{
    /// <summary>機能バージョン</summary>
    public class FunctionVersion
    {
        /// <summary>アプリタイプ</summary>
        private string m_ApplicationType;
        /// <summary>メジャーバージョン</summary>
        private string m_Major;
        /// <summary>マイナーバージョン</summary>
        private string m_Minor;
        /// <summary>スペシャルバージョン</summary>
        private string m_Special;


        /// <summary>コンストラクタ</summary>
        public FunctionVersion()
        {
        }


        /// <summary>自身のクローンを作成する</summary>
        /// <returns>自身のコピー</returns>
        public FunctionVersion Clone()
        {
            FunctionVersion clone = new FunctionVersion();
            clone.ApplicationType = this.m_ApplicationType;
            clone.Major = this.m_Major;
            clone.Minor = this.m_Minor;
            clone.Special = this.m_Special;
            return clone;
        }

        /// <summary>結果比較</summary>
        /// <param name="obj">比較対象</param>
        /// <returns>判定結果</returns>
        public bool Equals(FunctionVersion obj)
        {
            // This is an overload taking FunctionVersion, not an override of
            // Object.Equals(object), so == and calls made through an object reference still
            // compare references.
            if (obj != null)
            {
                // Each field goes through the same two steps: a null on exactly one side fails,
                // and two non-null strings are compared with String.Equals, which is ordinal and
                // case-sensitive, so "01" and "1" differ while two nulls pass.
                if ((this.m_ApplicationType == null && obj.ApplicationType != null) ||
                    (this.m_ApplicationType != null && obj.ApplicationType == null))
                {
                    return false;
                }
                else
                {
                    if (this.m_ApplicationType != null && obj.ApplicationType != null && !obj.ApplicationType.Equals(this.m_ApplicationType))
                    {
                        return false;
                    }
                }
                if ((this.m_Major == null && obj.Major != null) ||
                    (this.m_Major != null && obj.Major == null))
                {
                    return false;
                }
                else
                {
                    if (this.m_Major != null && obj.Major != null && !obj.Major.Equals(this.m_Major))
                    {
                        return false;
                    }
                }
                if ((this.m_Minor == null && obj.Minor != null) ||
                    (this.m_Minor != null && obj.Minor == null))
                {
                    return false;
                }
                else
                {
                    if (this.m_Minor != null && obj.Minor != null && !obj.Minor.Equals(this.m_Minor))
                    {
                        return false;
                    }
                }
                if ((this.m_Special == null && obj.Special != null) ||
                    (this.m_Special != null && obj.Special == null))
                {
                    return false;
                }
                else
                {
                    if (this.m_Special != null && obj.Special != null && !obj.Special.Equals(this.m_Special))
                    {
                        return false;
                    }
                }
            }
            else
            {
                // A null argument returns false instead of throwing.
                return false;
            }
            // Reaching this point means all four fields matched; for example, two fresh instances,
            // whose fields are all null, are equal.
            return true;
        }

        /// <summary>ApplicationTypeプロパティ</summary>
        public string ApplicationType
        {
            get 
            {
                return this.m_ApplicationType;
            }
            // The setter does no validation and accepts any string or null. LinkDevReportEventArgs
            // later runs int.Parse on application type, major and minor, so non-numeric text is
            // accepted here but fails there.
            set
            {
                this.m_ApplicationType = value;
            }
        }

        /// <summary>Majorプロパティ</summary>
        public string Major
        {
            get 
            {
                return this.m_Major;
            }
            set
            {
                this.m_Major = value;
            }
        }

        /// <summary>Minorプロパティ</summary>
        public string Minor
        {
            get 
            {
                return this.m_Minor;
            }
            set
            {
                this.m_Minor = value;
            }
        }

        /// <summary>Specialプロパティ</summary>
        public string Special
        {
            get 
            {
                return this.m_Special;
            }
            set
            {
                this.m_Special = value;
            }
        }
    }
}
