/*
 * Copies data between the SDK's interface classes and the matching 4.6 message classes by
 * reflection. A type's counterpart is found by rewriting its full name, swapping the library
 * segment and the namespace segment by the name pairs built in the constructor. An instance of the
 * rewritten name is then created from the other library. CopyTo walks a two-column table of
 * property paths in the chosen direction. AToB does the copying recursively: it matches properties
 * by name, takes System values as they are and rebuilds arrays element by element.
 */
using System.Collections;
using System.Text;
using System.Net;
using System.Reflection;
using KeyPair = DRADEVIO.OpenAPISDK.SequenceLinkLibrary.MessageLink.V4_5.Convert.KeyPair;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.MessageLink.V4_6.Convert
{
  /// <summary>
  /// Copies values between the SDK's interface classes and their 4.6 message twins by class and
  /// property names, as the 4.5 and 4.7 CopyValue do for theirs.
  /// </summary>
  internal class CopyValue
  {
    private const string MESSAGE_HEADER = "MessageLink4_6Library";
    private const string SEQUENCE_HEADER = "SequenceLinkLibrary";
    private ArrayList m_NameSpaceKeyList = new ArrayList();

    public CopyValue()
    {
      // Request and response pairs are added for the three device requests and the one application
      // request; the report gets a single pair because it has no response.
      AddDevReqNameSpaceKey("GetApplicationInfo");
      AddDevReqNameSpaceKey("NotifyGetApplicationInfo");
      AddDevReqNameSpaceKey("NotifySetApplicationInfo");
      AddAppReqNameSpaceKey("SetApplicationInfo");
      AddDevRptNameSpaceKey("NotifyCompleteSetApplicationInfo");
    }

    private string ConvertFullName(string s)
    {
      // Segment 2 is the library name and segment 4 the namespace. Example:
      // DRADEVIO.OpenAPISDK.MessageLink4_6Library.IF.DevReqExtGetApplicationInfoNS.DevReqExtGetApplicationInfo
      // becomes
      // DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ReqGetApplicationInfoNS.DevReqExtGetApplicationInfo;
      // the class name itself is kept.
      string[] split_list = s.Split('.');
      if (split_list.Length > 3)
      {
        if (split_list[2].Equals(MESSAGE_HEADER))
        {
          split_list[2] = SEQUENCE_HEADER;
        }
        else if (split_list[2].Equals(SEQUENCE_HEADER))
        {
          split_list[2] = MESSAGE_HEADER;
        }
      }

      // The namespace is swapped only when at least six segments are present, and the first pair
      // that matches either side wins.
      if (5 < split_list.Length)
      {
        foreach (KeyPair pair in m_NameSpaceKeyList)
        {
          if (pair.Key1.Equals(split_list[4]))
          {
            split_list[4] = pair.Key2;
            break;
          }
          else if (pair.Key2.Equals(split_list[4]))
          {
            split_list[4] = pair.Key1;
            break;
          }
        }
      }

      StringBuilder ret_val = new StringBuilder();

      for (int i = 0; i < split_list.Length; ++i)
      {
        if (0 != i)
        {
          ret_val.Append(".");
        }
        ret_val.Append(split_list[i]);
      }

      return ret_val.ToString();
    }

    private void AddAppReqNameSpaceKey(string name)
    {
      m_NameSpaceKeyList.Add(new KeyPair("Req" + name + "NS", "AppReqExt" + name + "NS"));
      m_NameSpaceKeyList.Add(new KeyPair("Res" + name + "NS", "AppResExt" + name + "NS"));
    }

    private void AddDevReqNameSpaceKey(string name)
    {
      m_NameSpaceKeyList.Add(new KeyPair("Req" + name + "NS", "DevReqExt" + name + "NS"));
      m_NameSpaceKeyList.Add(new KeyPair("Res" + name + "NS", "DevResExt" + name + "NS"));
    }

    private void AddDevRptNameSpaceKey(string name)
    {
      m_NameSpaceKeyList.Add(new KeyPair("Rpt" + name + "NS", "DevRptExt" + name + "NS"));
    }

    /// <summary>
    /// Turns converted elements back into a typed array. The element type comes from the first
    /// non-null element, and every element is cast to it; only strings and the two StatusErrorInfo
    /// classes are known. An empty list, an all-null list or any other type gives null, which AToB
    /// reports as a failed copy.
    /// </summary>
    private object ToArrayObject(ArrayList ar)
    {
      if (ar == null)
      {
        return null;
      }

      if (0 < ar.Count)
      {
        object dataType = null;

        for (int ii = 0; ii < ar.Count; ii++)
        {
          if (ar[ii] != null)
          {
            dataType = ar[ii];
            break;
          }
        }

        if (dataType == null)
        {
          return null;
        }

        switch (dataType.GetType().FullName)
        {
          case "System.String":
            {
              string[] s = new string[ar.Count];
              for (int i = 0; i < ar.Count; ++i)
              {
                s[i] = (string)ar[i];
              }
              return s;
            }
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
          case "DRADEVIO.OpenAPISDK.MessageLink4_6Library.IF.StatusInfoNS.StatusErrorInfo":
            {
              DRADEVIO.OpenAPISDK.MessageLink4_6Library.IF.StatusInfoNS.StatusErrorInfo[] s
                = new DRADEVIO.OpenAPISDK.MessageLink4_6Library.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
              for (int i = 0; i < ar.Count; ++i)
              {
                s[i] = (DRADEVIO.OpenAPISDK.MessageLink4_6Library.IF.StatusInfoNS.StatusErrorInfo)ar[i];
              }
              return s;
            }
          default:
            break;
        }
      }

      return null;
    }

    private object GetTargetObject(string target, object obj)
    {
      // Segment 0 names the root's class and is not checked here; walking starts at segment 1.
      // Example: A.B.C returns obj.B.C, or null if B or C is missing or null; a one-segment path
      // returns obj itself.
      ArrayList list = new ArrayList();
      string[] str = target.Split('.');

      list.Add(obj);
      for (int count = 1; count < str.Length; count++)
      {
        PropertyInfo p = list[count - 1].GetType().GetProperty(str[count]);
        if (p == null)
        {
          return null;
        }
        object o = p.GetValue(list[count - 1], null);
        if (o == null)
        {
          return null;
        }
        list.Add(o);
      }
      return list[list.Count - 1];
    }

    private object InstanceObject(string typeName)
    {
      // Strings and credentials are created directly. Any other name is rewritten by
      // ConvertFullName and created by the other library's Instance, so a 4.6 message type yields
      // an SDK object and the reverse.
      if (typeName == "System.String")
      {
        return "";
      }
      else if (typeName == "System.Net.NetworkCredential")
      {
        return new NetworkCredential();
      }
      else
      {
        if (typeName.IndexOf("DRADEVIO.OpenAPISDK.MessageLink4_6Library") >= 0)
        {
          Instance sequenceI = new Instance();
          return sequenceI.Create(ConvertFullName(typeName));
        }
        else
        {
          DRADEVIO.OpenAPISDK.MessageLink4_6Library.Instance messageI
            = new DRADEVIO.OpenAPISDK.MessageLink4_6Library.Instance();
          return messageI.Create(ConvertFullName(typeName));
        }
      }
    }

    /// <summary>
    /// Arrays whose type name starts with System., such as System.String[], are cast straight to
    /// object[]; any other array is split by Instance.Separate.
    /// </summary>
    private object[] SeparateObject(object obj)
    {
      if (obj == null)
      {
        return null;
      }

      else if (obj.GetType().FullName.Length > 7 &&
                   obj.GetType().FullName.Substring(0, 7) == "System.")
      {
        return (object[])obj;
      }
      else
      {
        if (obj.GetType().FullName.IndexOf("DRADEVIO.OpenAPISDK.SequenceLinkLibrary") >= 0)
        {
          Instance sequenceI = new Instance();
          return sequenceI.Separate(obj);
        }
        else
        {
          Instance sequenceI = new Instance();
          return sequenceI.Separate(obj);
        }
      }
    }

    /// <summary>
    /// Walks the path from segment 1 as GetTargetObject does and assigns Value to the last
    /// property. It returns false only when a property name is not found, and a one-segment path
    /// sets nothing.
    /// </summary>
    private bool SetValue(object obj, string[] str, object Value)
    {
      ArrayList list = new ArrayList();

      list.Add(obj);
      PropertyInfo p = null;
      for (int count = 1; count < str.Length; count++)
      {
        p = list[count - 1].GetType().GetProperty(str[count]);
        if (p == null)
        {
          return false;
        }

        if ((count + 1) == str.Length)
        {
          p.SetValue(list[list.Count - 1], Value, null);
        }
        else
        {
          object o = p.GetValue(list[count - 1], null);
          list.Add(o);
        }
      }
      return true;
    }

    public void CopyTo(bool bTo, string[,] table, object input, object output)
    {
      if (input == null)
      {
        throw new System.ArgumentNullException("input");
      }
      if (output == null)
      {
        throw new System.ArgumentNullException("output");
      }

      // When bTo is true, values flow from column 1 to column 0; otherwise they flow from column 0
      // to column 1.
      int nFrom = 0;
      int nTo = 0;

      if (bTo == true)
      {
        nFrom = 1;
        nTo = 0;
      }
      else
      {
        nTo = 1;
        nFrom = 0;
      }

      // table.Length counts the cells of both columns, so half of it is the row count.
      for (int ii = 0; ii < table.Length / 2; ii++)
      {
        object input_obj = GetTargetObject(table[ii, nFrom], input);
        object output_obj = null;
        // Only rows whose target path starts with the output's class name are copied, so one table
        // can serve several classes; the source path's first segment is not checked.
        if (output.GetType().Name == table[ii, nTo].Split('.')[0])
        {
          output_obj = GetTargetObject(table[ii, nTo], output);
          // The value is written back only when AToB succeeds, so a null or empty source leaves
          // the target property unchanged.
          if (true == this.AToB(input_obj, ref output_obj))
          {
            SetValue(output, table[ii, nTo].Split('.'), output_obj);
          }
        }
      }
    }

    /// <summary>
    /// Fills objB with a counterpart of objA and returns true. It returns false when objA is null,
    /// when objB cannot be created, or when an array has no known element type. The value objB
    /// holds on entry is never read.
    /// </summary>
    public bool AToB(object objA, ref object objB)
    {
      if (objA != null) 
      {
        if (objA.GetType().IsArray == true)
        {
          ArrayList list = new ArrayList();

          object[] objs = SeparateObject(objA);
          // Elements that fail to copy are kept as null, so the array keeps its length and element
          // positions.
          foreach (object obj in objs)
          {
            object add_obj = null;
            if (true == AToB(obj, ref add_obj))
            {
              list.Add(add_obj);
            }
            else
            {
              list.Add(null);
            }
          }

          objB = ToArrayObject(list);
          if (objB == null) 
          {
            return false;
          }

          return true;
        }

        objB = this.InstanceObject(objA.GetType().FullName);
        if (objB == null) 
        {
          return false;
        }

        if (objA.GetType() == null ||
            objB.GetType() == null)
        {
          return false;
        }

        // When the class names match, System types are taken as they are; any other type has each
        // public property copied by name into the new instance, and properties with no match in
        // objB are skipped.
        if (objA.GetType().Name == objB.GetType().Name)
        {
          if (objA.GetType().FullName.Length > 7 && 
              objA.GetType().FullName.Substring(0, 7) == "System.")
          {
            objB = objA;
            return true;
          }

          PropertyInfo[] objAProperty = objA.GetType().GetProperties();

          foreach (PropertyInfo a in objAProperty)
          {
            PropertyInfo b = objB.GetType().GetProperty(a.Name);
            if (b != null)
            {
              object ob = b.GetValue(objB, null);

              // Recursion handles nested objects and arrays; a property whose copy fails keeps the
              // value the new instance was created with.
              if (true == AToB(a.GetValue(objA, null), ref ob))
              {
                b.SetValue(objB, ob, null);
              }
            }
          }
        }

        return true;
      }
      else
      {
        return false;
      }
    }
  }

}
