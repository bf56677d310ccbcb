/*
 * Has the same shape as PointEndFacesTab: the constructor forwards the weak add and remove actions
 * and checks to the base, then sets TAG to the class name and TabInnerImage to a resource pack
 * URI.
 */
using System;
using System.Runtime.InteropServices;

using TalsaVex.CommonControls.UI.TreeConfiguration.Classes;
using TalsaVex.Wpf.Extensions.EventsHandlers.WeakAction;

namespace TalsaVex.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
    public class PointSideFacesTab : MouseMoveChangeImageTabBase
    {
        [DllImport("gdi32.dll")]
        public static extern bool DeleteObject(IntPtr hObject);

        public PointSideFacesTab(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction, WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction, WeakFunc<bool> canAddTab, WeakFunc<bool> canRemoveTab) : base(addTabAction, removeTabAction, canAddTab, canRemoveTab)
        {
            TAG = nameof(PointSideFacesTab);

            // Only the base image file name differs from PointEndFacesTab; the localized name that
            // the provider returns for it completes the URI.
            TabInnerImage = "pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\\Forms\\SmartDetails\\Resources\\Images\\Tabs\\" + Classes.Utils.LocalizedFileNameProvider.GetLocalizedFileName("PointSideFacesTree_Tab1_2D_X.png");
        }
    }
}
