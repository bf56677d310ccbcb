/*
 * Picks a family symbol for a custom join item by passing either the connecting layer width or the
 * core layer width to the type definition's GetSymbol, and wraps the result as symbol and
 * dimension data. The connecting width is used only when the item is rotated 90 degrees,
 * positioned by automatic depth by joining, and that width is non-zero. In that case the type
 * definition is briefly marked as having externally defined depth.
 */
using TalsaVex.Revit.FramingExtensions4D.Classes.Framing.Symbols;
using TalsaVex.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;
using Autodesk.Revit.DB;
using static TalsaVex.Utilities.DoubleUtilities;

namespace TalsaVex.Revit.FramingExtensions4D.Classes.Framing.CustomJoins
{
    public class FamilySymbolAndDimensionDataProvider : IFamilySymbolAndDimensionDataProvider
    {
        /// <summary>
        /// Gets family symbol and dimension data.
        /// </summary>
        /// <param name="groupItem">custom join grouped item.</param>
        /// <param name="doc">Revit project document.</param>
        /// <param name="coreLayerWidth">Core layer width.</param>
        /// <param name="connectingLayerWidth">Connecting layer width.</param>
        /// <returns>Returns family symbol and dimension data.</returns>
        /// <seealso cref="FamilySymbolAndDimensionData"/>
        public FamilySymbolAndDimensionData GetCustomItemSymbol(CustomJoinItemWithType groupItem, Document doc, double coreLayerWidth, double connectingLayerWidth)
        {
            FamilySymbolAndDimensionData symbolAndDimensionData;

            // A connecting width equal to 0 under the tolerant comparison falls through to the
            // core width.
            if(groupItem.JoinItemDefinition.Rotate90
                && groupItem.JoinItemDefinition.RotatedPosition == JoinItemRotatedPositionType.AutomaticDepthByJoining
                && !IsDoublesEqual(connectingLayerWidth, 0))
            {
                // Keeps the caller's flag so the shared type definition is unchanged after the
                // lookup.
                var isDepthDefinedByExternalSources = groupItem.TypeDefinition.IsDepthDefinedByExternalSources;
                groupItem.TypeDefinition.IsDepthDefinedByExternalSources = true;
                symbolAndDimensionData = new FamilySymbolAndDimensionData(groupItem.TypeDefinition.GetSymbol(doc, connectingLayerWidth));
                // Restores the saved flag, so the forced value applies only to the GetSymbol call
                // above.
                groupItem.TypeDefinition.IsDepthDefinedByExternalSources = isDepthDefinedByExternalSources;
            }
            else
            {
                // Covers unrotated items, other rotated positions and a zero connecting width.
                symbolAndDimensionData = new FamilySymbolAndDimensionData(groupItem.TypeDefinition.GetSymbol(doc, coreLayerWidth));
            }
            return symbolAndDimensionData;
        }
    }
}
