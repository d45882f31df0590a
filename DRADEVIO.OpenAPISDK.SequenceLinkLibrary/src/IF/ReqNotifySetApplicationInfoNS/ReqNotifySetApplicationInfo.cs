/*
 * Data model for the device-to-device NotifySetApplicationInfo request in the SequenceLink layer.
 * It holds the function version, application registration, device, user and operation settings,
 * plus the signed form's file name, signature text and file stream. XML conversion goes through
 * the DataModelsBase helpers. Clone and Equals walk the same eight fields one by one: the five
 * nested models go through their own Clone and Equals, and the three remaining fields through
 * plain assignment and Equals. The stream carries XmlIgnore, so XmlSerializer leaves it out and it
 * only travels with the object in memory.
 */
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.Common.FunctionVersionNS;


namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ReqNotifySetApplicationInfoNS
{
  /// <summary>
  /// 機器間通信ReqNotifySetApplicationInfo専用の構造体
  /// </summary>
  public class ReqNotifySetApplicationInfo : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
  {
    /// <summary>
    /// 機能バージョン情報
    /// </summary>
    private FunctionVersion m_FunctionVersion;
    /// <summary>
    /// アプリケーションの登録情報
    /// </summary>
    private ApplicationRegistration m_ApplicationRegistration;
    /// <summary>
    /// 機器の情報
    /// </summary>
    private DeviceInformation m_DeviceInformation;
    /// <summary>
    /// ユーザの情報
    /// </summary>
    private User m_User;
    /// <summary>
    /// 機能に対応した指定値
    /// </summary>
    private SetOperationRequest m_SetOperationRequest;
    /// <summary>
    /// 署名付きフォームファイル名
    /// </summary>
    private string m_FileName;
    /// <summary>
    /// 署名付きフォーム署名
    /// </summary>
    private string m_theSignedForm;
    /// <summary>
    /// 署名付きフォームファイルストリーム
    /// </summary>
    private System.IO.Stream m_FileStream;

    /// <summary>
    /// コンストラクタ
    /// </summary>
    public ReqNotifySetApplicationInfo()
      : base()
    {
      // The three signed-form fields are not set here, but as reference fields they start out null
      // anyway, so a new instance has every field null.
      m_FunctionVersion = null;
      m_ApplicationRegistration = null;
      m_DeviceInformation = null;
      m_User = null;
      m_SetOperationRequest = null;
    }

    /// <summary>オブジェクトをXMLを表すString文字型にシリアル化する。</summary>
    /// <returns>シリアライズされたオブジェクト</returns>
    public string XmlSerialize()
    {
      // This delegates to the base serializer. FileStream carries XmlIgnore, which XmlSerializer
      // honors by leaving it out of the text.
      return base.XmlSerialize();
    }

    /// <summary>指定したStringのXMLからオブジェクトを生成する。</summary>
    /// <param name="s">入力となるXML表現</param>
    /// <returns>生成されたオブジェクト</returns>
    public ReqNotifySetApplicationInfo XmlDeserialize(string s)
    {
      // The base result is cast to this type, so an object of any other type ends in
      // InvalidCastException.
      return (ReqNotifySetApplicationInfo)base.XmlDeserialize(s);
    }

    /// <summary>オブジェクトのディープコピーを生成する。</summary>
    /// <returns>ディープコピーされたオブジェクト</returns>
    public ReqNotifySetApplicationInfo Clone()
    {
      // Nested models are copied through their own Clone methods and null members stay null, so
      // changes to the copy's nested objects do not reach the original.
      ReqNotifySetApplicationInfo clone = new ReqNotifySetApplicationInfo();

      if (this.m_FunctionVersion != null)
      {
        clone.FunctionVersion = this.m_FunctionVersion.Clone();
      }
      if (this.m_ApplicationRegistration != null)
      {
        clone.ApplicationRegistration = this.m_ApplicationRegistration.Clone();
      }
      if (this.m_DeviceInformation != null)
      {
        clone.DeviceInformation = this.m_DeviceInformation.Clone();
      }
      if (this.m_User != null)
      {
        clone.User = this.m_User.Clone();
      }
      if (this.m_SetOperationRequest != null)
      {
        clone.SetOperationRequest = this.m_SetOperationRequest.Clone();
      }
      // The two strings are assigned directly, which is enough because strings cannot be changed
      // in place.
      clone.FileName = this.m_FileName;
      clone.theSignedForm = this.m_theSignedForm;
      // The stream is not duplicated: the clone and the original refer to the same Stream object,
      // so reading from one moves the position the other sees.
      clone.FileStream = this.m_FileStream;

      return clone;
    }

    #region Operator
    /// <summary>指定したオブジェクトの内容と等しいかどうかを調べる</summary>
    /// <param name="obj">比較対象のオブジェクト</param>
    /// <returns>true:同値、false:異値</returns>
    public bool Equals(ReqNotifySetApplicationInfo obj)
    {
      // A null argument gives false. Otherwise the eight fields are checked in turn, and the first
      // difference returns false.
      if (obj != null)
      {
        if (obj is DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ReqNotifySetApplicationInfoNS.ReqNotifySetApplicationInfo)
        {
          // Every field uses the same two steps. A field that is null on one side only makes the
          // objects unequal, and when both sides are set the comparison goes to the field's own
          // Equals; both null counts as equal.
          if ((this.m_FunctionVersion == null && obj.FunctionVersion != null) ||
               (this.m_FunctionVersion != null && obj.FunctionVersion == null))
          {
            return false;
          }            
          if (this.m_FunctionVersion != null && obj.FunctionVersion != null)
          {
            // The call is made on the argument's value, as obj.FunctionVersion.Equals(this value),
            // so the result depends on which Equals overload that type offers.
            if (!obj.FunctionVersion.Equals(this.m_FunctionVersion))
            {
              return false;
            }
          }            
          if ((this.m_ApplicationRegistration == null && obj.ApplicationRegistration != null) ||
               (this.m_ApplicationRegistration != null && obj.ApplicationRegistration == null))
          {
            return false;
          }            
          if (this.m_ApplicationRegistration != null && obj.ApplicationRegistration != null)
          {
            if (!obj.ApplicationRegistration.Equals(this.m_ApplicationRegistration))
            {
              return false;
            }
          }            
          if ((this.m_DeviceInformation == null && obj.DeviceInformation != null) ||
               (this.m_DeviceInformation != null && obj.DeviceInformation == null))
          {
            return false;
          }            
          if (this.m_DeviceInformation != null && obj.DeviceInformation != null)
          {
            if (!obj.DeviceInformation.Equals(this.m_DeviceInformation))
            {
              return false;
            }
          }            
          if ((this.m_User == null && obj.User != null) ||
               (this.m_User != null && obj.User == null))
          {
            return false;
          }            
          if (this.m_User != null && obj.User != null)
          {
            if (!obj.User.Equals(this.m_User))
            {
              return false;
            }
          }            
          if ((this.m_SetOperationRequest == null && obj.SetOperationRequest != null) ||
               (this.m_SetOperationRequest != null && obj.SetOperationRequest == null))
          {
            return false;
          }            
          if (this.m_SetOperationRequest != null && obj.SetOperationRequest != null)
          {
            if (!obj.SetOperationRequest.Equals(this.m_SetOperationRequest))
            {
              return false;
            }
          }            
          if ((this.m_FileName == null && obj.FileName != null) ||
               (this.m_FileName != null && obj.FileName == null))
          {
            return false;
          }            
          if (this.m_FileName != null && obj.FileName != null)
          {
            // string.Equals(string) is ordinal and case-sensitive, so for example "form.pdf" and
            // "Form.pdf" differ.
            if (!obj.FileName.Equals(this.m_FileName))
            {
              return false;
            }
          }            
          if ((this.m_theSignedForm == null && obj.theSignedForm != null) ||
               (this.m_theSignedForm != null && obj.theSignedForm == null))
          {
            return false;
          }            
          if (this.m_theSignedForm != null && obj.theSignedForm != null)
          {
            if (!obj.theSignedForm.Equals(this.m_theSignedForm))
            {
              return false;
            }
          }            
          if ((this.m_FileStream == null && obj.FileStream != null) ||
               (this.m_FileStream != null && obj.FileStream == null))
          {
            return false;
          }            
          if (this.m_FileStream != null && obj.FileStream != null)
          {
            // Stream does not override Equals, so this is a reference check: two requests match
            // only if they hold the very same Stream object, not merely streams with the same
            // content.
            if (!obj.FileStream.Equals(this.m_FileStream))
            {
              return false;
            }
          }            
        }
        else
        {
          return false;
        }
        // This is reached only when all eight fields matched.
        return true;
      }
      else
      {
        return false;
      }
    }
    #endregion

    /// <summary>機能バージョン情報の取得と設定</summary>
    public FunctionVersion FunctionVersion
    {
      get
      {
        return this.m_FunctionVersion;
      }
      set
      {
        // Setters here and below store the reference without copying or checking, so null clears
        // the field and later changes to the passed object show through this request.
        this.m_FunctionVersion = value;
      }
    }

    /// <summary>アプリケーションの登録情報の取得と設定</summary>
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

    /// <summary>機器の情報の取得と設定</summary>
    public DeviceInformation DeviceInformation
    {
      get
      {
        return this.m_DeviceInformation;
      }
      set
      {
        this.m_DeviceInformation = value;
      }
    }

    /// <summary>ユーザの情報の取得と設定</summary>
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
    
    /// <summary>機能に対応した指定値の取得と設定</summary>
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

    /// <summary>署名付きフォームファイル名の取得と設定</summary>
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

    /// <summary>署名付きフォーム署名の取得と設定</summary>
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

    /// <summary>署名付きフォームファイルストリームの取得と設定</summary>
    [XmlIgnore]
    public System.IO.Stream FileStream
    {
      get
      {
        return this.m_FileStream;
      }
      set
      {
        this.m_FileStream = value;
      }
    }
  }
}
