/*
 * Copies values by reflection between the message-link 4.7 classes and the sequence-link SDK
 * classes, pairing types whose full names differ only in the library segment and a mapped
 * namespace segment. CopyTo walks a table of dotted paths: it reads each source value with
 * GetTargetObject, rebuilds it on the other side with AToB, and stores the result with SetValue.
 * AToB recurses through properties and arrays, using InstanceObject to create the counterpart
 * type, which relies on ConvertFullName and the namespace pairs registered in the constructor.
 * SeparateObject and ToArrayObject split arrays into elements and reassemble them.
 */
using System;
using System.Text;
using System.Collections;
using System.Reflection;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.MessageLink.V4_7.Convert
{
    /// <summary>名前空間マッピングに使用する構造体</summary>
    struct KeyPair
    {
        /// <summary>キー１</summary>
        public string Key1;
        /// <summary>キー２</summary>
        public string Key2;

        /// <summary>コンストラクタ</summary>
        /// <param name="key1">キー１</param>
        /// <param name="key2">キー２</param>
        public KeyPair(string key1, string key2)
        {
            this.Key1 = key1;
            this.Key2 = key2;
        }
    }

    /// <summary>プロパティ値コピーユーティリティクラス</summary>
    class CopyValue
    {
        /// <summary>メッセージリンクのクラスのフルネームの冒頭に記述される文字列</summary>
        private const string MESSAGE_HEADER = "MessageLink4_7Library";
        /// <summary>シーケンスリンクのクラスのフルネームの冒頭に記述される文字列</summary>
        private const string SEQUENCE_HEADER = "SequenceLinkLibrary";


        /// <summary>SDKとMDクラス間でメッセージ変換に使用するネームスペースの対応リスト</summary>
        private System.Collections.ArrayList m_NameSpaceKeyList = new System.Collections.ArrayList();


        /// <summary>コンストラクタ</summary>
        public CopyValue()
        {
            // 機器メッセージ名前空間
            AddDevReqNameSpaceKey("GetApplicationInfo");
            // Each Dev call registers a request pair and a response pair; this one adds
            // ReqNotifyGetApplicationInfoNS with DevReqExtNotifyGetApplicationInfoNS, and
            // ResNotifyGetApplicationInfoNS with DevResExtNotifyGetApplicationInfoNS.
            AddDevReqNameSpaceKey("NotifyGetApplicationInfo");
            AddDevReqNameSpaceKey("NotifySetApplicationInfo");
            // アプリメッセージ名前空間
            AddAppReqNameSpaceKey("SetApplicationInfo");
            // 機器完了報告メッセージ名前空間
            AddDevRptNameSpaceKey("NotifyCompleteSetApplicationInfo");
        }


        /// <summary>SDKとMDクラス間で変換対象の完全名を取得する</summary>
        /// <param name="fullName">変換前の完全名</param>
        /// <returns>変換後の完全名</returns>
        private string ConvertFullName(string fullName)
        {
            // .で区切られたクラス名
            string[] items = fullName.Split('.');
            // SDK→MDの場合と、MD→SDKの場合のクラス名変換
            if (items.Length >= 4)
            {
                // DevAppを変換
                if (items[2].Equals(MESSAGE_HEADER))
                {
                    // The third dotted segment selects the library, so a name from one side maps
                    // to the matching class on the other; for example
                    // DRADEVIO.OpenAPISDK.MessageLink4_7Library.IF.X.Y becomes
                    // DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.X.Y.
                    items[2] = SEQUENCE_HEADER;
                }
                else if (items[2].Equals(SEQUENCE_HEADER))
                {
                    // The swap runs in both directions. With the pairs registered in the
                    // constructor, each key occurs only once, so converting an already converted
                    // name restores the original.
                    items[2] = MESSAGE_HEADER;
                }
            }
            // 名前空間での変換
            if (items.Length > 5)
            {
                // Only the fifth segment is matched, and only when a sixth segment exists. For
                // example, SequenceLinkLibrary.IF.ReqGetApplicationInfoNS.ApplicationRegistration
                // has ReqGetApplicationInfoNS replaced by DevReqExtGetApplicationInfoNS. A name
                // under IF.Common has Common in that position, which has no pair, so only its
                // library segment changes.
                foreach (KeyPair pair in m_NameSpaceKeyList)
                {
                    if (pair.Key1.Equals(items[4]))
                    {
                        items[4] = pair.Key2;
                        break;
                    }
                    else if (pair.Key2.Equals(items[4]))
                    {
                        items[4] = pair.Key1;
                        break;
                    }
                }
            }

            // 変換結果を返す
            StringBuilder builder = new StringBuilder();
            // Rejoining with dots restores the original layout, and a name with no dot comes back
            // unchanged.
            for (int i = 0; i < items.Length; i++)
            {
                if (i != 0)
                {
                    builder.Append(".");
                }
                builder.Append(items[i]);
            }

            return builder.ToString();
        }

        /// <summary>名前空間マッピングを追加(アプリ)</summary>
        /// <param name="name">プロパティ名</param>
        private void AddAppReqNameSpaceKey(string name)
        {
            // App pairs use the AppReqExt and AppResExt prefixes; SetApplicationInfo gives
            // ReqSetApplicationInfoNS with AppReqExtSetApplicationInfoNS.
            m_NameSpaceKeyList.Add(new KeyPair("Req" + name + "NS", "AppReqExt" + name + "NS"));
            m_NameSpaceKeyList.Add(new KeyPair("Res" + name + "NS", "AppResExt" + name + "NS"));
        }

        /// <summary>名前空間マッピングを追加(機器)</summary>
        /// <param name="name">プロパティ名</param>
        private void AddDevReqNameSpaceKey(string name)
        {
            m_NameSpaceKeyList.Add(new KeyPair("Req" + name + "NS", "DevReqExt" + name + "NS"));
            m_NameSpaceKeyList.Add(new KeyPair("Res" + name + "NS", "DevResExt" + name + "NS"));
        }

        /// <summary>名前空間マッピングを追加(機器報告)</summary>
        /// <param name="name">プロパティ名</param>
        private void AddDevRptNameSpaceKey(string name)
        {
            // Reports add a single Rpt pair, such as RptNotifyCompleteSetApplicationInfoNS with
            // DevRptExtNotifyCompleteSetApplicationInfoNS, and no response pair.
            m_NameSpaceKeyList.Add(new KeyPair("Rpt" + name + "NS", "DevRptExt" + name + "NS"));
        }

        /// <summary>ArrayListから対象の配列を要素のオブジェクトで作成する</summary>
        /// <param name="ar">変換対象</param>
        /// <returns>変換結果</returns>
        private object ToArrayObject(System.Collections.ArrayList ar)
        {
            if (ar == null)
            {
                return null;
            }

            // An empty list yields null just as a null list does, and AToB reports that as a
            // failed copy.
            if (ar.Count > 0)
            {
                object type = null;
                // 先頭のデータで処理できる型を推定する
                for (int i = 0; i < ar.Count; i++)
                {
                    if (ar[i] != null)
                    {
                        type = ar[i];
                        break;
                    }
                }

                // The first non-null element decides the element type, and only strings and the
                // two StatusErrorInfo types are handled. Any other element type falls through to
                // null, so arrays of other classes are not copied.
                switch (type.GetType().FullName)
                {
                    case "System.String":
                        String[] strs = new String[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            // Null elements cast to null and keep their positions, so element
                            // copies that failed stay as null slots.
                            strs[i] = (String)ar[i];
                        }
                        return strs;

                    case "DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.StatusInfoNS.StatusErrorInfo":
                        IF.StatusInfoNS.StatusErrorInfo[] errors = new IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            errors[i] = (IF.StatusInfoNS.StatusErrorInfo)ar[i];
                        }
                        return errors;

                    case "DRADEVIO.OpenAPISDK.MessageLink4_7Library.IF.StatusInfoNS.StatusErrorInfo":
                        MessageLink4_7Library.IF.StatusInfoNS.StatusErrorInfo[] errors2 = new MessageLink4_7Library.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            errors2[i] = (MessageLink4_7Library.IF.StatusInfoNS.StatusErrorInfo)ar[i];
                        }
                        return errors2;
                }
            }

            return null;
        }

        /// <summary>
        /// 指定したオブジェクト配下のプロパティで値が設定されているプロパティを取得する
        /// </summary>
        /// <param name="target">対象のプロパティ（ドット区切り文字）</param>
        /// <param name="obj">プロパティを取得するオブジェクト</param>
        /// <returns>値</returns>
        private object GetTargetObject(string target, object obj)
        {
            // path[0] names the root class and is skipped, and each later segment is read as a
            // public property of the previous value; "ResGetApplicationInfo.Result" returns
            // obj.Result.
            ArrayList list = new ArrayList();
            // たどる順にプロパティを並べていく
            String[] path = target.Split('.');
            list.Add(obj);
            // 指定のプロパティを探す
            for (int i = 1; i < path.Length; i++)
            {
                // objedctをたどる
                PropertyInfo prop = list[i - 1].GetType().GetProperty(path[i]);
                if (prop == null)
                {
                    // A missing property and a null value both yield null, so the caller sees the
                    // same result in either case.
                    return null;
                }
                object t = prop.GetValue(list[i - 1], null);
                if (t == null)
                {
                    return null;
                }
                list.Add(t);
            }

            return list[list.Count - 1];
        }

        /// <summary>指定した型のオブジェクトを生成する</summary>
        /// <param name="typeName">型名</param>
        /// <returns>オブジェクト</returns>
        private object InstanceObject(string typeName)
        {
            if (typeName == "System.String")
            {
                // Strings get an empty placeholder, which AToB then replaces with the source
                // string itself.
                return "";
            }
            else if (typeName == "System.Net.NetworkCredential")
            {
                return new System.Net.NetworkCredential();
            }
            else if (0 <= typeName.IndexOf("DRADEVIO.OpenAPISDK.MessageLink4_7Library"))
            {
                // A message-link type name is mapped to its SDK counterpart by ConvertFullName and
                // passed to Instance.Create. Every other name, including other System types, goes
                // to the message-link Instance after the same conversion.
                Instance instance = new Instance();
                return instance.Create(ConvertFullName(typeName));
            }
            else
            {
                MessageLink4_7Library.Instance instance = new MessageLink4_7Library.Instance();
                return instance.Create(ConvertFullName(typeName));
            }
        }

        /// <summary>指定したオブジェクトの値をオブジェクト表現に戻す</summary>
        /// <param name="obj">オブジェクト</param>
        /// <returns>値が設定されているオブジェクト</returns>
        private object[] SeparateObject(object obj)
        {
            if (obj == null)
            {
                return null;
            }

            // The length check keeps Substring(0, 7) in range. A System array such as String[] is
            // cast straight to object[], which array covariance allows for reference-type
            // elements.
            if (7 < obj.GetType().FullName.Length &&
                obj.GetType().FullName.Substring(0, 7) == "System.")
            {
                return (object[])obj;
            }
            else if (0 <= obj.GetType().FullName.IndexOf("DRADEVIO.OpenAPISDK.SequenceLinkLibrary"))
            {
                // Library types are split into their elements by Instance.Separate.
                Instance instance = new Instance();
                return instance.Separate(obj);
            }
            else
            {
                Instance instance = new Instance();
                return instance.Separate(obj);
            }
        }

        /// <summary>オブジェクトにプロパティの値を設定する</summary>
        /// <remarks>指定したオブジェクトの配下に指定したプロパティがあるか調べ、あれば値を代入する。</remarks>
        /// <param name="obj">オブジェクト</param>
        /// <param name="str">プロパティ名パス</param>
        /// <param name="Value">値</param>
        /// <returns>true:成功　false:失敗</returns>
        private bool SetValue(object obj, string[] str, object Value)
        {
            // str[0] is the root class name and is skipped, as in GetTargetObject, so for a
            // two-segment path the property is set directly on obj.
            ArrayList list = new ArrayList();
            list.Add(obj);

            // 指定のプロパティを探す
            PropertyInfo prop = null;
            for (int i = 1; i < str.Length; i++)
            {
                // objedctをたどる
                prop = list[i - 1].GetType().GetProperty(str[i]);
                if (prop == null)
                {
                    // A missing property stops the walk before anything is written, so a false
                    // result means output was not changed.
                    return false;
                }

                // 最後は値を設定
                if ((i + 1) == str.Length)
                {
                    // The last object added to list is the parent of the final property, so this
                    // writes the converted value into output's object graph.
                    prop.SetValue(list[list.Count - 1], Value, null);
                }
                else
                {
                    object t = prop.GetValue(list[i - 1], null);
                    list.Add(t);
                }
            }
            // A path with only one segment skips the loop and returns true without writing
            // anything.
            return true;
        }

        /// <summary>指定したオブジェクトのプロパティをコピーする</summary>
        /// <param name="bTo">SDK変換のフラグ</param>
        /// <param name="table">対象</param>
        /// <param name="input">入力</param>
        /// <param name="output">出力</param>
        public void CopyTo(bool bTo, String[,] table, Object input, Object output)
        {
            if (input == null)
            {
                throw new ArgumentNullException("input");
            }

            if (output == null)
            {
                throw new ArgumentNullException("output");
            }

            int nFrom = 0;
            int nTo = 0;

            //  1→2か2→1で変えるので
            if (bTo)
            {
                // With bTo true, column 1 is read and column 0 is written; with false, column 0 is
                // read and column 1 is written.
                nFrom = 1;
            }
            else
            {
                nTo = 1;
            }

            // table.Length counts every cell of the two-column array, so halving it gives the row
            // count; 6 cells make 3 rows.
            for (int i = 0; i < table.Length / 2; i++)
            {
                object inobj = this.GetTargetObject(table[i, nFrom], input);
                object outobj = null;
                // 出力側のオブジェクト名と同じ名前であればAToBを呼ぶ
                if (output.GetType().Name == table[i, nTo].Split(new char[] { '.' })[0])
                {
                    // The current output value is fetched, but AToB replaces it with a newly
                    // created object whenever the source value is non-null. A null source leaves
                    // the output member unchanged.
                    outobj = this.GetTargetObject(table[i, nTo], output);
                    if (AToB(inobj, ref outobj))
                    {
                        SetValue(output, table[i, nTo].Split(new char[] { '.' }), outobj);
                    }
                }
            }
        }

        /// <summary>オブジェクトにオブジェクトの値をコピーする</summary>
        /// <param name="objA">コピー元オブジェクト</param>
        /// <param name="objB">オブジェクト</param>
        /// <returns>true：成功  false：失敗</returns>
        public bool AToB(object objA, ref object objB)
        {
            if (objA != null)
            {
                // An array is split into elements and each element is converted recursively.
                // Failures become null slots so element positions stay aligned, and ToArrayObject
                // decides the rebuilt array type.
                if (objA.GetType().IsArray) //objまたはその継承先が配列である場合
                {
                    System.Collections.ArrayList list = new System.Collections.ArrayList();

                    object[] objs = SeparateObject(objA);
                    foreach (object item in objs)
                    {
                        object obj = null;
                        if (AToB(item, ref obj))
                        {
                            list.Add(obj);
                        }
                        else
                        {
                            list.Add(null);
                        }
                    }

                    objB = ToArrayObject(list);
                    if (objB == null)
                    {
                        // 型が判別できなかった
                        return false;
                    }
                }
                else
                {
                    // The counterpart object is created from the converted type name, discarding
                    // whatever objB held before.
                    objB = InstanceObject(objA.GetType().FullName);
                    if (objB == null)
                    {
                        // 型が変換できなかった
                        return false;
                    }

                    // タイプが無い場合は、値のコピーを行わない（エラーとなる）
                    // 処理せず、戻り値を失敗にする
                    if (objA.GetType() == null || objB.GetType() == null)
                    {
                        return false;
                    }
                    // クラス名が同じ場合のみコピーを行う
                    if (objA.GetType().Name == objB.GetType().Name)
                    {
                        // System types such as String or NetworkCredential are not walked into:
                        // the source instance itself becomes the result, so a string is shared
                        // rather than rebuilt.
                        if (7 < objA.GetType().FullName.Length &&
                            objA.GetType().FullName.Substring(0, 7) == "System.")
                        {
                            // Systemクラスの場合はプロパティを判断しない
                            objB = objA;
                        }
                        else
                        {
                            // Each public property of the source is matched by name on the target,
                            // converted recursively starting from the target's current value, and
                            // set only if the conversion succeeds. Properties missing on the
                            // target and null source values are skipped, which leaves their
                            // defaults in place.
                            foreach (PropertyInfo propA in objA.GetType().GetProperties())
                            {
                                // クラス名が同じであればもう一度再帰処理
                                PropertyInfo propB = objB.GetType().GetProperty(propA.Name);
                                if (propB != null)
                                {
                                    object objB2 = propB.GetValue(objB, null);
                                    if (AToB(propA.GetValue(objA, null), ref objB2))
                                    {
                                        propB.SetValue(objB, objB2, null);
                                    }
                                }
                            }
                        }
                    }
                }
                // Any non-null source counts as success here, even when no property was copied.
                return true;
            }
            else
            {
                // A null source fails without touching objB, which is how null members end up
                // skipped by callers.
                return false;
            }
        }
    }
}
