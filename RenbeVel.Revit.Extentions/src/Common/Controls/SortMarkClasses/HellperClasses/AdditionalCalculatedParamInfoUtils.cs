/*
 * Builds three placeholder ParamInfo entries, each keyed by a fixed GUID string: one for choosing
 * a predefined configuration, one for creating a new shared parameter, and one for a calculated
 * sort mark number. Display names come from GetText, with the given English text passed as the
 * default. The string extension methods recognize these GUIDs, so callers can tell these entries
 * apart from real parameters by Uid alone.
 */
using RenbeVel.BimCore.Enums;
using RenbeVel.BimCore.Models.Parameters;
using Autodesk.Revit.DB;

using static RenbeVel.Revit.Extentions.Utilities.TranslationUtilities;

namespace RenbeVel.Revit.Extentions.Common.Controls.SortMarkClasses.HellperClasses {

    public static class AdditionalCalculatedParamInfoUtils {

        public static string ByConfigParamGuid = "6D0E0173-3C21-4896-B996-9FB0F8EF743B";

        public static string CreateSharedParamGuid = "9F2B2CB6-2F4E-4915-B0DB-F47B31083911";

        public static string CalculatedSortMarkParamGuid = "954C61B0-1066-4FE2-89EE-4832D32C8857";

        public static ParamInfo ConstructByConfigurationParamInfo() {

            return new ParamInfo(
                ByConfigParamGuid,
                GetText(
                    tag: "globalCaptionParameterByConfiguration",
                    defaultMessage: "<Select Predefined Configuration with Parameter>"
                    )
                );

        }

        public static ParamInfo ConstructCreateSharedParamParamInfo() {

            return new ParamInfo(
                CreateSharedParamGuid,
                GetText(
                    tag: "globalCaptionCreateNewSharedParameterItem",
                    defaultMessage: "<Create New Shared Parameter>"
                    )
                );

        }

        public static ParamInfo ConstructSortMarkNumberParameterData() {

            // Unlike the other two entries, this one also sets source, storage and read-only
            // flags, describing a project-level integer value that cannot be edited.
            return new ParamInfo() {

                Uid = CalculatedSortMarkParamGuid,
                Name = GetText(
                    tag: "globalCaptionSortMarkNumber",
                    defaultMessage: "Sort Mark Number"
                    ),
                Source = ParameterSource.Project,
                ParamStorageType = StorageType.Integer,
                IsReadOnly = true

            };

        }

        /// <summary>
        /// String == is ordinal and case-sensitive, so a lowercase form of the GUID returns false.
        /// A null uid also returns false rather than throwing, because the extension call is
        /// static.
        /// </summary>
        public static bool IsByConfigParam(this string uid) {
            return uid == ByConfigParamGuid;
        }

        public static bool IsCreateSharedParamGuid(this string uid) {
            return uid == CreateSharedParamGuid;
        }

        public static bool IsCalculatedSortMarkParamGuid(this string uid) {
            return uid == CalculatedSortMarkParamGuid;
        }

    }

}
