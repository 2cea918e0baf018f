/*
 * Carries the results for one side in three settable lists: trim operations, blocked-area loops
 * made of Revit curves, and operations for those areas; each stays null until assigned.
 */
using GarsaZo.CncWood.Service.CncDataFormat;
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace GarsaZo.CncWood.BuisnessLogic.CncDataFormat.Implementations.WupMachine
{
    /// <summary>
    /// Высокоуровневые операции по одной грани (торец или кромка).
    /// </summary>
    internal class SideProcessingResult
    {
        public List<ComponentOperation> TrimOperations { get; set; }
        /// <summary>
        /// Each inner list holds the Revit curves of one loop.
        /// </summary>
        public List<List<Curve>> BlockedAreasLoops { get; set; }
        public List<ComponentOperation> BlockedAreaOperations { get; set; }
    }
}
