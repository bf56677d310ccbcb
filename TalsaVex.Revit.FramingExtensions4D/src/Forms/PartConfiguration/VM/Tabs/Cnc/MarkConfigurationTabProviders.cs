/*
 * Defines two fixed CNC tabs, one for element identification and one for element marking. Each
 * sets its TAG, a localized caption with a default text and its own base image name in the shared
 * CNC image folder, then calls SetDefaultImages.
 */
using TalsaVex.CommonControls.UI.TreeConfiguration.Classes;
using System.Text;
using TalsaVex.Revit.FramingExtensions4D.Classes.Utils;
using SheathingConfigurationVM = TalsaVex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.SheathingConfigurationVM;

namespace TalsaVex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    /// <summary>
    /// Вкладка настроек работы с именем/id
    /// </summary>
    public class ElementIdNameConfigTab : MouseMoveChangeImageTabBase
    {
        public ElementIdNameConfigTab()
        {
            // No GroupBoxDisplayName is assigned here, unlike the nailing tabs that take group box
            // keys.
            TAG = "ElementIdNameConfigTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionElementIdentification", "Element Identification");
            BaseImagePath = @"pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\CNC\";
            BaseImageName = "CNC_Mark_Tab";
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }

    /// <summary>
    /// Вкладка настроек нанесения маркировки
    /// </summary>
    public class ElementNamingConfigTab : MouseMoveChangeImageTabBase
    {
        /// <summary>
        /// Tab for element marking, with an English fallback caption.
        /// </summary>
        public ElementNamingConfigTab()
        {
            TAG = "ElementNamingConfigTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionElementMarking", "Element Marking");
            BaseImagePath = @"pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\CNC\";
            // BaseImageName is the one image setting that differs from ElementIdNameConfigTab;
            // both tabs use the same BaseImagePath.
            BaseImageName = "CNC_Naming_Tab";
            SetDefaultImages();
        }
        public void RefreshTabImages(Classes.CNC.ExportConfig.AdvancedConfigVM settings)
        {
        }
    }
}
