/*
 * Copies values by reflection between the MessageLink4_5 message classes and their SequenceLink
 * counterparts. CopyTo walks a two-column table of dotted property paths and picks the source and
 * target column from its direction flag. It reads each source value with GetTargetObject, converts
 * it with AToB and writes it back with SetValue. AToB recurses through arrays and same-named
 * properties, creating each target object through InstanceObject. InstanceObject maps a type's
 * full name to the other library with ConvertFullName and the namespace pairs that the constructor
 * loads into m_NameSpaceKeyList.
 */
using System.Collections;
using System.Text;
using System.Net;
using System.Reflection;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.MessageLink.V4_5.Convert
{
  /// <summary>
  /// 値をコピーするためのクラス
  /// </summary>
  internal class CopyValue
  {
    /// <summary>
    /// MessageLink計層用ヘッダー名称
    /// </summary>
    private const string MESSAGE_HEADER = "MessageLink4_5Library";
    /// <summary>
    /// SequenceLink計層用ヘッダー名称
    /// </summary>
    private const string SEQUENCE_HEADER = "SequenceLinkLibrary";
    /// <summary>
    /// 配列データのパラメータ情報を格納するリスト配列
    /// </summary>
    private ArrayList m_NameSpaceKeyList = new ArrayList();


    /// <summary>
    /// コンストラクタ
    /// </summary>
    public CopyValue()
    {
      // ネームスペースキー情報追加
      // 機器間通信Request
      AddDevReqNameSpaceKey("GetApplicationInfo");
      // 機器間通信Event
      AddDevReqNameSpaceKey("NotifyGetApplicationInfo");
      // Each Dev request name adds a Req/Res pair, the app request name adds a Req/Res pair and
      // the report name adds one Rpt pair, nine pairs in all. ConvertFullName relies on them being
      // loaded before any conversion.
      AddDevReqNameSpaceKey("NotifySetApplicationInfo");
      // アプリ間通信用Request
      AddAppReqNameSpaceKey("SetApplicationInfo");
      // アプリ間通信用Report
      AddDevRptNameSpaceKey("NotifyCompleteSetApplicationInfo");
    }

    /// <summary>
    /// フルネームを置換する
    /// </summary>
    /// <param name="s">フルネーム</param>
    /// <returns>変換後のフルネーム</returns>
    private string ConvertFullName(string s)
    {
      // Swaps the library segment (index 2) and the namespace segment (index 4) of a full type
      // name so the same class can be found in the other library. Example:
      // A.B.MessageLink4_5Library.IF.DevReqExtGetApplicationInfoNS.X becomes
      // A.B.SequenceLinkLibrary.IF.ReqGetApplicationInfoNS.X.
      // ピリオドで分割
      string[] split_list = s.Split('.');
      // 分割は3個より多くあるか確認
      if (split_list.Length > 3)
      {
        // ライブラリ名称の変更
        if (split_list[2].Equals(MESSAGE_HEADER))
        {
          // The library segment is switched in both directions, so the same method serves copies
          // either way; any other library name is left unchanged.
          split_list[2] = SEQUENCE_HEADER;
        }
        else if (split_list[2].Equals(SEQUENCE_HEADER))
        {
          split_list[2] = MESSAGE_HEADER;
        }
      }

      // Only names with at least six segments have their fifth segment (index 4) mapped, which
      // leaves room for the class name after the namespace; shorter names keep it as it is.
      if (5 < split_list.Length)
      {
        // 戻り値のパラメータを検索
        foreach (KeyPair pair in m_NameSpaceKeyList)
        {
          // Pairs are scanned in insertion order and the first match in either column wins, so a
          // namespace listed in two pairs would always take the first. A segment that matches no
          // pair is kept as it is.
          if (pair.Key1.Equals(split_list[4]))
          {
            split_list[4] = pair.Key2;
            break;
          }
          // Request/Response ←→ Notify
          else if (pair.Key2.Equals(split_list[4]))
          {
            split_list[4] = pair.Key1;
            break;
          }
        }
      }

      // 文字列作成
      StringBuilder ret_val = new StringBuilder();

      // 文字列置換
      for (int i = 0; i < split_list.Length; ++i)
      {
        if (0 != i)
        {
          ret_val.Append(".");
        }
        ret_val.Append(split_list[i]);
      }

      // 戻り値作成
      return ret_val.ToString();
    }

    /// <summary>
    /// アプリ間通信IFのネームスペースキー追加
    /// </summary>
    /// <param name="name">名称</param>
    private void AddAppReqNameSpaceKey(string name)
    {
      // ネームスペースキー情報追加
      // 機器間Req
      m_NameSpaceKeyList.Add(new KeyPair("Req" + name + "NS", "AppReqExt" + name + "NS"));
      // 機器間Res
      m_NameSpaceKeyList.Add(new KeyPair("Res" + name + "NS", "AppResExt" + name + "NS"));
    }

    /// <summary>
    /// 機器間通信IFのネームスペースキー追加
    /// </summary>
    /// <param name="name">名称</param>
    private void AddDevReqNameSpaceKey(string name)
    {
      // ネームスペースキー情報追加
      // 機器間Req
      m_NameSpaceKeyList.Add(new KeyPair("Req" + name + "NS", "DevReqExt" + name + "NS"));
      // 機器間Res
      m_NameSpaceKeyList.Add(new KeyPair("Res" + name + "NS", "DevResExt" + name + "NS"));
    }

    /// <summary>
    /// 機器間通信IFのネームスペースキー追加
    /// </summary>
    /// <param name="name">名称</param>
    private void AddDevRptNameSpaceKey(string name)
    {
      // ネームスペースキー情報追加
      m_NameSpaceKeyList.Add(new KeyPair("Rpt" + name + "NS", "DevRptExt" + name + "NS"));
    }

    /// <summary>
    /// ArrayListから配列を作成
    /// </summary>
    /// <param name="ar">配列情報</param>
    /// <returns>作成結果（エラー時：null)</returns>
    private object ToArrayObject(ArrayList ar)
    {
      // This returns null for a null list, an empty list, a list whose entries are all null, or an
      // element type not handled below; AToB turns that null into a failed conversion.
      if (ar == null)
      {
        return null;
      }

      // リスト格納値存在確認
      if (0 < ar.Count)
      {
        // 配列改装調査
        object dataType = null;

        for (int ii = 0; ii < ar.Count; ii++)
        {
          if (ar[ii] != null)
          {
            // The first non-null entry decides the array type, so the null entries AToB added for
            // failed elements keep their positions.
            dataType = ar[ii];
            break;
          }
        }

        if (dataType == null)
        {
          return null;
        }

        // 配列格納用の処理とキャスト
        switch (dataType.GetType().FullName)
        {
          // string型
          case "System.String":
            {
              string[] s = new string[ar.Count];
              for (int i = 0; i < ar.Count; ++i)
              {
                s[i] = (string)ar[i];
              }
              return s;
            }
          // 機器間通信
          case "DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.StatusInfoNS.StatusErrorInfo":
            {
              DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.StatusInfoNS.StatusErrorInfo[] s
                = new DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
              for (int i = 0; i < ar.Count; ++i)
              {
                s[i] = (DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.StatusInfoNS.StatusErrorInfo)ar[i];
              }
              return s;
            }
          // アプリ間通信
          case "DRADEVIO.OpenAPISDK.MessageLink4_5Library.IF.StatusInfoNS.StatusErrorInfo":
            {
              DRADEVIO.OpenAPISDK.MessageLink4_5Library.IF.StatusInfoNS.StatusErrorInfo[] s
                = new DRADEVIO.OpenAPISDK.MessageLink4_5Library.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
              for (int i = 0; i < ar.Count; ++i)
              {
                s[i] = (DRADEVIO.OpenAPISDK.MessageLink4_5Library.IF.StatusInfoNS.StatusErrorInfo)ar[i];
              }
              return s;
            }
          // Arrays of any other element type cannot be rebuilt here and fall through to null.
          default:
            break;
        }
      }

      // 作成に失敗
      return null;
    }


    /// <summary>
    /// 設定対象のオブジェクト取得
    /// </summary>
    /// <param name="target">取得するパラメータ</param>
    /// <param name="obj">親オブジェクト情報</param>
    /// <returns>設定対象のオブジェクト情報</returns>
    private object GetTargetObject(string target, object obj)
    {
      ArrayList list = new ArrayList();
      // The first segment names the root object and is skipped, and each later segment is read as
      // a property. Example: "ReqNotifyGetApplicationInfo.User" yields obj.User, and a one-segment
      // path yields obj itself.
      string[] str = target.Split('.');

      // 引数バッファの作成
      list.Add(obj);
      for (int count = 1; count < str.Length; count++)
      {
        // 項目情報の取得
        PropertyInfo p = list[count - 1].GetType().GetProperty(str[count]);
        if (p == null)
        {
          // 取得失敗
          return null;
        }
        // 値の取得
        object o = p.GetValue(list[count - 1], null);
        // A missing property or a null value anywhere on the path gives null, which AToB treats as
        // nothing to copy.
        if (o == null)
        {
          return null;
        }
        // 取得済み情報の追加
        list.Add(o);
      }
      return list[list.Count - 1];
    }

    /// <summary>オブジェクトのインスタンス生成を行う</summary>
    /// <param name="typeName">クラス名</param>
    private object InstanceObject(string typeName)
    {
      // string型なら空文字を返す
      if (typeName == "System.String")
      {
        // Strings and NetworkCredential get a placeholder here. Since their full names start with
        // "System.", AToB then replaces the placeholder with the source object itself.
        return "";
      }
      // ネットワーククレデンシャル型の場合は、インスタンスを生成
      else if (typeName == "System.Net.NetworkCredential")
      {
        // For other types, a name containing the MessageLink4_5 library is created through the
        // SequenceLink Instance factory, and any other name through the MessageLink4_5 one; both
        // go through ConvertFullName first.
        return new NetworkCredential();
      }
      else
      {
        // アプリからのリクエストの場合
        if (typeName.IndexOf("DRADEVIO.OpenAPISDK.MessageLink4_5Library") >= 0)
        {
          // SequenceLinkのインスタンスを作成
          Instance sequenceI = new Instance();
          // インスタンス生成とリターン
          return sequenceI.Create(ConvertFullName(typeName));
        }
        else
        {
          // MessageLinkのインスタンスを作成
          DRADEVIO.OpenAPISDK.MessageLink4_5Library.Instance messageI
            = new DRADEVIO.OpenAPISDK.MessageLink4_5Library.Instance();
          // インスタンス生成とリターン
          return messageI.Create(ConvertFullName(typeName));
        }
      }
    }

    /// <summary>オブジェクトから配列を分割して取得する</summary>
    /// <param name="obj">分割対象オブジェクト</param>
    /// <returns>分割情報</returns>
    private object[] SeparateObject(object obj)
    {
      // Arrays whose type name starts with "System.", such as string[], are cast straight to
      // object[]; any other array is split by the SequenceLink Instance factory.
      if (obj == null)
      {
        return null;
      }

      // システム系オブジェクトであるかを確認する
      // substring()はリスト情報より先にシステムドメインの
      // クラスを検出する必要がある。
      else if (obj.GetType().FullName.Length > 7 &&
                   obj.GetType().FullName.Substring(0, 7) == "System.")
      {
        // 配列情報を返す
        return (object[])obj;
      }
      else
      {
        // アプリからのリクエストの場合
        if (obj.GetType().FullName.IndexOf("DRADEVIO.OpenAPISDK.SequenceLinkLibrary") >= 0)
        {
          // SequenceLinkのインスタンスを作成
          Instance sequenceI = new Instance();
          // インスタンス生成とリターン
          return sequenceI.Separate(obj);
        }
        else
        {
          // SequenceLinkのインスタンスを作成
          Instance sequenceI = new Instance();
          return sequenceI.Separate(obj);
        }
      }
    }

    /// <summary>値設定</summary>
    /// <param name="obj">メンバ情報</param>
    /// <param name="str">分割リスト</param>
    /// <param name="Value">設定値</param>
    private bool SetValue(object obj, string[] str, object Value)
    {
      ArrayList list = new ArrayList();

      // 引数バッファの作成
      list.Add(obj);
      PropertyInfo p = null;
      // This walks the path like GetTargetObject but sets the value on the last segment's
      // property. A missing property returns false before anything is set, and a one-segment path
      // sets nothing and returns true.
      for (int count = 1; count < str.Length; count++)
      {
        // 項目情報の取得
        p = list[count - 1].GetType().GetProperty(str[count]);
        if (p == null)
        {
          // 取得失敗
          return false;
        }

        // キャッシュ情報に積まなくても良くなったか確認
        if ((count + 1) == str.Length)
        {
          // データ格納
          p.SetValue(list[list.Count - 1], Value, null);
        }
        else
        {
          // 値の取得
          object o = p.GetValue(list[count - 1], null);
          // 取得済み情報の追加
          list.Add(o);
        }
      }
      return true;
    }


    /// <summary>
    /// SDK層とMessage間でのコピー
    /// </summary>
    /// <param name="bTo">true:SDK層→通信層 false:通信層→SDK層</param>
    /// <param name="table">配列情報</param>
    /// <param name="input">入力情報</param>
    /// <param name="output">出力情報</param>
    public void CopyTo(bool bTo, string[,] table, object input, object output)
    {
      // 入力情報確認
      if (input == null)
      {
        throw new System.ArgumentNullException("input");
      }
      // 出力情報確認
      if (output == null)
      {
        throw new System.ArgumentNullException("output");
      }

      // bTo true reads column 1 and writes column 0; false reads column 0 and writes column 1.
      // table.Length / 2 below is the row count, because every row has exactly two columns.
      int nFrom = 0;
      int nTo = 0;

      // 変換情報調査
      if (bTo == true)
      {
        // 通信層向け
        nFrom = 1;
        nTo = 0;
      }
      else
      {
        // SDK向け
        nTo = 1;
        nFrom = 0;
      }

      // 変換
      for (int ii = 0; ii < table.Length / 2; ii++)
      {
        // 入力項目から、対象のオブジェクトを取得する
        object input_obj = GetTargetObject(table[ii, nFrom], input);
        // 出力KEYに該当するオブジェクトを取得する
        object output_obj = null;
        // A row is used only when the target path's first segment equals output's short type name,
        // so rows for other types are skipped. A failed conversion leaves the target property
        // untouched, and SetValue's return value is not used.
        if (output.GetType().Name == table[ii, nTo].Split('.')[0])
        {
          // The current target value is passed in, but AToB replaces it with a new object built
          // from the input, so existing target contents are not merged.
          output_obj = GetTargetObject(table[ii, nTo], output);
          // ターゲットのコピー
          if (true == this.AToB(input_obj, ref output_obj))
          {
            // 出力先のKEYに値を設定する
            SetValue(output, table[ii, nTo].Split('.'), output_obj);
          }
        }
      }
    }

    /// <summary>AからBへ出力を行う</summary>
    /// <param name="objA">入力オブジェクト</param>
    /// <param name="objB">出力オブジェクト</param>
    public bool AToB(object objA, ref object objB)
    {
      // 入力オブジェクトを確認する
      if (objA != null) 
      {
        // オブジェクトが配列型の場合は、要素数毎に実行する
        if (objA.GetType().IsArray == true)
        {
          // 配列用の情報
          ArrayList list = new ArrayList();

          // 配列情報を分割する
          object[] objs = SeparateObject(objA);
          // Each element is converted on its own, and a failed element is kept as a null entry so
          // positions match the source array.
          foreach (object obj in objs)
          {
            // インスタンス生成
            object add_obj = null;
            if (true == AToB(obj, ref add_obj))
            {
              list.Add(add_obj);
            }
            // 処理失敗
            else
            {
              list.Add(null);
            }
          }

          // 配列形式に戻す
          objB = ToArrayObject(list);
          // This fails when no element type could be found or handled, for example when all
          // elements are null or the element type is unsupported.
          if (objB == null) 
          {
            return false;
          }

          // 配列処理終了
          return true;
        }

        // The target is always a new instance of the mapped type, and whatever objB held before is
        // dropped.
        objB = this.InstanceObject(objA.GetType().FullName);
        if (objB == null) 
        {
          return false;
        }

        // 入力オブジェクト
        // 出力オブジェクト
        if (objA.GetType() == null ||
            objB.GetType() == null)
        {
          return false;
        }

        // オブジェクトの名称が正しいかを確認する
        if (objA.GetType().Name == objB.GetType().Name)
        {
          // オブジェクト名称が同一
          // システム系オブジェクトであるかを確認する
          // substring()はリスト情報より先にシステムドメインの
          // クラスを検出する必要がある。
          if (objA.GetType().FullName.Length > 7 && 
              objA.GetType().FullName.Substring(0, 7) == "System.")
          {
            // 変換するべき場所ではないので、入力オブジェクトをそのまま返す
            objB = objA;
            // System types such as strings are not converted: the source reference itself becomes
            // the result.
            return true;
          }

          // 入力先のオブジェクトのパラメータを確認
          PropertyInfo[] objAProperty = objA.GetType().GetProperties();

          // Each public property of the source is matched by name on the target and converted
          // recursively. Properties missing on the target are skipped, and a null source value
          // fails in AToB, so the target keeps its default. When the short class names differ,
          // this loop is skipped and the empty instance is still returned as a success.
          foreach (PropertyInfo a in objAProperty)
          {
            // 出力先のオブジェクトのパラメータから入力と同等の物を探す
            PropertyInfo b = objB.GetType().GetProperty(a.Name);
            if (b != null)
            {
              object ob = b.GetValue(objB, null);

              // 変換
              if (true == AToB(a.GetValue(objA, null), ref ob))
              {
                b.SetValue(objB, ob, null);
              }
            }
          }
        }

        // 処理終了
        return true;
      }
      else
      {
        // A null source counts as a failure, which callers use to leave the target unchanged.
        return false;
      }
    }
  }

}
