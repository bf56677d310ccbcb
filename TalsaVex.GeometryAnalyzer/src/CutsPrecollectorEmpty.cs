/*
 * Implements ICutsPrecollector by ignoring the element and faces and returning a settable list,
 * which is empty unless assigned.
 */
using System.Collections.Generic;
using TalsaVex.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
using TalsaVex.GeometryAnalyzer.Models;

namespace TalsaVex.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts {
    public class CutsPrecollectorEmpty : ICutsPrecollector {
        public List<CutInfo> Cuts { get; set; } = new List<CutInfo>();
        /// <summary>
        /// Returns the Cuts instance itself, so changes a caller makes to the result also change
        /// Cuts.
        /// </summary>
        public List<CutInfo> CollectPossibleCuts(IParsedElement parsedElement, List<FaceInfo> allFacesCur) => Cuts;
    }
}
