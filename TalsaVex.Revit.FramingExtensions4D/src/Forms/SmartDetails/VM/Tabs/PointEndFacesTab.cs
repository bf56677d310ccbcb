/*
 * Sets up a tab whose constructor hands the add and remove actions and their can-add and
 * can-remove checks to MouseMoveChangeImageTabBase, then sets TAG and TabInnerImage from this
 * tab's own class name and image file.
 */
using System;
using System.Runtime.InteropServices;

using TalsaVex.CommonControls.UI.TreeConfiguration.Classes;
using TalsaVex.Wpf.Extensions.EventsHandlers.WeakAction;

namespace TalsaVex.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
    public class PointEndFacesTab : MouseMoveChangeImageTabBase
    {
        [DllImport("gdi32.dll")]
        public static extern bool DeleteObject(IntPtr hObject);

        public PointEndFacesTab(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction, WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction, WeakFunc<bool> canAddTab, WeakFunc<bool> canRemoveTab) : base(addTabAction, removeTabAction, canAddTab, canRemoveTab)
        {
            TAG = nameof(PointEndFacesTab);

            // TabInnerImage is a pack URI into this assembly's Tabs image resources, finished with
            // the localized name that the provider returns for the base file name.
            TabInnerImage= "pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\\Forms\\SmartDetails\\Resources\\Images\\Tabs\\"+ Classes.Utils.LocalizedFileNameProvider.GetLocalizedFileName("PointEndFacesTree_Tab1_2D_X.png");
        }
    }
}
