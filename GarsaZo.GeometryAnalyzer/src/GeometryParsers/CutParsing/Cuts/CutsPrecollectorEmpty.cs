/*
 * Implements a cut precollector that ignores the element and faces it receives and returns its
 * stored Cuts list.
 */
using System.Collections.Generic;
using GarsaZo.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
using GarsaZo.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts;
using GarsaZo.GeometryAnalyzer.Models;

namespace GarsaZo.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts;

public class CutsPrecollectorEmpty : ICutsPrecollector
{
    public List<CutInfo> Cuts { get; set; } = [];

    public List<CutInfo> CollectPossibleCuts(IParsedElement parsedElement,
        List<FaceInfo> allFacesCur)
    {
        // Returns that same list instance, not a copy, so changes made by callers also change
        // Cuts; an unset list is empty.
        return Cuts;
    }
}
