namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.MessageLink.V4_5.Convert
{
    /// <summary>
    /// キー情報格納構造体
    /// </summary>
    internal struct KeyPair
    {
        /// <summary>
        /// These are public mutable fields on a struct. Copies are independent, so changing a copy
        /// does not change the original.
        /// </summary>
        public string Key1;
        public string Key2;

        /// <summary>
        /// 構造体の初期化    
        /// </summary>
        /// <param name="key1">キー1</param>
        /// <param name="key2">キー2</param>
        public KeyPair(string key1, string key2)
        {
            Key1 = key1;
            Key2 = key2;
        }
    }
}
