/*
 * Builds device-report event arguments by converting the interface-side function version, whose
 * fields are all strings, into the common library's typed function version, then passing it with
 * the IP and MAC address to the base class. The class is abstract, so each concrete report type
 * derives from it and inherits this conversion. A parse failure surfaces as an exception from the
 * constructor, and no instance is created. ToFunctionVersion has to be static because it runs
 * inside the base constructor call, where instance members cannot be used.
 */
using CommonExt = DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using IfFVersion = DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.Facade
{
    /// <summary>
    /// Api情報付き機器メッセージイベントクラス
    /// </summary>
    public abstract class LinkDevReportEventArgs : CommonExt.DevReportEventArgs
    {
        /// <summary>
        /// LinkDevReportEventArgsクラスのコンストラクタ
        /// </summary>
        /// <param name="ipAddress">機器報告元のＩＰアドレス</param>
        /// <param name="macAddress">機器報告元のＭＡＣアドレス</param>
        /// <param name="functionVersion">機器報告元の機能バージョン</param>
        /// <exception cref="System.ArgumentNullException"><paramref name="functionVersion"/>が不正な場合に発生します。</exception>
        /// <exception cref="System.ArgumentException"><paramref name="functionVersion"/>が不正な場合に発生します。</exception>
        /// <exception cref="System.FormatException"><paramref name="functionVersion"/>が不正な場合に発生します。</exception>
        /// <exception cref="System.OverflowException"><paramref name="functionVersion"/>が不正な場合に発生します。</exception>
        public LinkDevReportEventArgs(
            string ipAddress,
            string macAddress,
            IfFVersion.FunctionVersion functionVersion)
            : base(ipAddress, macAddress, ToFunctionVersion(functionVersion))
        {
        }

        /// <summary>
        /// <paramref name="source"/>をFunctionVersion型にして返します
        /// </summary>
        /// <param name="source">機能バージョンの文字列（int文字列表現に変換可能）</param>
        /// <returns>バージョン情報</returns>
        /// <exception cref="System.ArgumentNullException"><paramref name="source"/>が不正な場合に発生します。</exception>
        /// <exception cref="System.ArgumentException"><paramref name="source"/>の値が不正な場合に発生します。</exception>
        /// <exception cref="System.FormatException"><paramref name="source"/>の値が不正な場合に発生します。</exception>
        /// <exception cref="System.OverflowException"><paramref name="source"/>の値が不正な場合に発生します。</exception>
        private static CommonExt.FunctionVersion ToFunctionVersion(IfFVersion.FunctionVersion source)
        {
            // A null source is rejected here, before any field is read; int.Parse throws the same
            // exception type when one of the parsed strings is null.
            if (source == null)
            {
                throw new System.ArgumentNullException("source");
            }

            CommonExt.FunctionVersion functionVersion
                = new CommonExt.FunctionVersion();
            // ApplicationType is parsed as an int and cast to the enum, and the cast accepts any
            // int, defined member or not, so "2" yields 2 and "999" yields 999. Text such as "a"
            // throws FormatException, and digits beyond the int range throw OverflowException;
            // Major and Minor behave the same way.
            functionVersion.ApplicationType
                = (CommonExt.ApplicationType)int.Parse(source.ApplicationType);
            functionVersion.Major = int.Parse(source.Major);
            functionVersion.Minor = int.Parse(source.Minor);
            functionVersion.Special = source.Special;
            return functionVersion;
        }
    }
}
