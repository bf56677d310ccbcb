/*
 * Declares four CNC configuration tabs: membrane nailing, nailer position marking, pads and
 * rotated plates. Each parameterless constructor sets a TAG, a DisplayName from a localization key
 * with a default text, the shared CNC BaseImagePath and a tab-specific BaseImageName, then calls
 * SetDefaultImages. Because the constructors take no arguments, these types can serve as the type
 * argument of TreeConfigTabBuilder<T>, whose Build creates instances through
 * Activator.CreateInstance.
 */
using TalsaVex.CommonControls.UI.TreeConfiguration.Classes;
using System.Text;
using TalsaVex.Revit.FramingExtensions4D.Classes.Utils;

namespace TalsaVex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class MembraneNailingConfigTab : MouseMoveChangeImageTabBase
    {
        public MembraneNailingConfigTab()
        {
            TAG = "MembraneNailingConfigTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionMembraneNailing", "Membrane Nailing");
            BaseImagePath = @"pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\CNC\";
            BaseImageName = "MembraneNailing_Tab";
            SetDefaultImages();
        }
        public void RefreshTabImages(Classes.CNC.ExportConfig.AdvancedConfigVM settings)
        {
        }
    }

    /// <summary>
    /// Вкладка раскладки для нажелников на стойках.
    /// </summary>
    public class NailersMarkingConfigTabProvider : MouseMoveChangeImageTabBase
    {
        public NailersMarkingConfigTabProvider()
        {
            // TAG drops the Provider suffix that the class name carries, so code that matches on
            // TAG must use NailersMarkingConfigTab.
            TAG = "NailersMarkingConfigTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionNailersMarking", "Position Marking");
            BaseImagePath = @"pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\CNC\";
            BaseImageName = "NailersMarking_Tab";
            SetDefaultImages();
        }
        public void RefreshTabImages(Classes.CNC.ExportConfig.AdvancedConfigVM settings)
        {
        }
    }
 
    /// <summary>
    /// Вкладка раскладки пэдов
    /// </summary>
    public class PadsNailingConfigTab :MouseMoveChangeImageTabBase
    {
        public PadsNailingConfigTab()
        {
            TAG = "PadsNailingConfigTab";
            // As in RotatedPlatesNailingConfigTab, BaseImagePath is assigned before DisplayName;
            // both image fields are still in place before SetDefaultImages runs.
            BaseImagePath = @"pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\CNC\";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionPadsConfigTab", "Pads");
            BaseImageName = "PadsNailing_Tab";
            SetDefaultImages();
        }

        public void RefreshTabImages(Classes.CNC.ExportConfig.AdvancedConfigVM settings)
        {
        }
    }

    /// <summary>
    /// Вкладка настройки повернутых плит
    /// </summary>
    public class RotatedPlatesNailingConfigTab : MouseMoveChangeImageTabBase
    {
        public RotatedPlatesNailingConfigTab()
        {
            TAG = "RotatedPlatesNailingConfigTab";
            BaseImagePath = @"pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\CNC\";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionRotatedPlatesConfigTab", "Rotated Plates");
            BaseImageName = "RotatedPlatesNailing_Tab";
            // In every constructor of this file, SetDefaultImages comes last, after BaseImagePath
            // and BaseImageName hold their final values.
            SetDefaultImages();
        }

        public void RefreshTabImages(Classes.CNC.ExportConfig.AdvancedConfigVM settings)
        {
        }
    }
}
