/*
 * Builds placeholder parameter entries for special choices (pick a predefined configuration,
 * create a new shared parameter, or a calculated read-only integer sort mark number), each tagged
 * with a fixed GUID string as its Uid. The Is… extension methods compare a uid to these constants
 * so callers can tell placeholders from real parameters.
 */
using PelveRex.BimCore.Enums;
using PelveRex.BimCore.Models.Parameters;
using PelveRex.ElementExtentions;
using Autodesk.Revit.DB;
using static PelveRex.Revit.Extentions.Utilities.TranslationUtilities;

namespace PelveRex.Revit.Extentions.Common.Controls.SortMarkClasses.HellperClasses;

public static class AdditionalCalculatedParamInfoUtils
{
    /// <summary>
    /// These fields are public static and not readonly, so reassigning one changes both what the
    /// constructors tag and what the checks match.
    /// </summary>
    public static string ByConfigParamGuid = "6D0E0173-3C21-4896-B996-9FB0F8EF743B";
    public static string CreateSharedParamGuid = "9F2B2CB6-2F4E-4915-B0DB-F47B31083911";
    public static string CalculatedSortMarkParamGuid = "954C61B0-1066-4FE2-89EE-4832D32C8857";


    public static ParamInfo ConstructByConfigurationParamInfo()
    {
        return new(ByConfigParamGuid, GetText("globalCaptionParameterByConfiguration", "<Select Predefined Configuration with Parameter>"));
    }
    public static ParamInfo ConstructCreateSharedParamParamInfo()
    {
        return new(CreateSharedParamGuid, GetText("globalCaptionCreateNewSharedParameterItem", "<Create New Shared Parameter>"));
    }

    /// <summary>
    /// Shares its Uid with ConstructCreateSharedParamParamInfo, so both pass
    /// IsCreateSharedParamGuid; StorageType.None marks it as holding no value.
    /// </summary>
    public static ParameterInfo ConstructCreateSharedParamParameterInfo()
    {
        return new(GetText("globalCaptionCreateNewSharedParameterItem", "<Create New Shared Parameter>"), StorageType.None)
        {
            Virtual = true,
            Uid = CreateSharedParamGuid
        };
    }

    public static ParamInfo ConstructSortMarkNumberParameterData()
    {
        return new()
        {
            Uid = CalculatedSortMarkParamGuid,
            Name = GetText("globalCaptionSortMarkNumber", "Sort Mark Number"),
            Source = ParameterSource.BuildInBuildInParameters,
            ParamStorageType = StorageType.Integer,
            IsReadOnly = true,
        };
    }


    public static bool IsByConfigParam(this string uid)
    {
        // String == is ordinal and case-sensitive, so a lowercase form of the GUID returns false,
        // and a null uid returns false.
        return uid == ByConfigParamGuid;
    }


    public static bool IsCreateSharedParamGuid(this string uid)
    {
        return uid == CreateSharedParamGuid;
    }


    public static bool IsCalculatedSortMarkParamGuid(this string uid)
    {
        return uid == CalculatedSortMarkParamGuid;
    }

}
