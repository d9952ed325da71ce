/*
 * Implements ICutsPrecollector without collecting anything: each call returns whatever list is
 * currently stored in Cuts.
 */
using System.Collections.Generic;
using TorraDor.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
using TorraDor.GeometryAnalyzer.Models;

namespace TorraDor.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts;

public class CutsPrecollectorEmpty : ICutsPrecollector
{
    public List<CutInfo> Cuts { get; set; } = new();

    /// <summary>
    /// Ignores both arguments and returns the Cuts instance itself, so caller changes to the result
    /// alter Cuts.
    /// </summary>
    public List<CutInfo> CollectPossibleCuts(IParsedElement parsedElement, List<FaceInfo> allFacesCur) => Cuts;

}
