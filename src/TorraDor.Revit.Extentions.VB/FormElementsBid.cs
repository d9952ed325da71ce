/*
 * Declares three int-backed enumerations nested in an internal class, each with an explicit zero
 * member, so that default-initialised fields and casts from stored integers map to a named value.
 */
using System.Windows.Forms;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
namespace TorraDor.Revit.Extentions.VB
{
    internal class FormElementsBid
    {
        /// <summary>
        /// Members are numbered 0 to 26 without gaps, so casting any int in that range gives a
        /// named member; None is the value an unassigned field holds.
        /// </summary>
        internal enum ExitCodes : int
        {
            None = 0,
            AdjustView = 1,
            PickElement = 2,
            Configuration = 3,
            AnalyseAreas = 4,
            ChooseCategory = 5,
            Changed = 6,
            AnalyseQuantities = 7,
            ConfigureGrouping = 8,
            InsertComponents = 9,
            RoomNumbering = 10,
            SpaceNumbering = 11,
            SetAreaName = 12,
            SetAreaNumber = 13,
            BackToEnergy = 14,
            CalculateThermalLossParameters = 15,
            Loading = 16,
            ReplaceWindowWithWindow = 17,
            ReplaceCurtWallWithWindow = 18,
            ReplaceDoorWithDoor = 19,
            ModifyWindowAssembly = 20,
            ModifyDoorAssembly = 21,
            AddWindowToCurtainWall = 22,
            ResizeAssemblyByWindow = 23,
            ResizeWindowByAssembly = 24,
            DataInit = 25,
            ExplodeWall = 26
        }

        /// <summary>
        /// Private, so only code inside FormElementsBid can use these modes.
        /// </summary>
        private enum ModificationModes : int
        {
            None = 0,
            ChangeValues = 1,
            ChangeMaterial = 2,
            ChangeFamilyType = 3,
            ChangeEnergyGroup = 4
        }

        /// <summary>
        /// Although public, it is nested in an internal class, so it cannot be reached from outside
        /// the assembly.
        /// </summary>
        public enum WorkMode : int
        {
            Normal = 0,
            FromAnalyseEnergy = 1,
            ModifyEnergy = 2
        }
    }
}
