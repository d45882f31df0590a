/*
 * Keeps an array of FunctionVersion entries, which XmlSerializer writes as repeated
 * FunctionVersion elements, plus list-style helpers that grow and shrink the array. Add and
 * RemoveAt never edit the array in place: each builds a new array of clones and swaps it in, so
 * the list owns its entries, while the FunctionVersion setter stores whatever array it is handed.
 * ArraySize is derived from the array length and ignores assignment, so it cannot disagree with
 * the contents. Clone and Equals walk the array element by element using FunctionVersion's own
 * Clone and Equals.
 */
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.DeviceCommunicationSettingNS
{
    /// <summary>機能情報</summary>
    public class ReceiveFunctionVersionList
    {
        /// <summary>機能バージョン</summary>
        private SequenceLinkLibrary.IF.Common.FunctionVersionNS.FunctionVersion[] m_FunctionVersion;


        /// <summary>コンストラクタ</summary>
        public ReceiveFunctionVersionList()
        {
            // Null and an empty array are different states: Equals treats them as unequal, while
            // ArraySize reports "0" for both.
            this.m_FunctionVersion = null;
        }


        /// <summary>自身のクローンを作成する</summary>
        /// <returns>自身のコピー</returns>
        public ReceiveFunctionVersionList Clone()
        {
            ReceiveFunctionVersionList clone = new ReceiveFunctionVersionList();
            if (this.m_FunctionVersion != null)
            {
                // A new array of the same length is allocated even when the source is empty, and
                // null slots stay null in the copy, so positions are preserved.
                clone.FunctionVersion = new SequenceLinkLibrary.IF.Common.FunctionVersionNS.FunctionVersion[this.m_FunctionVersion.Length];
                for (int i = 0; i < this.m_FunctionVersion.Length; i++)
                {
                    if (this.m_FunctionVersion[i] != null) clone.FunctionVersion[i] = this.m_FunctionVersion[i].Clone();
                }
            }
            return clone;
        }

        /// <summary>結果比較</summary>
        /// <param name="obj">比較対象</param>
        /// <returns>判定結果</returns>
        public bool Equals(ReceiveFunctionVersionList obj)
        {
            if (obj != null)
            {
                if (null != obj)
                {
                    if ((this.m_FunctionVersion == null && obj.FunctionVersion != null) ||
                        (this.m_FunctionVersion != null && obj.FunctionVersion == null))
                    {
                        return false;
                    }
                    else
                    {
                        if (this.m_FunctionVersion != null && obj.FunctionVersion != null)
                        {
                            // Arrays of different lengths never match. Equal lengths are compared
                            // position by position, so the same versions in a different order
                            // count as different.
                            if (this.m_FunctionVersion.Length != obj.FunctionVersion.Length)
                            {
                                return false;
                            }
                            else
                            {
                                for (int i = 0; i < this.m_FunctionVersion.Length; i++)
                                {
                                    // A null slot matches only a null slot at the same index.
                                    if ((this.m_FunctionVersion[i] == null && obj.FunctionVersion[i] != null) ||
                                        (this.m_FunctionVersion[i] != null && obj.FunctionVersion[i] == null))
                                    {
                                        return false;
                                    }
                                    else
                                    {
                                        if (this.m_FunctionVersion[i] != null && obj.FunctionVersion[i] != null && !obj.FunctionVersion[i].Equals(this.m_FunctionVersion[i]))
                                        {
                                            return false;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
            return true;
        }


        #region リストメソッド

        /// <summary>要素を追加する</summary>
        /// <param name="target">追加対象</param>
        /// <returns>追加した要素の位置</returns>
        public int Add(SequenceLinkLibrary.IF.Common.FunctionVersionNS.FunctionVersion target)
        {
            // 初期化されていない場合はここで初期化
            if (this.m_FunctionVersion == null)
            {
                // Starting from an empty array lets the growth code below handle the first
                // addition the same way as every later one.
                this.m_FunctionVersion = new SequenceLinkLibrary.IF.Common.FunctionVersionNS.FunctionVersion[0];
            }

            // 戻り値作成
            SequenceLinkLibrary.IF.Common.FunctionVersionNS.FunctionVersion[] ret =
                new SequenceLinkLibrary.IF.Common.FunctionVersionNS.FunctionVersion[this.m_FunctionVersion.Length + 1];

            // 要素のコピー
            for (int i = 0; i < this.m_FunctionVersion.Length; i++)
            {
                // Each existing entry is cloned into an array one longer, so every Add costs time
                // in proportion to the list length. The new entry, itself a clone of target, goes
                // in the last slot, and its index is returned; adding to a two-entry list returns
                // 2. A null target throws NullReferenceException from its Clone call.
                if (this.m_FunctionVersion[i] != null) ret[i] = this.m_FunctionVersion[i].Clone();
            }
            // 最後の要素に新しい項目をコピー
            ret[this.m_FunctionVersion.Length] = target.Clone();

            // 要素を戻す
            this.m_FunctionVersion = ret;

            // 追加した位置は最長で-1する
            return this.m_FunctionVersion.Length - 1;
        }

        /// <summary>指定位置を削除する</summary>
        /// <param name="target">パラメータ名</param>
        public void RemoveAt(int target)
        {
            // 削除対象のリストが無い場合、何もせず戻る
            if (this.m_FunctionVersion == null)
            {
                return;
            }

            // 指定位置が無い場合、何もせず戻る
            if (target < 0 || target >= this.m_FunctionVersion.Length)
            {
                return;
            }

            // ArrayListのように要素を詰める
            int tg = 0;
            // The replacement array is one shorter: for a three-entry list and target 1, entries 0
            // and 2 land in slots 0 and 1. Removing the only entry leaves an empty array, not
            // null.
            SequenceLinkLibrary.IF.Common.FunctionVersionNS.FunctionVersion[] ret =
                new SequenceLinkLibrary.IF.Common.FunctionVersionNS.FunctionVersion[this.m_FunctionVersion.Length - 1];
            // 要素のコピー
            for (int i = 0; i < this.m_FunctionVersion.Length; i++)
            {
                if (target != i)
                {
                    // tg counts surviving entries, so a null entry still advances it and leaves
                    // its slot null, which keeps the order of the rest.
                    if (this.m_FunctionVersion[i] != null && tg < ret.Length)
                    {
                        ret[tg] = this.m_FunctionVersion[i].Clone();
                    }
                    tg++;
                }
            }
            // 要素を戻す
            this.m_FunctionVersion = ret;
        }
        #endregion


        /// <summary>ArraySizeプロパティを取得する</summary>
        public string ArraySize
        {
            get
            {
                // NULLの場合は要素数0で応答（NULLで応答するとエラーになる可能性があるため）
                if (this.m_FunctionVersion == null)
                {
                    return "0";
                }
                else
                {
                    // The count is returned as decimal text, for example "3" for three entries.
                    return this.m_FunctionVersion.Length.ToString();
                }
            }
            set
            {
                // ノードが存在していても、プロパティに値が設定されないように
                // 何もしない
            }
        }

        /// <summary>プロパティ</summary>
        /// <remarks>配列用プロパティ</remarks>
        [XmlElement("FunctionVersion")]
        public SequenceLinkLibrary.IF.Common.FunctionVersionNS.FunctionVersion[] FunctionVersion
        {
            get
            {
                return this.m_FunctionVersion;
            }
            // The setter keeps the caller's array itself, unlike Add and RemoveAt, so later writes
            // into that array show up in this list.
            set
            {
                this.m_FunctionVersion = value;
            }
        }
    }
}
