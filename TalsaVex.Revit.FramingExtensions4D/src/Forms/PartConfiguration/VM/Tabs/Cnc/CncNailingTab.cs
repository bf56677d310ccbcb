/*
 * Defines the CNC sheathing nailing tab, whose constructor fills in its fixed tag, caption and
 * image settings and then calls SetDefaultImages.
 */
using TalsaVex.CommonControls.UI.TreeConfiguration.Classes;
using System.Text;
using TalsaVex.Revit.FramingExtensions4D.Classes.Utils;

namespace TalsaVex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    /// <summary>
    /// Раскладка обшивки с CNC
    /// </summary>
    public class CncNailingTab : MouseMoveChangeImageTabBase
    {
        public CncNailingTab()
        {
            TAG = "CncNailingTab";
            // DisplayName and GroupBoxDisplayName are read from the same localization key.
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionSheathingCncNailing", "");
            GroupBoxDisplayName = FramingLocalizationUtils.GetString("globalCaptionSheathingCncNailing", "");
            BaseImagePath = @"pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\CNC\";
            BaseImageName = "CNC_Nailing_Tab1";
            SetDefaultImages();
        }
    }
}
