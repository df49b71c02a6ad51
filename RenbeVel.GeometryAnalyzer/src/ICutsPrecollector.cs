/*
 * Declares a contract that turns a parsed element and a list of face data into a list of candidate
 * cut data.
 */
using RenbeVel.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
using RenbeVel.GeometryAnalyzer.Models;
using System.Collections.Generic;

namespace RenbeVel.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts
{
    public interface ICutsPrecollector
    {
        List<CutInfo> CollectPossibleCuts(IParsedElement parsedElement, List<FaceInfo> allFacesCur);
    }
}
