/*
 * Holds a single Node string for the report's application registration. Clone copies it, and
 * Equals matches it by value with nulls handled.
 */
namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.RptNotifyCompleteSetApplicationInfoNS
{
   /// <summary>
   /// アプリケーションの登録情報
   /// </summary>
   public class ApplicationRegistration
   {
      #region Member
      private string m_Node; 
      #endregion

      #region 生成
      /// <summary>
      /// 空情報で生成
      /// </summary>
      public ApplicationRegistration()
      {
      } 
      #endregion

      #region Function
      /// <summary>
      /// 自分のクローンを返す
      /// </summary>
      /// <returns></returns>
      public ApplicationRegistration Clone()
      {
         ApplicationRegistration r = new ApplicationRegistration();
         // Strings are immutable, so this reference copy gives an independent clone.
         r.Node = m_Node;
         return r;
      }

      /// <summary>
      /// objと保持情報が等しいか判定します
      /// </summary>
      /// <param name="obj">検証オブジェクト</param>
      /// <returns>同値である場合はtrue、同値でない場合はfalse</returns>
      public bool Equals(ApplicationRegistration obj)
      {
         if (null != obj)
         {
            // Null on both sides is equal, and null on one side only is not. Example: Node "n1"
            // against null returns false.
            if (null == m_Node && null != obj.Node || null != m_Node && null == obj.Node) { return false; }
            if (null != m_Node && null != obj.Node)
            {
               // Ordinal, case-sensitive string comparison.
               if (false == obj.Node.Equals(m_Node)) { return false; }
            }
            return true;
         }
         // A null argument compares unequal.
         return false;
      }
      #endregion

      #region Property
      /// <summary>
      /// Node
      /// </summary>
      public string Node
      {
         get { return m_Node; }
         set { m_Node = value; }
      }
      #endregion
   }
}
