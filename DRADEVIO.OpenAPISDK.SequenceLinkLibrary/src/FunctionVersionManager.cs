using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.DeviceCommunicationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary
{
    /// <summary>
    /// Manages the function version used for the communication with the device.
    /// </summary>
    internal class FunctionVersionManager
    {
        /// <summary>
        /// This stays null when no setting is given, and Version then reports Undefine.
        /// </summary>
        private FunctionVersion m_FunctionVersion = null;

        /// <summary>
        /// The private parameterless constructor forces callers to supply a setting.
        /// </summary>
        private FunctionVersionManager()
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="functionVersionSetting">Function version setting.</param>
        /// <param name="receiveFunctionVersionType">Type of the function versions to be received.</param>
        /// <param name="receiveFunctionVersionList">List of the function versions to be received.</param>
        public FunctionVersionManager(FunctionVersionSetting functionVersionSetting,
                                      ReceiveFunctionVersionType receiveFunctionVersionType,
                                      ReceiveFunctionVersionList receiveFunctionVersionList)
        {
            // A null setting is accepted and leaves the version undefined.
            if (functionVersionSetting != null)
            {
                m_FunctionVersion = functionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Checks whether the function version is supported.
        /// </summary>
        /// <param name="version">Function version.</param>
        /// <returns>True if supported.</returns>
        public static bool IsSupportedFunctionVersion(FunctionVersion version)
        {
            if (version == null)
            {
                return false;
            }

            // A version counts as supported only if it maps to one of the Link enumeration values.
            if (ToEnumVersion(version) != EnumVersion.Undefine)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Checks whether the function version of the device description is supported.
        /// </summary>
        /// <param name="info">Function information of the device.</param>
        /// <returns>True if supported.</returns>
        public static bool IsSupportedFunctionVersion(SequenceCommonLibrary.IF.DeviceDescriptionNS.FunctionInfo info)
        {
            if (info == null)
            {
                return false;
            }

            // The numeric device fields are turned into strings so the same comparison applies.
            // For example, Type 13, Major 4 and Minor 7 give "13", "4" and "7", which map to
            // Link4_7.
            FunctionVersion version = new FunctionVersion();
            version.ApplicationType = info.Type.ToString();
            version.Major = info.FunctionVersion.Major.ToString();
            version.Minor = info.FunctionVersion.Minor.ToString();

            if (ToEnumVersion(version) != EnumVersion.Undefine)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Converts the function version to the enumeration value.
        /// </summary>
        /// <param name="version">Function version.</param>
        /// <returns>Enumeration value of the function version.</returns>
        public static EnumVersion ToEnumVersion(FunctionVersion version)
        {
            if (version == null)
            {
                return EnumVersion.Undefine;
            }

            // These are exact string comparisons, so "04" or "4 " does not match. Special is never
            // examined.
            if (version.ApplicationType == ApplicationTypeString.LINK && version.Major == "4" && version.Minor == "5")
            {
                return EnumVersion.Link4_5;
            }
            if (version.ApplicationType == ApplicationTypeString.LINK && version.Major == "4" && version.Minor == "6")
            {
                return EnumVersion.Link4_6;
            }
            if (version.ApplicationType == ApplicationTypeString.LINK && version.Major == "4" && version.Minor == "7")
            {
                return EnumVersion.Link4_7;
            }

            return EnumVersion.Undefine;
        }

        /// <summary>
        /// Converts the enumeration value to the function version.
        /// </summary>
        /// <param name="version">Enumeration value of the function version.</param>
        /// <returns>Function version, or null if undefined.</returns>
        public static FunctionVersion ToFunctionVersion(EnumVersion version)
        {
            // Each known case fills all four fields, including Special.
            FunctionVersion functionVersion = new FunctionVersion();

            switch (version)
            {
                case EnumVersion.Link4_5:
                    functionVersion.ApplicationType = ApplicationTypeString.LINK;
                    functionVersion.Major = "4";
                    functionVersion.Minor = "5";
                    functionVersion.Special = "";
                    break;
                case EnumVersion.Link4_6:
                    functionVersion.ApplicationType = ApplicationTypeString.LINK;
                    functionVersion.Major = "4";
                    functionVersion.Minor = "6";
                    functionVersion.Special = "";
                    break;
                case EnumVersion.Link4_7:
                    functionVersion.ApplicationType = ApplicationTypeString.LINK;
                    functionVersion.Major = "4";
                    functionVersion.Minor = "7";
                    functionVersion.Special = "";
                    break;
                // Undefine and any unlisted value give null, so callers must check the result.
                case EnumVersion.Undefine:
                default:
                    functionVersion = null;
                    break;
            }

            return functionVersion;
        }

        /// <summary>
        /// Enumeration value of the current function version.
        /// </summary>
        public EnumVersion Version
        {
            get
            {
                // This is recomputed from the stored setting on every read.
                return ToEnumVersion(m_FunctionVersion);
            }
        }

        /// <summary>
        /// Function versions.
        /// </summary>
        public enum EnumVersion : int
        {
            /// <summary>
            /// Undefine is 0, so it is the default value of this enumeration.
            /// </summary>
            Undefine = 0,
            Link4_5 = 1,
            Link4_6 = 2,
            Link4_7 = 3,
        }
    }
}
