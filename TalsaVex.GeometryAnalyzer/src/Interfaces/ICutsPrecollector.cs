using System.Collections.Generic;
using TalsaVex.GeometryAnalyzer.Models;

namespace TalsaVex.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces {
    /// <summary>
    /// Collects the cuts that may apply to a parsed element, given the faces found on it.
    /// </summary>
    public interface ICutsPrecollector {
        List<CutInfo> CollectPossibleCuts(IParsedElement parsedElement, List<FaceInfo> allFacesCur);
    }
}
