using System.Collections.Generic;
using TorraDor.GeometryAnalyzer.Models;

namespace TorraDor.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;

/// <summary>
/// Collects the cuts that a parsed element may have from its faces.
/// </summary>
public interface ICutsPrecollector
{
    List<CutInfo> CollectPossibleCuts(IParsedElement parsedElement, List<FaceInfo> allFacesCur);
}
