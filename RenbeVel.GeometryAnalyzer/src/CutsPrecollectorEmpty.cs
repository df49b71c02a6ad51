/*
 * Implements ICutsPrecollector without inspecting geometry: CollectPossibleCuts ignores both
 * arguments and hands back whatever Cuts holds.
 */
using RenbeVel.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
using RenbeVel.GeometryAnalyzer.Models;
using System.Collections.Generic;


namespace RenbeVel.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts
{
    public class CutsPrecollectorEmpty : ICutsPrecollector
    {
        /// <summary>
        /// Starts empty, so calls return an empty list unless Cuts is assigned or filled first.
        /// </summary>
        public List<CutInfo> Cuts { get; set; } = [];

        public List<CutInfo> CollectPossibleCuts(IParsedElement parsedElement , List<FaceInfo> allFacesCur)
        {
            // Returns the list itself, so callers changing the result also change Cuts.
            return Cuts;
        }
    }
}
