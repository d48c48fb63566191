/*
 * Declares enumerations for a form: how it closed, which kind of change it applies and the mode it
 * was opened in; the class holds no state or methods.
 */
namespace PelveRex.Revit.Extentions.VB
{
    internal class FormElementsBid
    {
        #region Общие положения

        /// <summary>
        /// Members take values from zero in declaration order, so None is 0; inserting a member
        /// shifts every later value.
        /// </summary>
        internal enum ExitCodes
        {
            None,
            AdjustView,
            PickElement,
            Configuration,
            AnalyseAreas,
            ChooseCategory,
            Changed,
            AnalyseQuantities,
            ConfigureGrouping,
            InsertComponents,
            RoomNumbering,
            SpaceNumbering,
            SetAreaName,
            SetAreaNumber,
            BackToEnergy,
            CalculateThermalLossParameters,
            Loading,
            ReplaceWindowWithWindow,
            ReplaceCurtWallWithWindow,
            ReplaceDoorWithDoor,
            ModifyWindowAssembly,
            ModifyDoorAssembly,
            AddWindowToCurtainWall,
            ResizeAssemblyByWindow,
            ResizeWindowByAssembly,
            DataInit,
            ExplodeWall
        }
        /// <summary>
        /// None is 0, the default an unset field of this type holds.
        /// </summary>
        private enum ModificationModes
        {
            None,
            ChangeValues,
            ChangeMaterial,
            ChangeFamilyType,
            ChangeEnergyGroup
        }

        /// <summary>
        /// Public, but reachable only where the enclosing internal class is.
        /// </summary>
        public enum WorkMode
        {
            Normal,
            FromAnalyseEnergy,
            ModifyEnergy
        }

        #endregion; Общие положения
    }
}
