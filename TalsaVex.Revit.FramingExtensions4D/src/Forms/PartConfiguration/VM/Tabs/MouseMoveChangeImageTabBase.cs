/*
 * Keeps a pair of tab images, an outer "_3D" picture and an inner "_2D" picture, that follow what
 * the mouse is over in a tree view. MouseEnterCommand swaps in images named by the hovered
 * UiGroupCaption, and MouseLeaveCommand restores the defaults. Every path is built by
 * GetBaseImagePath, BaseImageName, an optional suffix and ".png". GetBaseImagePath reads
 * GLOBAL_STATE on every call, so the image folder follows the current host type and tool at the
 * moment of each hover, leave or reset. Subclasses must set both base fields before calling
 * SetDefaultImages.
 */
using System;
using System.Windows.Input;
using System.Xml.Serialization;
using TalsaVex.CommonControls.UI.TreeConfiguration.Classes;
using TalsaVex.Revit.FramingExtensions4D.Forms.PartConfiguration.View;
using TalsaVex.Wpf.Extensions.Base;

namespace TalsaVex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
    public class MouseMoveChangeImageTabBase : TreeViewTabProviderBase
    {
        /// <summary>
        /// Folder prefix for the tab images. It includes a trailing separator, because file names
        /// are appended to it directly.
        /// </summary>
        public string BaseImagePath = "";
        public string BaseImageName = "";
        private ICommand _mouseEnterCommand;

        /// <summary>
        /// XmlIgnore keeps the command out of XML serialization of the tab.
        /// </summary>
        [XmlIgnore]
        public ICommand MouseEnterCommand
        {
            get
            {
                if (_mouseEnterCommand == null)
                {
                    // The command is created lazily on first read. If the setter assigns a command
                    // first, that command is kept instead.
                    _mouseEnterCommand = new RelayCommandWithRS(param => MouseEnter(param));
                }
                return _mouseEnterCommand;
            }
            set
            {
                _mouseEnterCommand = value;
            }
        }

        private ICommand _mouseLeaveCommand;

        [XmlIgnore]
        public ICommand MouseLeaveCommand
        {
            get
            {
                if (_mouseLeaveCommand == null)
                {
                    _mouseLeaveCommand = new RelayCommandWithRS(param => MouseLeave(param));
                }
                return _mouseLeaveCommand;
            }
            set
            {
                _mouseLeaveCommand = value;
            }
        }

        /// <summary>
        /// Resets both images to the names that have no suffix. Passing "" sends each setter down
        /// its default branch.
        /// </summary>
        public void SetDefaultImages()
        {
            SetSecondaryImage("");
            SetPrimaryImage("");
        }

        private void SetSecondaryImage(string parameter)
        {
            if (!string.IsNullOrWhiteSpace(parameter))
            {
                // For example, BaseImageName "Sheathing_LayoutTree_Tab2" with suffix "A" gives
                // "…Sheathing_LayoutTree_Tab2_3D_A.png". Without a suffix it gives "…_3D.png".
                TabOutterImage = GetBaseImagePath() + BaseImageName + "_3D_" + parameter + ".png";
                return;
            }
            TabOutterImage = GetBaseImagePath() + BaseImageName + "_3D.png";
        }

        /// <summary>
        /// Swaps the standard images folder at the start of BaseImagePath for a variant folder.
        /// Off-wall hosts get FloorMetal or FloorWood, and the steel tool on a wall gets "ImagesM".
        /// A wood wall keeps the path as it is. For example,
        /// "…Resources\Images\Tabs\SheathingLayout\" on a non-wall host with no steel tool becomes
        /// "…Resources\ImagesFloorWood\Tabs\SheathingLayout\".
        /// </summary>
        private string GetBaseImagePath()
        {
            string toSteelCheck = "pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images";
            // Paths under NonSheathingParts have their own Images folder, so the text to replace
            // switches to that folder before the host and tool checks.
            if (BaseImagePath.Contains("NonSheathingParts"))
            {
                toSteelCheck = "pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\Images";
                if (GLOBAL_STATE.FRAME_HOST_TYPE != EFrameHostType.Wall)
                {
                    if (GLOBAL_STATE.IsSteelTool())
                        return BaseImagePath.Replace(toSteelCheck, "pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\ImagesFloorMetal");
                    return BaseImagePath.Replace(toSteelCheck, "pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\ImagesFloorWood");
                }
                if (GLOBAL_STATE.IsSteelTool())
                    return BaseImagePath.Replace(toSteelCheck, "pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\ImagesM");
                // If the path does not contain the text to replace, Replace leaves it unchanged.
                return BaseImagePath;
            }
            if (GLOBAL_STATE.FRAME_HOST_TYPE != EFrameHostType.Wall)
            {
                if (GLOBAL_STATE.IsSteelTool())
                    return BaseImagePath.Replace(toSteelCheck, "pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\ImagesFloorMetal");
                return BaseImagePath.Replace(toSteelCheck, "pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\ImagesFloorWood");
            }
            if (GLOBAL_STATE.IsSteelTool())
                return BaseImagePath.Replace(toSteelCheck, "pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\ImagesM");
            return BaseImagePath;
        }

        /// <summary>
        /// This works like SetSecondaryImage but sets the inner "_2D" image.
        /// </summary>
        private void SetPrimaryImage(string parameter)
        {
            if (!string.IsNullOrWhiteSpace(parameter))
            {
                //Load2dImage
                TabInnerImage = GetBaseImagePath() + BaseImageName + "_2D_" + parameter + ".png";
                return;
            }
            TabInnerImage = GetBaseImagePath() + BaseImageName + "_2D.png";
        }

        private void MouseEnter(object param)
        {
            try
            {
                // A parameter that is null or is not a UiGroupCaption leaves both images as they
                // are. Any exception raised while the paths are built is swallowed, so a hover
                // never fails.
                if (param != null)
                {
                    UiGroupCaption caption = param as UiGroupCaption;
                    if (caption != null)
                    {
                        if (!string.IsNullOrWhiteSpace(caption.DisplayImage))
                        {
                            SetPrimaryImage(caption.DisplayImage);
                        }
                        else
                        {
                            SetPrimaryImage("");
                        }
                        // A blank caption field sets that image back to its default, so a value
                        // left from an earlier hover does not stay.
                        if (!string.IsNullOrWhiteSpace(caption.DisplayImageSecondary))
                        {
                            SetSecondaryImage(caption.DisplayImageSecondary);
                        }
                        else
                        {
                            SetSecondaryImage("");
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The parameter is ignored, and both images go back to their defaults.
        /// </summary>
        private void MouseLeave(object param)
        {
            SetDefaultImages();
        }
    }
}
