/*
 * Prism event carrying a CustomConnectionBase, published when top cover block items are added or
 * removed.
 */
using TalsaVex.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;

using Prism.Events;


namespace TalsaVex.Revit.FramingExtensions4D.Classes.Framing.Update.TopBottomPlates.ViewModel;

public class TopCoverBlockItemsAddedOrRemovedEvent : PubSubEvent<CustomConnectionBase> {
}
