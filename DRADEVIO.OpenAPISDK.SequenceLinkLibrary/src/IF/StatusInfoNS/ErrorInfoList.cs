/*
 * List wrapper for the Status/ErrorInfo level. The error entries live in a plain array, which Add
 * and RemoveAt replace with a new, resized array of cloned elements. The array is exposed for XML
 * as repeated StatusErrorInfo elements. Clone and Equals copy and compare that array element by
 * element, while the generic ErrorInfo list is a separate field reached only through its own
 * property.
 */
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.StatusInfoNS
{
  /// <summary>
  /// Status/ErrorInfo階層のリスト用構造体
  /// </summary>
  public class ErrorInfoList : CommonLibrary.IF.DataModelsBase
  {
    /// <summary>
    /// エラー情報の配列
    /// </summary>
    private StatusErrorInfo[] m_StatusErrorInfo;
	private List<ErrorInfo> m_ErrorInfo;
    /// <summary>
    /// コンストラクタ
    /// </summary>
    public ErrorInfoList()
    {
      // A new list has no array at all; Add treats null as empty, but readers of StatusErrorInfo
      // must expect null.
      m_StatusErrorInfo = null;
    }

    /// <summary>オブジェクトのディープコピーを生成する。</summary>
    /// <returns>ディープコピーされたオブジェクト</returns>
    public ErrorInfoList Clone()
    {
      ErrorInfoList clone = new ErrorInfoList();

      if (this.m_StatusErrorInfo != null)
      {
        clone.StatusErrorInfo = new StatusErrorInfo[this.m_StatusErrorInfo.Length];
        for (int ii = 0; ii < this.m_StatusErrorInfo.Length; ii++)
        {
          // Null slots stay null in the copy, which keeps the indexes aligned.
          if (this.m_StatusErrorInfo[ii] != null)
          {
            clone.StatusErrorInfo[ii] = this.m_StatusErrorInfo[ii].Clone();
          }
        }
      }
      return clone;
    }

    #region Operator
    /// <summary>指定したオブジェクトの内容と等しいかどうかを調べる</summary>
    /// <param name="obj">比較対象のオブジェクト</param>
    /// <returns>true:同値、false:異値</returns>
    public bool Equals(ErrorInfoList obj)
    {
      if (obj != null)
      {
        if (obj is DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.StatusInfoNS.ErrorInfoList)
        {
          if ((this.m_StatusErrorInfo == null && obj.StatusErrorInfo != null) ||
               (this.m_StatusErrorInfo != null && obj.StatusErrorInfo == null))
          {
            return false;
          }
          if (this.m_StatusErrorInfo != null && obj.StatusErrorInfo != null)
          {
            // Arrays of different length are unequal. With equal length, slots must match
            // pairwise, in order, both in null-ness and by StatusErrorInfo.Equals.
            if (this.m_StatusErrorInfo.Length != obj.StatusErrorInfo.Length)
            {
              return false;
            }
            for (int ii = 0; ii < this.m_StatusErrorInfo.Length; ii++)
            {
              if ((this.m_StatusErrorInfo[ii] == null && obj.StatusErrorInfo[ii] != null) ||
                   (this.m_StatusErrorInfo[ii] != null && obj.StatusErrorInfo[ii] == null))
              {
                return false;
              }
              if (this.m_StatusErrorInfo[ii] != null && obj.StatusErrorInfo[ii] != null)
              {
                if (!obj.StatusErrorInfo[ii].Equals(this.m_StatusErrorInfo[ii]))
                {
                  return false;
                }
              }
            }
          }
        }
        else
        {
          return false;
        }
        return true;
      }
      else
      {
        return false;
      }
    }
    #endregion

    /// <summary>エラー情報を追加する</summary>
    /// <param name="target">処理対象の値</param>
    /// <returns>追加したエラー情報のインデックス</returns>
    public int Add(StatusErrorInfo target)
    {
      if (this.m_StatusErrorInfo == null)
      {
        this.m_StatusErrorInfo = new StatusErrorInfo[0];
      }
      // Every call allocates an array one longer and clones all kept elements plus the new one, so
      // the caller's object is never stored itself. Example: with 2 entries, work has length 3,
      // target goes to index 2, and 2 is returned.
      StatusErrorInfo[] work = new StatusErrorInfo[this.m_StatusErrorInfo.Length + 1];
      for (int ii = 0; ii < this.m_StatusErrorInfo.Length; ii++)
      {
        if (this.m_StatusErrorInfo[ii] != null)
        {
          work[ii] = this.m_StatusErrorInfo[ii].Clone();
        }
      }
      // A null target throws NullReferenceException on Clone, leaving the list unchanged.
      work[this.m_StatusErrorInfo.Length] = target.Clone();

      this.m_StatusErrorInfo = work;
      return (this.m_StatusErrorInfo.Length-1);
    }

    /// <summary>指定したインデックスのエラー情報を削除する</summary>
    /// <param name="target">削除する要素のインデックス</param>
    public void RemoveAt(int target)
    {
      if (this.m_StatusErrorInfo == null)
      {
        return;
      }

      // An index outside 0..Length-1 is ignored without an error.
      if (target < 0 || target >= this.m_StatusErrorInfo.Length)
      {
        return;
      }

      // StatusErrorInfo要素数が１個以上の時
      int idx = 0;
      // Example: removing index 1 of 3 entries builds an array of 2, with old entries 0 and 2
      // cloned into slots 0 and 1. idx counts only the entries that are kept.
      StatusErrorInfo[] work = new StatusErrorInfo[this.m_StatusErrorInfo.Length - 1];
      for (int ii = 0; ii < this.m_StatusErrorInfo.Length; ii++)
      {
        if (target != ii)
        {
          // 指定インデックスと合致しないとき
          if (this.m_StatusErrorInfo[ii] != null && idx < work.Length)
          {
            work[idx] = this.m_StatusErrorInfo[ii].Clone();
          }

          idx++;
        }
      }
      this.m_StatusErrorInfo = work;
    }


    /// <summary>エラーリストの取得と設定</summary>
    [XmlElement("StatusErrorInfo")]
    public StatusErrorInfo[] StatusErrorInfo
    {
      get
      {
        return this.m_StatusErrorInfo;
      }
      set
      {
        this.m_StatusErrorInfo = value;
      }
    }

	public List<ErrorInfo> ErrorInfo {
		get { return m_ErrorInfo; }
		set { m_ErrorInfo = value; }
	}
  }

}
