using System.Collections.Generic;
using GarsaZo.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts;
using GarsaZo.GeometryAnalyzer.Models;

namespace GarsaZo.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;

public interface ICutsPrecollector
{
    List<CutInfo> CollectPossibleCuts(IParsedElement parsedElement, List<FaceInfo> allFacesCur);
}
