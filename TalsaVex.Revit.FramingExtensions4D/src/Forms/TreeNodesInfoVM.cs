/*
 * Builds the captions, tree icons, preview-image names and visibility flags for the nodes of a
 * framing-configuration tree, then applies them to live tab objects. TreeNodesInfoVM holds one
 * TreeNodeInfoVM per node, and its static factories build on each other: GetVerticalSidingInfo and
 * GetBattenInfo start from GetSidingInfo, which starts from GetLogInfo, which starts from the wall
 * constructor. The instance constructor takes over the floor or roof factory's result through
 * SetTo. SetTo on a tab collection matches tabs by TAG and copies name, icon and visibility, and
 * SetTabNames renames the rule parameters inside those tabs. GetPreviewImage turns a tab tag and
 * stud type into a preview resource name, using Ct and Ft to choose a prefix.
 */
using TalsaVex.Revit.FramingExtensions4D.Classes.DataClasses;
using TalsaVex.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Noggings;
using TalsaVex.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel;
using TalsaVex.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using TalsaVex.Revit.FramingExtensions4D.Classes.Mark;
using TalsaVex.Revit.FramingExtensions4D.Classes.Utils;
using Ac.wpfProduct;
using Autodesk.Revit.DB.Structure;
using System;
using System.Linq;
using System.Text;
using static TalsaVex.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config;
using TalsaVex.Wpf.Extensions.ObservableCollections;
using TalsaVex.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Openings;
using TalsaVex.Revit.FramingExtensions4D.Forms.RP;
using TalsaVex.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Flooring;

namespace TalsaVex.Revit.FramingExtensions4D.Forms
{
    /// <summary>
    /// All TreeViewNodes Info
    /// </summary>
    public class TreeNodesInfoVM
    {
        //*********************************************
        //*********Property************
        /// <summary>
        /// Frame Type 
        /// </summary>
        FrameHostType _ft = FrameHostType.FloorFrame;
        /// <summary>
        /// Host kind the node set was built for, defaulting to FloorFrame. GetPreviewImage reads it
        /// together with Ct to decide on the Floor prefix. The setter only stores the value, so
        /// assigning it later does not rebuild any icon, caption or preview already set on the
        /// nodes.
        /// </summary>
        public FrameHostType Ft
        {
            get { return _ft; }
            set
            {
                _ft = value;
            }
        }
        /// <summary>
        /// Construction type, Wood until a factory overrides it. Each factory writes its own value
        /// after building on another one (Siding over WoodLog, then VerticalSiding or Batting over
        /// Siding), so the last assignment in the chain decides which prefix GetPreviewImage uses.
        /// </summary>
        ConfigurationType ct = ConfigurationType.Wood;
        /// <summary>
        /// Construction Type (wood, log...)
        /// </summary>
        public ConfigurationType Ct
        {
            get { return ct; }
            set
            {
                ct = value;
            }
        }
        #region tabs
        /// <summary>
        /// Common Settings Tree node
        /// </summary>
        TreeNodeInfoVM _commonSettings = new TreeNodeInfoVM(
            FramingLocalizationUtils.GetString("globalCaptionCommonSettings", ""), 
            @"pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Common_Settings.png",
            "CommonSettings", "WallFrame");
        /// <summary>
        /// The setter lets SetTo(TreeNodesInfoVM) replace this node wholesale. Every node property
        /// below works the same way, reading and writing its backing field with no other side
        /// effect.
        /// </summary>
        public TreeNodeInfoVM CommonSettings
        {
            get { return _commonSettings; }
            set { _commonSettings = value; }
        }

        //=============
        //FrameLayers
        //=============
        /// <summary>
        /// when LayerType = Wood Frame
        /// </summary>
        TreeNodeInfoVM _wallFraming = new TreeNodeInfoVM(
            "Wall Framing",
            @"pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Common_Settings.png",
            "WallFraming", "OpeningFrame");
        /// <summary>
        /// The literal caption given to this node by its field initialiser is always replaced in
        /// the parameterless constructor, which builds the caption from the current host string, or
        /// uses the roof caption when the global state is a roof.
        /// </summary>
        public TreeNodeInfoVM WallFraming
        {
            get { return _wallFraming; }
            set { _wallFraming = value; }
        }
        /// <summary>
        /// when LayerType = Wood Window Framing
        /// </summary>
        TreeNodeInfoVM _windowFraming = new TreeNodeInfoVM(
            FramingLocalizationUtils.GetString("globalCaptionWindowFraming", ""),
            @"pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Window_Framing.png",
            "WindowFraming", 
            @"pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Window_Framing.png");
        /// <summary>
        /// Its stored preview name is what GetPreviewImage returns for a window or opening tag
        /// whose stud type has no case of its own. Floor, roof and log factories keep this node
        /// visible.
        /// </summary>
        public TreeNodeInfoVM WindowFraming
        {
            get { return _windowFraming; }
            set { _windowFraming = value; }
        }
        /// <summary>
        /// when LayerType = Wood Door Framing
        /// </summary>
        TreeNodeInfoVM _doorFraming = new TreeNodeInfoVM(
            FramingLocalizationUtils.GetString("globalCaptionDoorFraming", ""),
            @"pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Door_Framing.png",
            "DoorFraming", 
            "DoorFraming");
        /// <summary>
        /// Its stored preview name is the result GetPreviewImage gives a door tag with an unmatched
        /// stud type. The floor and roof factories and the non-wall siding branch hide this node.
        /// </summary>
        public TreeNodeInfoVM DoorFraming
        {
            get { return _doorFraming; }
            set { _doorFraming = value; }
        }

        /// <summary>
        /// when LayerType = Wood Door Or Window Framing
        /// </summary>
        TreeNodeInfoVM _openingFraming = new TreeNodeInfoVM(
            FramingLocalizationUtils.GetString("globalCaptionOpeningFraming", ""),
            @"pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Opening_Framing.png",
            "OpeningFraming", "OpeningFrame");
        /// <summary>
        /// GetPreviewImage returns this node's preview name when its own switch throws. The log and
        /// siding factories set this preview to LogOpeningFrame.
        /// </summary>
        public TreeNodeInfoVM OpeningFraming
        {
            get { return _openingFraming; }
            set { _openingFraming = value; }
        }        

        /// <summary>
        /// when LayerType = Wood LConnection
        /// </summary>
        TreeNodeInfoVM _lConnection = new TreeNodeInfoVM(
            "L Connection",
            @"pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\L_Connections.png",
            "LConnection", "OpeningFrame");
        /// <summary>
        /// The L, T, V and F connection captions set by the field initialisers are overwritten in
        /// the parameterless constructor with localised captions. For the F node the constructor
        /// uses a different localisation key than the initialiser.
        /// </summary>
        public TreeNodeInfoVM LConnection
        {
            get { return _lConnection; }
            set { _lConnection = value; }
        }

        /// <summary>
        /// when LayerType = Wood TConnection
        /// </summary>
        TreeNodeInfoVM _tConnection = new TreeNodeInfoVM(
            "T Connection",
            @"pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\T_Connections.png",
            "TConnection", "OpeningFrame");
        /// <summary>
        /// Hidden in the floor and roof trees, shown in log trees. GetNailerInfo ends with it
        /// shown.
        /// </summary>
        public TreeNodeInfoVM TConnection
        {
            get { return _tConnection; }
            set { _tConnection = value; }
        }

        /// <summary>
        /// when LayerType = Wood FreeEnd Connection
        /// </summary>
        TreeNodeInfoVM _fConnection = new TreeNodeInfoVM(
            FramingLocalizationUtils.GetString("globalCaptionFreeEndConnection", ""),
            @"pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Free_End_Connection.png",
            "FConnection", "OpeningFrame");
        /// <summary>
        /// The free-end connection stays visible in every non-wall siding and batten tree. It is
        /// also visible in log trees.
        /// </summary>
        public TreeNodeInfoVM FConnection
        {
            get { return _fConnection; }
            set { _fConnection = value; }
        }

        /// <summary>
        /// when LayerType = Wood V Connections
        /// </summary>
        TreeNodeInfoVM _vConnection = new TreeNodeInfoVM(
            FramingLocalizationUtils.GetString("globalCaptionVConnectionTree", ""),
            @"pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\V_Connections.png",
            "VConnection", "OpeningFrame");
        /// <summary>
        /// Hidden for floor, roof and non-wall siding trees. For walls it keeps the visible flag
        /// that GetLogInfo gives it.
        /// </summary>
        public TreeNodeInfoVM VConnection
        {
            get { return _vConnection; }
            set { _vConnection = value; }
        }

        /// <summary>
        /// when LayerType = Wood Ridge Stud
        /// </summary>
        TreeNodeInfoVM _ridge = new TreeNodeInfoVM(
            FramingLocalizationUtils.GetString("globalCaptionRidgeStud", ""),
            @"pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Ridge.png",
            "Ridge", "OpeningFrame");
        /// <summary>
        /// Ridge is shown in wood floor and roof trees and hidden in log trees. Trees built through
        /// GetSidingInfo take its visibility from IsRidgeVisible.
        /// </summary>
        public TreeNodeInfoVM Ridge
        {
            get { return _ridge; }
            set { _ridge = value; }
        }
        /// <summary>
        /// when LayerType = Wood Nogging
        /// </summary>
        TreeNodeInfoVM _nogging = new TreeNodeInfoVM(
            FramingLocalizationUtils.GetString("globalCaptionNogging1", ""),
            @"pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Noging.png",
            "Nogging", "Nogging");
        /// <summary>
        /// The node that the constructor's steel branch restyles. Depending on the construction
        /// type, later factories rewrite its caption as Wood Log, horizontal siding, transverse
        /// flooring, Batten or horizontal nailer.
        /// </summary>
        public TreeNodeInfoVM Nogging
        {
            get { return _nogging; }
            set { _nogging = value; }
        }
        /// <summary>
        /// when LayerType = Wood Nogging 2
        /// </summary>
        TreeNodeInfoVM _nogging2 = new TreeNodeInfoVM(
            FramingLocalizationUtils.GetString("globalCaptionNogging2", ""),
            @"pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Noging.png",
            "Nogging", "Bridging");
        /// <summary>
        /// SetTo on a tab collection feeds both the Nogging2 and the Bridging2 tabs from this node.
        /// The constructor sets its preview to Bridging for every material, not only for steel.
        /// </summary>
        public TreeNodeInfoVM Nogging2
        {
            get { return _nogging2; }
            set { _nogging2 = value; }
        }
        /// <summary>
        /// when LayerType = Wood VerticalNogging
        /// </summary>
        TreeNodeInfoVM _verticalNogging = new TreeNodeInfoVM(
            FramingLocalizationUtils.GetString("globalCaptionVerticalNoggingTree", ""), 
            @"pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\SecondaryNoging.png",
            "Nogging", "SecondaryNoggingNotAlternating");
        /// <summary>
        /// Depending on which factory touches it last, it is captioned vertical siding,
        /// longitudinal flooring or with the vertical nogging tree caption.
        /// </summary>
        public TreeNodeInfoVM VerticalNogging
        {
            get { return _verticalNogging; }
            set { _verticalNogging = value; }
        }

        /// <summary>
        /// when LayerType = Wood CutOpenings
        /// </summary>
        TreeNodeInfoVM _cutOpenings = new TreeNodeInfoVM(
            FramingLocalizationUtils.GetString("tabHorizontalServiceHoles", ""),
            @"pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\CutOpenings.png",
            "Nogging", "HorizontalServiceHoles");
        /// <summary>
        /// Hidden in log and nailer trees. Every tree built through GetSidingInfo shows it.
        /// </summary>
        public TreeNodeInfoVM CutOpenings
        {
            get { return _cutOpenings; }
            set { _cutOpenings = value; }
        }
        /// <summary>
        /// when LayerType = Wood HorAdditionalElements
        /// </summary>
        TreeNodeInfoVM _horAdditionalElements = new TreeNodeInfoVM(
            FramingLocalizationUtils.GetString("treeHorizontalAdditionalElements", ""),
            @"pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\AddHor.png",
            "Nogging", "AddHorElement");
        /// <summary>
        /// Visible in log, nailer, siding and batten trees. Floor and roof factories change only
        /// its icon.
        /// </summary>
        public TreeNodeInfoVM HorAdditionalElements
        {
            get { return _horAdditionalElements; }
            set { _horAdditionalElements = value; }
        }
        /// <summary>
        /// when LayerType = Wood VerHolesElements
        /// </summary>
        TreeNodeInfoVM _vertHolesElements = new TreeNodeInfoVM(
            FramingLocalizationUtils.GetString("tabVerticalServiceHoles", ""),
            @"pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\VerticalHoles.png",
            "Nogging", "AddVerHoles");
        /// <summary>
        /// SetTo on a tab collection looks this node up under the tag VerHoleElements, which is
        /// spelt differently from the property name. Every log, nailer and siding-derived tree
        /// hides it.
        /// </summary>
        public TreeNodeInfoVM VertHolesElements
        {
            get { return _vertHolesElements; }
            set { _vertHolesElements = value; }
        }

        /// <summary>
        /// when LayerType = Wood DetailsOnStud
        /// </summary>
        TreeNodeInfoVM _detailsOnStud = new TreeNodeInfoVM(
            FramingLocalizationUtils.GetString("tabDetailsOnStud", ""),
            @"pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\VerticalHoles.png",
            "Nogging", "AddDetailsonHorizontal");
        /// <summary>
        /// Floor and roof factories point both this node and DetailsOnHorElements at the same
        /// DetailsOnHorizontal.png icon. They also give both nodes floor-specific captions.
        /// </summary>
        public TreeNodeInfoVM DetailsOnStud
        {
            get { return _detailsOnStud; }
            set { _detailsOnStud = value; }
        }

        /// <summary>
        /// when LayerType = Wood DetailsOnHorElements
        /// </summary>
        TreeNodeInfoVM _detailsOnHorElements = new TreeNodeInfoVM(
            FramingLocalizationUtils.GetString("tabDetailsOnHorizontal", ""),
            @"pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\DetailsOnHorizontal.png",
            "Nogging", "AddDetailsonHorizontal");
        /// <summary>
        /// SetTabNames skips tabs tagged DetailsOnHorElements entirely, so the parameters inside
        /// this tab keep their own names. Log, nailer and siding trees hide it.
        /// </summary>
        public TreeNodeInfoVM DetailsOnHorElements
        {
            get { return _detailsOnHorElements; }
            set { _detailsOnHorElements = value; }
        }

        /// <summary>
        /// when LayerType = Wood VerticalAdditionalElements
        /// </summary>
        TreeNodeInfoVM _verAdditionalElements = new TreeNodeInfoVM(
            FramingLocalizationUtils.GetString("globalCaptionAdditionalStud", ""),
            @"pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\AddVer.png",
            "Nogging", "AddVerElement");
        /// <summary>
        /// Visible in log, nailer, siding and batten trees. Its caption is reset to the localised
        /// additional-stud text in the floor and roof factories.
        /// </summary>
        public TreeNodeInfoVM VerAdditionalElements
        {
            get { return _verAdditionalElements; }
            set { _verAdditionalElements = value; }
        }
        /// <summary>
        /// when LayerType = Wood Bracing
        /// </summary>
        TreeNodeInfoVM _brace = new TreeNodeInfoVM(
            FramingLocalizationUtils.GetString("globalCaptionBracing", ""),
            @"pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Bracing.png",
            "Brace", "Bracing");
        /// <summary>
        /// Brace is hidden in log and nailer trees. Trees built through GetSidingInfo decide its
        /// visibility through IsBraceVisible.
        /// </summary>
        public TreeNodeInfoVM Brace
        {
            get { return _brace; }
            set { _brace = value; }
        }
        #endregion
        /// <summary>
        /// On Creation
        /// </summary>
        /// <param name="ft"></param>
        /// <param name="mt">Material Type</param>
        public TreeNodesInfoVM(FrameHostType ft, StructuralMaterialType mt = StructuralMaterialType.Wood) : this()
        {
            // Runs the parameterless constructor first, so the localised captions already exist.
            // For a non-wall host it builds the roof factory result (RoofFrame) or the floor one
            // (any other value) and copies its Ct, Ft and every node into this instance. Because
            // of that copy, Ft afterwards reads RoofFrame or FloorFrame whatever was passed, and
            // Ct reads Wood. Walls keep the nodes created by the field initialisers.
            Ft = ft;
            if(ft != FrameHostType.WallFrame)
            {
                if (ft == FrameHostType.RoofFrame) GetRoofInfo().SetTo(this);
                else GetFloorInfo().SetTo(this);
            }
            // Steel swaps both nogging icons for Bridging.png and sets the first nogging's tag and
            // preview. When a floor or roof copy took place above, these writes go to the nodes
            // that the copy installed.
            if (mt == StructuralMaterialType.Steel)
            {
                _nogging.ResourceImage = @"pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Bridging.png";
                _nogging.TAG = "Nogging";
                _nogging.PreviewResourceImage = "Bridging";
                _nogging2.ResourceImage = @"pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Bridging.png";
                _nogging2.TAG = "Nogging";
            }
            // Runs for every material, including floor and roof, so Nogging2 always ends with the
            // preview name Bridging. This replaces the Floor- or Roof-prefixed name that the
            // factory had produced.
            _nogging2.PreviewResourceImage = "Bridging";
            // Runs after the steel branch, so for floor and roof hosts the nogging icons come from
            // the host's own folder, even for steel.
            if (ft != FrameHostType.WallFrame)
            {
                // An enum's ToString yields the member name. For example, FloorFrame makes the
                // paths end in Tree\FloorFrame\Noging.png and
                // Tree\FloorFrame\ContinuousNoging.png.
                string catName = ft.ToString();
                _nogging.ResourceImage = @"pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\" + catName + @"\Noging.png";
                _nogging2.ResourceImage = @"pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\" + catName + @"\ContinuousNoging.png";
            }
        }
        /// <summary>
        /// Gives every instance localised captions for the wall node and the four connection nodes.
        /// It reads GLOBAL_STATE rather than Ft, which still holds its FloorFrame default at this
        /// point, so the wall caption follows whatever host the global state reports when the
        /// object is created.
        /// </summary>
        public TreeNodesInfoVM()
        {
            // The caption is the global host string, then a space, then the localised Framing
            // caption. The roof test below replaces this result completely instead of adjusting
            // it.
            _wallFraming.DisplayName = GLOBAL_STATE.GetFrameHostString() + " " + FramingLocalizationUtils.GetString("globalCaptionFraming", "");
            if (GLOBAL_STATE.IsRoof())
                _wallFraming.DisplayName = FramingLocalizationUtils.GetString("globalCaptionStudTopBottomPlateTreeNodeTextRoof", "");
            // Replaces the literal L and T captions from the field initialisers. The V and F
            // captions are set again here as well.
            LConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionLConnection", "");
            TConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionTConnection", "");
            VConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionVConnectionTree", "");
            FConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionFConnection", "");
        }

        //============================================
        //=========================Init Floor
        public static TreeNodesInfoVM GetFloorInfo()
        {
            // Uses the parameterless constructor on purpose: the FrameHostType constructor calls
            // back into this factory for non-wall hosts, so using it here would recurse without
            // end. The fresh instance starts with wall icons and captions and is then rewritten
            // with FloorFrame-folder icons, floor captions, floor visibility and Floor-prefixed
            // preview names.
            TreeNodesInfoVM treeInfoVM = new TreeNodesInfoVM();
            treeInfoVM.Ft = FrameHostType.FloorFrame;
            treeInfoVM.Ct = ConfigurationType.Wood;


            // Each path is a WPF pack URI into the assembly's Tree\FloorFrame image folder. It
            // mirrors the wall icon of the same name used by the field initialisers.
            treeInfoVM.CommonSettings.ResourceImage =
                @"pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\Common_Settings.png";
            treeInfoVM.WallFraming.ResourceImage =
                @"pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\Wall_Framing.png";
            treeInfoVM.WindowFraming.ResourceImage =
                @"pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\Window_Framing.png";
            treeInfoVM.DoorFraming.ResourceImage =
                @"pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\Door_Framing.png";
            treeInfoVM.OpeningFraming.ResourceImage =
                @"pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\Opening_Framing.png";

            treeInfoVM.LConnection.ResourceImage =
                @"pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\L_Connections.png";
            treeInfoVM.TConnection.ResourceImage =
                @"pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\T_Connections.png";
            treeInfoVM.FConnection.ResourceImage =
                @"pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\Free_End_Connection.png";
            treeInfoVM.VConnection.ResourceImage =
                @"pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\V_Connections.png";
            treeInfoVM.Ridge.ResourceImage =
                @"pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\Ridge.png";
            // Nogging2 and VerticalNogging both use ContinuousNoging.png in the floor tree. The
            // constructor later sets both nogging icons again from the host folder.
            treeInfoVM.Nogging.ResourceImage =
                @"pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\Noging.png";
            treeInfoVM.Nogging2.ResourceImage =
                @"pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\ContinuousNoging.png";
            treeInfoVM.VerticalNogging.ResourceImage =
                @"pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\ContinuousNoging.png";
            treeInfoVM.Brace.ResourceImage =
                @"pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\Bracing.png";





            //HorAdditional
            treeInfoVM.HorAdditionalElements.ResourceImage =
                @"pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\AddHor.png";
            //VerAdditional
            treeInfoVM.VerAdditionalElements.ResourceImage =
                @"pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\AddVer.png";
            //CutOpenings
            treeInfoVM.CutOpenings.ResourceImage =
                @"pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\CutOpenings.png";
            //VerHoles
            treeInfoVM.DetailsOnHorElements.ResourceImage =
                @"pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\DetailsOnHorizontal.png";
            // DetailsOnStud reuses the DetailsOnHorizontal icon rather than having one of its own.
            treeInfoVM.DetailsOnStud.ResourceImage =
                @"pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\DetailsOnHorizontal.png";
            treeInfoVM.VertHolesElements.ResourceImage =
                @"pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\VerticalHoles.png";






            // Common settings get a fixed preview name instead of a prefixed one, so the prefixing
            // pass below leaves it out.
            treeInfoVM.CommonSettings.PreviewResourceImage = @"FloorWallFrame";
            // Switches the stud-detail, hole and cut-opening captions to their floor-specific
            // localisation keys. The additional-stud caption is reset to its general key.
            treeInfoVM.VerAdditionalElements.DisplayName = FramingLocalizationUtils.GetString("globalCaptionAdditionalStud", "");
            treeInfoVM.DetailsOnStud.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnStudFloor", "");
            treeInfoVM.DetailsOnHorElements.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnHorizontalFloor", "");
            treeInfoVM.CutOpenings.DisplayName = FramingLocalizationUtils.GetString("tabHorizontalServiceHolesFloor", "");
            treeInfoVM.VertHolesElements.DisplayName = FramingLocalizationUtils.GetString("tabVerticalServiceHolesFloor", "");

            // In the floor tree the window and ridge nodes are shown and the door, L, T and V
            // connection nodes are hidden. Nodes not named here keep the visibility TreeNodeInfoVM
            // gives them when created.
            treeInfoVM.WindowFraming.IsVisible = true;
            treeInfoVM.DoorFraming.IsVisible = false;
            treeInfoVM.Ridge.IsVisible = true;
            treeInfoVM.LConnection.IsVisible = false;
            treeInfoVM.TConnection.IsVisible = false;
            treeInfoVM.VConnection.IsVisible = false;
            // Ridge is relabelled with the floor ridge-stud caption.
            treeInfoVM.Ridge.DisplayName = FramingLocalizationUtils.GetString("globalCaptionRidgeStudFloor", "");

            // Prefixes each node's existing preview name. For example, a preview of OpeningFrame
            // becomes FloorOpeningFrame. The factory always works on a fresh instance, so the
            // prefix is added once per call and never stacks.
            string fName = @"Floor";
            treeInfoVM.WallFraming.PreviewResourceImage = fName + treeInfoVM.WallFraming.PreviewResourceImage;
            treeInfoVM.WindowFraming.PreviewResourceImage = fName + treeInfoVM.WindowFraming.PreviewResourceImage;
            treeInfoVM.DoorFraming.PreviewResourceImage = fName + treeInfoVM.DoorFraming.PreviewResourceImage;
            treeInfoVM.OpeningFraming.PreviewResourceImage = fName + treeInfoVM.OpeningFraming.PreviewResourceImage;
            treeInfoVM.LConnection.PreviewResourceImage = fName + treeInfoVM.LConnection.PreviewResourceImage;
            treeInfoVM.TConnection.PreviewResourceImage = fName + treeInfoVM.TConnection.PreviewResourceImage;
            treeInfoVM.FConnection.PreviewResourceImage = fName + treeInfoVM.FConnection.PreviewResourceImage;
            treeInfoVM.VConnection.PreviewResourceImage = fName + treeInfoVM.VConnection.PreviewResourceImage;
            treeInfoVM.Ridge.PreviewResourceImage = fName + treeInfoVM.Ridge.PreviewResourceImage;
            treeInfoVM.Nogging.PreviewResourceImage = fName + treeInfoVM.Nogging.PreviewResourceImage;
            treeInfoVM.Nogging2.PreviewResourceImage = fName + treeInfoVM.Nogging2.PreviewResourceImage;
            treeInfoVM.VerticalNogging.PreviewResourceImage = fName + treeInfoVM.VerticalNogging.PreviewResourceImage;
            treeInfoVM.Brace.PreviewResourceImage = treeInfoVM.Brace.PreviewResourceImage;




                return treeInfoVM;
        }

        //============================================
        //=========================Init Roof
        public static TreeNodesInfoVM GetRoofInfo()
        {
            // Same steps, in the same order, as GetFloorInfo, but using RoofFrame folders, the
            // RoofWallFrame common preview and a Roof prefix. The recursion note for GetFloorInfo
            // applies here too, and the captions reuse the floor localisation keys.
            TreeNodesInfoVM treeInfoVM = new TreeNodesInfoVM();
            treeInfoVM.Ft = FrameHostType.RoofFrame;
            treeInfoVM.Ct = ConfigurationType.Wood;


            treeInfoVM.CommonSettings.ResourceImage =
                @"pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\Common_Settings.png";
            treeInfoVM.WallFraming.ResourceImage =
                @"pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\Wall_Framing.png";
            treeInfoVM.WindowFraming.ResourceImage =
                @"pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\Window_Framing.png";
            treeInfoVM.DoorFraming.ResourceImage =
                @"pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\Door_Framing.png";
            treeInfoVM.OpeningFraming.ResourceImage =
                @"pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\Opening_Framing.png";

            //Connections
            treeInfoVM.LConnection.ResourceImage =
                @"pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\L_Connections.png";
            treeInfoVM.TConnection.ResourceImage =
                @"pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\T_Connections.png";
            treeInfoVM.FConnection.ResourceImage =
                @"pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\Free_End_Connection.png";
            treeInfoVM.VConnection.ResourceImage =
                @"pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\V_Connections.png";
            treeInfoVM.Ridge.ResourceImage =
                @"pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\Ridge.png";
            treeInfoVM.Nogging.ResourceImage =
                @"pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\Noging.png";
            treeInfoVM.Nogging2.ResourceImage =
                @"pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\ContinuousNoging.png";
            treeInfoVM.VerticalNogging.ResourceImage =
                @"pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\ContinuousNoging.png";
            treeInfoVM.Brace.ResourceImage =
                @"pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\Bracing.png";


            //HorAdditional
            treeInfoVM.HorAdditionalElements.ResourceImage =
                @"pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\AddHor.png";
            //VerAdditional
            treeInfoVM.VerAdditionalElements.ResourceImage =
                @"pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\AddVer.png";
            //CutOpenings
            treeInfoVM.CutOpenings.ResourceImage =
                @"pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\CutOpenings.png";
            //VerHoles
            treeInfoVM.DetailsOnHorElements.ResourceImage =
                @"pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\DetailsOnHorizontal.png";
            treeInfoVM.DetailsOnStud.ResourceImage =
                @"pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\DetailsOnHorizontal.png";
            treeInfoVM.VertHolesElements.ResourceImage =
                @"pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\VerticalHoles.png";




            // Fixed common-settings preview name. The prefixing pass below leaves it out.
            treeInfoVM.CommonSettings.PreviewResourceImage = @"RoofWallFrame";
            treeInfoVM.VerAdditionalElements.DisplayName = FramingLocalizationUtils.GetString("globalCaptionAdditionalStud", "");
            treeInfoVM.DetailsOnStud.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnStudFloor", "");
            treeInfoVM.DetailsOnHorElements.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnHorizontalFloor", "");
            treeInfoVM.CutOpenings.DisplayName = FramingLocalizationUtils.GetString("tabHorizontalServiceHolesFloor", "");
            treeInfoVM.VertHolesElements.DisplayName = FramingLocalizationUtils.GetString("tabVerticalServiceHolesFloor", "");

            // Roof visibility matches the floor tree: window and ridge are shown; door, L, T and V
            // connections are hidden.
            treeInfoVM.WindowFraming.IsVisible = true;
            treeInfoVM.DoorFraming.IsVisible = false;
            treeInfoVM.Ridge.IsVisible = true;
            treeInfoVM.LConnection.IsVisible = false;
            treeInfoVM.TConnection.IsVisible = false;
            treeInfoVM.VConnection.IsVisible = false;
            treeInfoVM.Ridge.DisplayName = FramingLocalizationUtils.GetString("globalCaptionRidgeStudFloor", "");

            // For example, a wall preview name of OpeningFrame becomes RoofOpeningFrame.
            string fName = @"Roof";
            treeInfoVM.WallFraming.PreviewResourceImage = fName + treeInfoVM.WallFraming.PreviewResourceImage;
            treeInfoVM.WindowFraming.PreviewResourceImage = fName + treeInfoVM.WindowFraming.PreviewResourceImage;
            treeInfoVM.DoorFraming.PreviewResourceImage = fName + treeInfoVM.DoorFraming.PreviewResourceImage;
            treeInfoVM.OpeningFraming.PreviewResourceImage = fName + treeInfoVM.OpeningFraming.PreviewResourceImage;
            treeInfoVM.LConnection.PreviewResourceImage = fName + treeInfoVM.LConnection.PreviewResourceImage;
            treeInfoVM.TConnection.PreviewResourceImage = fName + treeInfoVM.TConnection.PreviewResourceImage;
            treeInfoVM.FConnection.PreviewResourceImage = fName + treeInfoVM.FConnection.PreviewResourceImage;
            treeInfoVM.VConnection.PreviewResourceImage = fName + treeInfoVM.VConnection.PreviewResourceImage;
            treeInfoVM.Ridge.PreviewResourceImage = fName + treeInfoVM.Ridge.PreviewResourceImage;
            treeInfoVM.Nogging.PreviewResourceImage = fName + treeInfoVM.Nogging.PreviewResourceImage;
            treeInfoVM.Nogging2.PreviewResourceImage = fName + treeInfoVM.Nogging2.PreviewResourceImage;
            treeInfoVM.VerticalNogging.PreviewResourceImage = fName + treeInfoVM.VerticalNogging.PreviewResourceImage;
            treeInfoVM.Brace.PreviewResourceImage = treeInfoVM.Brace.PreviewResourceImage;

            return treeInfoVM;
        }

        //===========================================
        //========================Init Log
        public static TreeNodesInfoVM GetLogInfo(FrameHostType ft)
        {
            // Starts from the wall constructor, so no floor or roof copy happens and the nodes
            // keep their wall captions. Ct becomes WoodLog and the icons move to the Log folder.
            // Callers that need host-specific art, such as GetSidingInfo, add it on top of this
            // result.
            TreeNodesInfoVM treeInfoVM = new TreeNodesInfoVM(FrameHostType.WallFrame);
            treeInfoVM.Ct = ConfigurationType.WoodLog;
            treeInfoVM.CommonSettings.ResourceImage =
                @"pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Log\Common_Settings.png";
            // The common-settings preview is given a fixed log name rather than a prefixed one.
            treeInfoVM.CommonSettings.PreviewResourceImage = @"LogWallFrame";
            treeInfoVM.WallFraming.ResourceImage =
                @"pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Log\Wall_Framing.png";

            treeInfoVM.WindowFraming.ResourceImage =
                @"pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Log\Window_Framing.png";
            // The window, door, opening and nogging previews all start as LogOpeningFrame. The
            // door preview is changed again further down to LogWallFraming_Bottom_Plate_Cut.
            treeInfoVM.WindowFraming.PreviewResourceImage = "LogOpeningFrame" ;

            treeInfoVM.DoorFraming.ResourceImage =
                @"pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Log\Door_Framing.png";
            treeInfoVM.DoorFraming.PreviewResourceImage = "LogOpeningFrame";

            treeInfoVM.OpeningFraming.ResourceImage =
                @"pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Log\Opening_Framing.png";
            treeInfoVM.OpeningFraming.PreviewResourceImage = @"LogOpeningFrame";

            //Connections
            treeInfoVM.LConnection.ResourceImage =
                @"pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Log\L_Connections.png";
            treeInfoVM.TConnection.ResourceImage =
                @"pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Log\T_Connections.png";
            treeInfoVM.FConnection.ResourceImage =
                @"pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Log\Free_End_Connection.png";
            treeInfoVM.VConnection.ResourceImage =
                @"pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Log\V_Connections.png";
            treeInfoVM.Ridge.ResourceImage =
                @"pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Log\Ridge.png";
            // Each of the three nogging nodes gets the shared LogOpeningFrame preview next to its
            // Log-folder icon.
            treeInfoVM.Nogging.PreviewResourceImage = "LogOpeningFrame";
            treeInfoVM.Nogging.ResourceImage =
                @"pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Log\Noging.png";
            treeInfoVM.Nogging2.PreviewResourceImage = "LogOpeningFrame";
            treeInfoVM.Nogging2.ResourceImage =
                @"pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Log\Noging.png";
            treeInfoVM.VerticalNogging.PreviewResourceImage = "LogOpeningFrame";
            treeInfoVM.VerticalNogging.ResourceImage =
                @"pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Log\SecondaryNoging.png";
            // A literal caption rather than a localised one. The siding and batten factories
            // replace it.
            treeInfoVM.Nogging.DisplayName = "Wood Log";
            treeInfoVM.Brace.ResourceImage =
                @"pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Log\Bracing.png";


            // Log visibility: all four connections and the additional horizontal and vertical
            // elements are shown; brace, ridge, cut openings, both details nodes and vertical
            // holes are hidden.
            treeInfoVM.Brace.IsVisible = false;
            treeInfoVM.Ridge.IsVisible = false;
            treeInfoVM.LConnection.IsVisible = true;
            treeInfoVM.TConnection.IsVisible = true;
            treeInfoVM.VConnection.IsVisible = true;
            treeInfoVM.FConnection.IsVisible = true;
            treeInfoVM.CutOpenings.IsVisible = false;
            treeInfoVM.HorAdditionalElements.IsVisible = true;
            treeInfoVM.DetailsOnStud.IsVisible = false;
            treeInfoVM.VerAdditionalElements.IsVisible = true;
            treeInfoVM.VertHolesElements.IsVisible = false;
            treeInfoVM.DetailsOnHorElements.IsVisible = false;
            // The connection previews all share LogOpeningFrame, while the door moves to the cut
            // bottom-plate preview.
            treeInfoVM.DoorFraming.PreviewResourceImage = "LogWallFraming_Bottom_Plate_Cut";
            treeInfoVM.LConnection.PreviewResourceImage = "LogOpeningFrame";
            treeInfoVM.TConnection.PreviewResourceImage = "LogOpeningFrame";
            treeInfoVM.FConnection.PreviewResourceImage = "LogOpeningFrame";
            treeInfoVM.VConnection.PreviewResourceImage = "LogOpeningFrame";
            // Replaces the Log-folder Nogging2 icon assigned above with the generic
            // Tree\Noging.png. Later factories start from this value.
            treeInfoVM.Nogging2.ResourceImage =
                @"pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Noging.png";

            return treeInfoVM;
        }

        //===========================================
        //========================Init Nailer
        public static TreeNodesInfoVM GetNailerInfo(FrameHostType ft, ConfigurationType cf)
        {
            // Also starts from the wall constructor, but stores the caller's configuration type
            // instead of a fixed one. GetPreviewImage's prefix for the result therefore depends on
            // cf, and is empty unless cf is one of the types its switch names. Icons come from the
            // Nail folder.
            TreeNodesInfoVM treeInfoVM = new TreeNodesInfoVM(FrameHostType.WallFrame);
            treeInfoVM.Ct = cf;
            treeInfoVM.CommonSettings.ResourceImage =
                @"pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Nail\Common_Settings.png";
            // The common-settings preview gets a fixed nailer name.
            treeInfoVM.CommonSettings.PreviewResourceImage = @"NailerWallFrame";
            treeInfoVM.WallFraming.ResourceImage =
                @"pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Nail\Wall_Framing.png";

            treeInfoVM.WindowFraming.ResourceImage =
                @"pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Nail\Window_Framing.png";
            treeInfoVM.DoorFraming.ResourceImage =
                @"pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Nail\Door_Framing.png";
            treeInfoVM.OpeningFraming.ResourceImage =
                @"pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Nail\Opening_Framing.png";

            //Connections
            treeInfoVM.LConnection.ResourceImage =
                @"pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Nail\L_Connections.png";
            treeInfoVM.TConnection.ResourceImage =
                @"pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Nail\T_Connections.png";
            treeInfoVM.FConnection.ResourceImage =
                @"pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Nail\Free_End_Connection.png";
            treeInfoVM.VConnection.ResourceImage =
                @"pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Nail\V_Connections.png";
            treeInfoVM.Ridge.ResourceImage =
                @"pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Nail\Ridge.png";
            treeInfoVM.Nogging.ResourceImage =
                @"pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Nail\Noging.png";
            treeInfoVM.Nogging2.ResourceImage =
                @"pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Nail\Noging.png";
            treeInfoVM.VerticalNogging.ResourceImage =
                @"pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Nail\SecondaryNoging.png";
            treeInfoVM.Brace.ResourceImage =
                @"pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Nail\Bracing.png";


            // Horizontal nogging is shown unless a concrete tool is active without OPEN_ALL_TREE.
            // The second nogging, the additional elements and the T connection end up shown.
            // Brace, details, vertical holes and cut openings are hidden.
            treeInfoVM.Brace.IsVisible = false;
            treeInfoVM.Nogging.IsVisible = IsHorizontalNoggingVisible(treeInfoVM.Ct);
            treeInfoVM.Nogging2.IsVisible = true;
            treeInfoVM.TConnection.IsVisible = false;
            treeInfoVM.DetailsOnStud.IsVisible = false;
            treeInfoVM.CutOpenings.IsVisible = false;
            treeInfoVM.HorAdditionalElements.IsVisible = true;
            treeInfoVM.VerAdditionalElements.IsVisible = true;
            treeInfoVM.VertHolesElements.IsVisible = false;
            treeInfoVM.DetailsOnHorElements.IsVisible = false;
            treeInfoVM.TConnection.IsVisible = true;

            return treeInfoVM;
        }

        //===========================================
        //========================Init VerticalSiding
        public static TreeNodesInfoVM GetVerticalSidingInfo(FrameHostType ft)
        {
            // Builds on GetSidingInfo, which already ran GetLogInfo, including its host-specific
            // branch. Only Ct, some preview names and a few icons change here, so visibility and
            // captions are the ones the siding step left.
            TreeNodesInfoVM treeInfoVM = GetSidingInfo(ft);
            // Setting Ct after the siding step makes GetPreviewImage use the VerticalSiding prefix
            // for this tree.
            treeInfoVM.Ct = ConfigurationType.VerticalSiding;
            treeInfoVM.CommonSettings.PreviewResourceImage = "VerticalSidingWallFrame";
            treeInfoVM.OpeningFraming.PreviewResourceImage = "VerticalSidingOpeningFrame";
            treeInfoVM.FConnection.PreviewResourceImage = "VerticalSidingOpeningFrame";
            treeInfoVM.LConnection.PreviewResourceImage = "VerticalSidingOpeningFrame";
            treeInfoVM.TConnection.PreviewResourceImage = "VerticalSidingOpeningFrame";
            // The door preview moves to the vertical-siding cut bottom-plate image; the opening
            // and connection previews share VerticalSidingOpeningFrame.
            treeInfoVM.DoorFraming.PreviewResourceImage = "VerticalSidingWallFraming_Bottom_Plate_Cut";
            
            treeInfoVM.Nogging2.ResourceImage =
                @"pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Noging.png";

            // Both horizontal noggings keep the LogOpeningFrame preview in the vertical-siding
            // tree.
            treeInfoVM.Nogging.PreviewResourceImage = "LogOpeningFrame";
            treeInfoVM.Nogging2.PreviewResourceImage = "LogOpeningFrame";
            treeInfoVM.VerticalNogging.ResourceImage = 
                @"pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\VerticalSiding\Noging.png";

            treeInfoVM.VerticalNogging.ResourceImage =
                @"pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\VerticalSiding\VerticalNoging.png";

            // Common settings reuse the VerticalNoging icon from the VerticalSiding folder.
            treeInfoVM.CommonSettings.ResourceImage =
                @"pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\VerticalSiding\VerticalNoging.png";
            return treeInfoVM;
        }

        //===========================================
        //========================Init Siding
        public static TreeNodesInfoVM GetSidingInfo(FrameHostType ft)
        {
            // Builds on GetLogInfo. Walls get siding previews and connection visibility. Any other
            // host gets icons from a Floor_Flooring or Roof_Flooring folder and has its noggings
            // relabelled as flooring. The shared visibility rules after the branch run last, so
            // they decide the nodes they name.
            TreeNodesInfoVM treeInfoVM = GetLogInfo(ft);
            treeInfoVM.Ct = ConfigurationType.Siding;
            treeInfoVM.CommonSettings.PreviewResourceImage = "SidingWallFrame";
            // Nogging becomes the horizontal siding node and VerticalNogging the vertical siding
            // node. The non-wall branch relabels both again.
            treeInfoVM.Nogging.DisplayName = FramingLocalizationUtils.GetString("enumFrameLayerTypeSiding", "Horizontal Siding");
            treeInfoVM.VerticalNogging.DisplayName = FramingLocalizationUtils.GetString("globalCaptionVerticalSiding", "");
            if (ft != FrameHostType.WallFrame)
            {
                // frameType chooses the folder prefix: RoofFrame gives Roof, and any other
                // non-wall host gives Floor. For example, a roof host's common icon path ends in
                // Tree\Roof_Flooring\Common_Settings.png.
                string frameType = @"Floor";
                if (ft != FrameHostType.WallFrame && ft == FrameHostType.RoofFrame)
                    frameType = @"Roof";

                treeInfoVM.CommonSettings.ResourceImage =
                    @"pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\"
                    + frameType + @"_Flooring\Common_Settings.png";
                treeInfoVM.CommonSettings.PreviewResourceImage = @"FlooringWallFrame";


                treeInfoVM.WallFraming.ResourceImage =
                    @"pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\"
                    + frameType + @"_Flooring\Wall_Framing.png";

                // Window, door and opening nodes share the LogOpeningFrame preview in the flooring
                // tree.
                treeInfoVM.WindowFraming.ResourceImage =
                    @"pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\"
                    + frameType + @"_Flooring\Window_Framing.png";
                treeInfoVM.WindowFraming.PreviewResourceImage = "LogOpeningFrame"; ;

                treeInfoVM.DoorFraming.ResourceImage =
                    @"pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\"
                    + frameType + @"_Flooring\Door_Framing.png";
                treeInfoVM.DoorFraming.PreviewResourceImage = "LogOpeningFrame";

                treeInfoVM.OpeningFraming.ResourceImage =
                    @"pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\"
                    + frameType + @"_Flooring\Opening_Framing.png";
                treeInfoVM.OpeningFraming.PreviewResourceImage = @"LogOpeningFrame";

                //Connections
                treeInfoVM.LConnection.ResourceImage =
                    @"pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\"
                    + frameType + @"_Flooring\L_Connections.png";
                treeInfoVM.TConnection.ResourceImage =
                    @"pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\"
                    + frameType + @"_Flooring\T_Connections.png";
                treeInfoVM.FConnection.ResourceImage =
                    @"pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\"
                    + frameType + @"_Flooring\Free_End_Connection.png";
                treeInfoVM.VConnection.ResourceImage =
                    @"pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\"
                    + frameType + @"_Flooring\V_Connections.png";
                treeInfoVM.Ridge.ResourceImage =
                    @"pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\"
                    + frameType + @"_Flooring\Ridge.png";
                treeInfoVM.Nogging.PreviewResourceImage = "LogOpeningFrame";
                // Both horizontal noggings reuse Common_Settings.png from the flooring folder.
                // Only the vertical nogging gets FLFlooring.png.
                treeInfoVM.Nogging.ResourceImage =
                    @"pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\"
                    + frameType + @"_Flooring\Common_Settings.png";
                treeInfoVM.Nogging2.PreviewResourceImage = "LogOpeningFrame";
                treeInfoVM.Nogging2.ResourceImage = 
                    @"pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\"
                    + frameType + @"_Flooring\Common_Settings.png";
                treeInfoVM.VerticalNogging.PreviewResourceImage = "LogOpeningFrame";
                treeInfoVM.VerticalNogging.ResourceImage =
                    @"pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\"
                    + frameType + @"_Flooring\FLFlooring.png";
                // Nogging2 gets a literal Flooring caption; the other two nogging nodes get
                // localised flooring captions below.
                treeInfoVM.Nogging2.DisplayName = "Flooring";
                treeInfoVM.Brace.ResourceImage =
                    @"pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\"
                    + frameType + @"_Flooring\Bracing.png";

                treeInfoVM.CommonSettings.PreviewResourceImage = "FlooringWallFrame";
                // Flooring visibility: wall, window, free-end, second nogging and vertical nogging
                // are shown; door, L, T and V connections are hidden.
                treeInfoVM.WallFraming.IsVisible = true;
                treeInfoVM.WindowFraming.IsVisible = true;
                treeInfoVM.DoorFraming.IsVisible = false;
                treeInfoVM.LConnection.IsVisible = false;
                treeInfoVM.FConnection.IsVisible = true;
                // Ridge and horizontal nogging follow IsConcreteVisible. Brace is hidden here but
                // is decided again after the branch.
                treeInfoVM.Ridge.IsVisible = IsRidgeVisible(treeInfoVM.Ct);
                treeInfoVM.VConnection.IsVisible = false;
                treeInfoVM.TConnection.IsVisible = false;

                treeInfoVM.Nogging2.IsVisible = true;
                treeInfoVM.Brace.IsVisible = false;
                treeInfoVM.VerticalNogging.IsVisible = true;
                treeInfoVM.Nogging.IsVisible = IsHorizontalNoggingVisible(treeInfoVM.Ct);

                // The vertical nogging becomes longitudinal flooring and the first nogging becomes
                // transverse flooring.
                treeInfoVM.VerticalNogging.DisplayName =
                    FramingLocalizationUtils.GetString("glocalCaptionLongitudinalFlooring", "");
                treeInfoVM.Nogging.DisplayName =
                    FramingLocalizationUtils.GetString("glocalCaptionTransverseFlooring", "");

                // The additional-element and cut-opening icons come from the FloorFrame or
                // RoofFrame folder, not from the flooring one. For example, a floor host gives
                // Tree\FloorFrame\AddVer.png.
                treeInfoVM.VerAdditionalElements.ResourceImage =
                    @"pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\"
                    + frameType + @"Frame\AddVer.png";

                treeInfoVM.HorAdditionalElements.ResourceImage =
                    @"pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\"
                    + frameType + @"Frame\AddHor.png";

                treeInfoVM.CutOpenings.ResourceImage =
                    @"pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\"
                    + frameType + @"Frame\CutOpenings.png";


            }
            else
            {
                // Wall siding uses the VerticalSiding folder for the vertical nogging and the
                // NoggingNotAlternating preview for the second nogging.
                treeInfoVM.VerticalNogging.PreviewResourceImage = "VerticalSidingOpeningFrame";
                treeInfoVM.VerticalNogging.ResourceImage =
                    @"pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\VerticalSiding\Noging.png";

                treeInfoVM.Nogging2.PreviewResourceImage = "NoggingNotAlternating";
                treeInfoVM.Nogging2.ResourceImage =
                @"pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Noging.png";
                treeInfoVM.VerticalNogging.ResourceImage =
                    @"pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\VerticalSiding\VerticalNoging.png";

                // The door preview and all four connection previews are set again to the log names
                // on the wall branch.
                treeInfoVM.DoorFraming.PreviewResourceImage = "LogWallFraming_Bottom_Plate_Cut";
                treeInfoVM.LConnection.PreviewResourceImage = "LogOpeningFrame";
                treeInfoVM.TConnection.PreviewResourceImage = "LogOpeningFrame";
                treeInfoVM.FConnection.PreviewResourceImage = "LogOpeningFrame";
                treeInfoVM.VConnection.PreviewResourceImage = "LogOpeningFrame";

                // For walls the L, F and T connections are shown. V keeps the visible flag that
                // GetLogInfo gave it.
                treeInfoVM.LConnection.IsVisible = true;
                treeInfoVM.FConnection.IsVisible = true;
                treeInfoVM.Ridge.IsVisible = IsRidgeVisible(treeInfoVM.Ct);
                treeInfoVM.TConnection.IsVisible = true;

            }

            // Runs for both branches. Cut openings and the additional elements end up shown, and
            // Brace is decided here, overriding the non-wall branch's hidden flag. The details and
            // vertical-hole nodes stay hidden.
            treeInfoVM.CutOpenings.IsVisible = true;
            // Ridge ends up following IsConcreteVisible for every host.
            treeInfoVM.Ridge.IsVisible = IsRidgeVisible(treeInfoVM.Ct);
            treeInfoVM.HorAdditionalElements.IsVisible = true;
            treeInfoVM.VerAdditionalElements.IsVisible = true;
            treeInfoVM.Brace.IsVisible = IsBraceVisible(treeInfoVM.Ct);
            treeInfoVM.DetailsOnStud.IsVisible = false;
            treeInfoVM.VertHolesElements.IsVisible = false;
            treeInfoVM.DetailsOnHorElements.IsVisible = false;




            return treeInfoVM;
        }
        /// <summary>
        /// Visibility Status of Ridge
        /// </summary>
        /// <param name="ct"></param>
        /// <returns></returns>
        private static bool IsRidgeVisible(ConfigurationType ct)
        {
            // The result comes from IsConcreteVisible alone, so every configuration type gives the
            // same answer.
            return IsConcreteVisible();
        }
        /// <summary>
        /// Same rule as the ridge: the brace is visible exactly when IsConcreteVisible is true.
        /// </summary>
        private static bool IsBraceVisible(ConfigurationType ct)
        {
            return IsConcreteVisible();
        }
        /// <summary>
        /// Same rule again, used for the horizontal nogging in nailer and flooring trees.
        /// </summary>
        private static bool IsHorizontalNoggingVisible(ConfigurationType ct)
        {
            return IsConcreteVisible();
        }
        /// <summary>
        /// True when no concrete tool is active, or when OPEN_ALL_TREE forces every node open. No
        /// concrete tool gives true; a concrete tool with the flag off gives false; a concrete tool
        /// with the flag on gives true.
        /// </summary>
        public static bool IsConcreteVisible()
        {
            return !GLOBAL_STATE.IsConcreteTool()
                || GLOBAL_SETTINGS.OPEN_ALL_TREE;
        }
        //===========================================
        //========================Init Batten
        public static TreeNodesInfoVM GetBattenInfo(FrameHostType ft)
        {
            // Builds on GetSidingInfo, then re-points every preview at batten images and, for
            // non-wall hosts, the icons at a _Batten folder. Setting Ct to Batting makes
            // GetPreviewImage use the Batten prefix.
            TreeNodesInfoVM treeInfoVM = GetSidingInfo(ft);
            treeInfoVM.Ct = ConfigurationType.Batting;
            treeInfoVM.CommonSettings.PreviewResourceImage = "SidingWallFrame";
            // A literal caption that both branches below replace.
            treeInfoVM.Nogging.DisplayName = @"Horizontal Siding";


            //=====Preview Images
            treeInfoVM.WindowFraming.PreviewResourceImage = "BattenOpeningFrame";
            // All previews point at BattenOpeningFrame first. The non-wall branch then replaces
            // the L, T and F previews with BattenFreeEnd, so this block has to run before the
            // branch.
            treeInfoVM.DoorFraming.PreviewResourceImage = "BattenOpeningFrame";
            treeInfoVM.OpeningFraming.PreviewResourceImage = "BattenOpeningFrame";
            treeInfoVM.Nogging.PreviewResourceImage = "BattenOpeningFrame";
            treeInfoVM.Nogging2.PreviewResourceImage = "BattenOpeningFrame";
            treeInfoVM.VerticalNogging.PreviewResourceImage = "BattenOpeningFrame";
            treeInfoVM.LConnection.PreviewResourceImage = "BattenOpeningFrame";
            treeInfoVM.TConnection.PreviewResourceImage = "BattenOpeningFrame";
            treeInfoVM.FConnection.PreviewResourceImage = "BattenOpeningFrame";
            treeInfoVM.VConnection.PreviewResourceImage = "BattenOpeningFrame";
            //=======
            if (ft != FrameHostType.WallFrame)
            {
                // Same folder choice as GetSidingInfo, with a _Batten suffix. For example, a floor
                // host's wall icon path ends in Tree\Floor_Batten\Wall_Framing.png, while
                // VerticalNogging uses Tree\FloorFrame\ContinuousNoging.png.
                string frameType = @"Floor";
                if (ft != FrameHostType.WallFrame && ft == FrameHostType.RoofFrame)
                    frameType = @"Roof";
                //Paths
                treeInfoVM.CommonSettings.ResourceImage =
                    @"pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\"
                    + frameType + @"_Batten\Common_Settings.png";
                treeInfoVM.WallFraming.ResourceImage =
                    @"pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\"
                    + frameType + @"_Batten\Wall_Framing.png";
                treeInfoVM.WindowFraming.ResourceImage =
                    @"pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\"
                    + frameType + @"_Batten\Window_Framing.png";
                treeInfoVM.DoorFraming.ResourceImage =
                    @"pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\"
                    + frameType + @"_Batten\Door_Framing.png";
                treeInfoVM.OpeningFraming.ResourceImage =
                    @"pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\"
                    + frameType + @"_Batten\Opening_Framing.png";
                //Connections
                treeInfoVM.LConnection.ResourceImage =
                    @"pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\"
                    + frameType + @"_Batten\L_Connections.png";
                treeInfoVM.TConnection.ResourceImage =
                    @"pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\"
                    + frameType + @"_Batten\T_Connections.png";
                treeInfoVM.FConnection.ResourceImage =
                    @"pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\"
                    + frameType + @"_Batten\Free_End_Connection.png";
                treeInfoVM.VConnection.ResourceImage =
                    @"pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\"
                    + frameType + @"_Batten\V_Connections.png";
                treeInfoVM.Ridge.ResourceImage =
                    @"pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\"
                    + frameType + @"_Batten\Ridge.png";
                treeInfoVM.Nogging.ResourceImage =
                    @"pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\"
                    + frameType + @"_Batten\Noging.png";
                treeInfoVM.Nogging2.ResourceImage =
                    @"pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\"
                    + frameType + @"_Batten\Noging.png";
                treeInfoVM.VerticalNogging.ResourceImage = 
                    @"pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\"
                    + frameType + @"Frame\ContinuousNoging.png";
                treeInfoVM.Brace.ResourceImage =
                    @"pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\"
                    + frameType + @"_Batten\Bracing.png";



                // The common-settings preview for batten floors and roofs is a fixed name.
                treeInfoVM.CommonSettings.PreviewResourceImage = "BattenWallFrame";
                // Non-wall hosts get the literal caption Batten. Walls get the localised
                // horizontal nailer captions instead.
                treeInfoVM.Nogging.DisplayName = "Batten";

                // The connection previews switch from BattenOpeningFrame to BattenFreeEnd; V keeps
                // BattenOpeningFrame.
                treeInfoVM.LConnection.PreviewResourceImage = "BattenFreeEnd";
                treeInfoVM.TConnection.PreviewResourceImage = "BattenFreeEnd";
                treeInfoVM.FConnection.PreviewResourceImage = "BattenFreeEnd";
                // Non-wall batten visibility: wall, free-end and vertical nogging are shown; L, T
                // and the second nogging are hidden; ridge follows IsRidgeVisible.
                treeInfoVM.WallFraming.IsVisible = true;
                treeInfoVM.LConnection.IsVisible = false;
                treeInfoVM.FConnection.IsVisible = true;
                treeInfoVM.Ridge.IsVisible = IsRidgeVisible(treeInfoVM.Ct);
                treeInfoVM.TConnection.IsVisible = false;
                treeInfoVM.Nogging2.IsVisible = false;
                treeInfoVM.VerticalNogging.IsVisible = true;
            }
            else
            {
                treeInfoVM.VerticalNogging.ResourceImage =
                    @"pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Log\SecondaryNoging.png";
                // Both horizontal noggings become localised horizontal nailer nodes on walls.
                treeInfoVM.Nogging.DisplayName = FramingLocalizationUtils.GetString("globalCaptionHorizontalNailer", "");
                treeInfoVM.Nogging2.DisplayName = FramingLocalizationUtils.GetString("globalCaptionHorizontalNailer2", "");
                treeInfoVM.Nogging.ResourceImage =
                    @"pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Noging.png";

                // The first nogging's icon comes from the HorizontalNailer folder.
                treeInfoVM.Nogging.ResourceImage =
                    @"pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\HorizontalNailer\Noging.png";
                // Common settings show the horizontal nailer nogging icon, paired with the
                // HorizontalNailerWallFrame preview below.
                treeInfoVM.CommonSettings.ResourceImage =
                    @"pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\HorizontalNailer\Noging.png";

                treeInfoVM.Nogging2.ResourceImage =
                @"pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Noging.png";

                treeInfoVM.CommonSettings.PreviewResourceImage =
                    @"HorizontalNailerWallFrame";

                // Walls show the L and F connections and keep the other connection flags from the
                // siding step.
                treeInfoVM.LConnection.IsVisible = true;
                treeInfoVM.FConnection.IsVisible = true;
                treeInfoVM.Ridge.IsVisible = IsRidgeVisible(treeInfoVM.Ct);
            }
            // Applies to both branches and replaces the vertical siding or longitudinal flooring
            // caption left by GetSidingInfo.
            treeInfoVM.VerticalNogging.DisplayName =
                FramingLocalizationUtils.GetString("globalCaptionVerticalNoggingTree", "");




            return treeInfoVM;
        }
        /// <summary>
        /// From This to Target
        /// </summary>
        /// <param name="TreeInfo"></param>
        public void SetTo(TreeNodesInfoVM TreeInfo)
        {
            // Does nothing when the target is null. Otherwise it writes Ct, Ft and all twenty node
            // properties into the target through their setters. The constructor uses this to take
            // over a factory's result.
            if (TreeInfo != null)
            {
                TreeInfo.Ct = Ct;
                TreeInfo.Ft = Ft;
                TreeInfo.CommonSettings = CommonSettings;
                TreeInfo.WallFraming = WallFraming;
                TreeInfo.WindowFraming = WindowFraming;
                TreeInfo.DoorFraming = DoorFraming;
                TreeInfo.OpeningFraming = OpeningFraming;
                TreeInfo.LConnection = LConnection;
                TreeInfo.TConnection = TConnection;
                TreeInfo.FConnection = FConnection;
                TreeInfo.VConnection = VConnection;
                TreeInfo.Ridge = Ridge;
                TreeInfo.Nogging = Nogging;
                TreeInfo.Nogging2 = Nogging2;
                TreeInfo.VerticalNogging = VerticalNogging;
                TreeInfo.Brace = Brace;
                TreeInfo.CutOpenings = CutOpenings;
                TreeInfo.HorAdditionalElements = HorAdditionalElements;
                TreeInfo.VerAdditionalElements = VerAdditionalElements;
                TreeInfo.VertHolesElements = VertHolesElements;
                TreeInfo.DetailsOnHorElements = DetailsOnHorElements;
                TreeInfo.DetailsOnStud = DetailsOnStud;
            }                
        }
        /// <summary>
        /// From This to Target
        /// </summary>
        /// <param name="TreeTabs"></param>
        internal void SetTo(ObservableCollectionEx<NameIRuleParameterProviderExtended> TreeTabs)
        {
            // Each tag lookup has its own try, so one failure does not stop the rest. A null
            // collection, for example, makes FirstOrDefault throw in every lookup and nothing is
            // applied. Only the first tab with a tag is updated; a missing tag yields null, which
            // the private SetTo ignores. A null entry met before the match aborts that one lookup.
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "CommonSettings"), CommonSettings);
            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "WallFraming"), WallFraming);
            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "WindowFraming"), WindowFraming);
            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "DoorFraming"), DoorFraming);
            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "OpeningFraming"), OpeningFraming);
            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "LConnection"), LConnection);
            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "TConnection"), TConnection);
            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "FConnection"), FConnection);
            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "VConnection"), VConnection);
            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Ridge"), Ridge);
            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Nogging"), Nogging);
            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Nogging2"), Nogging2);
            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "VerticalNogging"), VerticalNogging);
            }
            catch { }
            try
            {
                // Tabs tagged Bridging and Bridging2 take their text, icon and visibility from
                // Nogging and Nogging2, the same nodes used for the Nogging and Nogging2 tags.
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Bridging"), Nogging);
            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Bridging2"), Nogging2);
            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "CutOpenings"), CutOpenings);
            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Brace"), Brace);
            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "HorAdditionalElements"), HorAdditionalElements);
            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "VerAdditionalElements"), VerAdditionalElements);
            }
            catch { }
            try
            {
                // The tab tag is VerHoleElements, while the node property is VertHolesElements.
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "VerHoleElements"), VertHolesElements);
            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "DetailsOnHorElements"), DetailsOnHorElements);
            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "DetailsOnStud"), DetailsOnStud);
            }
            catch { }
        }
        /// <summary>
        /// From This to Target
        /// </summary>
        /// <param name="realNode"></param>
        /// <param name="nodeInfo"></param>
        private void SetTo(NameIRuleParameterProviderExtended realNode, TreeNodeInfoVM nodeInfo)
        {
            // Pushes one node onto one tab: the caption becomes Name and the icon URI becomes
            // ImageResourceName. A null tab is ignored, and a null node fails inside the try and
            // changes nothing beyond that point.
            try
            {
                if (realNode != null)
                {
                    realNode.Name = nodeInfo.DisplayName;
                    realNode.ImageResourceName = nodeInfo.ResourceImage;
                    // With OPEN_ALL_TREE on, the tab's current visibility is left as it is, so the
                    // node's IsVisible flag has no effect.
                    if (!GLOBAL_SETTINGS.OPEN_ALL_TREE)
                        realNode.IsVisible = nodeInfo.IsVisible;
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Preview Images
        /// </summary>
        /// <param name="tag"></param>
        /// <param name="studType"></param>
        /// <returns></returns>
        public string GetPreviewImage(string tag, StudType studType)
        {
            // The prefix comes from Ct. Wood with any host other than WallFrame, roofs included,
            // gives Floor. Wood on a wall, and any type not listed, give an empty prefix.
            string prefix = "";
            switch (Ct)
            {
                case ConfigurationType.VerticalSiding:
                    prefix = "VerticalSiding";
                    break;
                // Siding shares the Log prefix, so siding previews resolve to Log names.
                case ConfigurationType.WoodLog:
                case ConfigurationType.Siding:
                    prefix = "Log";
                    break;
                case ConfigurationType.Batting:
                    prefix = "Batten";
                    break;
                case ConfigurationType.Wood:
                    if (Ft != FrameHostType.WallFrame)
                        prefix = "Floor";
                    break;
            }
            try
            {
                switch (tag)
                {
                    // Opening and window tags share the window preview names. For example, Ct
                    // Batting with tag WindowFraming and TrimmerStud gives
                    // BattenWindowFraming_Trimmer_Studs. A stud type with no case returns
                    // WindowFraming's stored preview with no prefix added.
                    case "OpeningFraming":
                    case "WindowFraming":
                        switch (studType)
                        {
                            case StudType.HeaderStud:
                                return prefix + "WindowFraming_Header";
                            case StudType.KingStud:
                                return prefix + "WindowFraming_King_Studs";
                            case StudType.SillStud:
                                return prefix + "WindowFraming_Sill";
                            case StudType.TrimmerStud:
                                return prefix + "WindowFraming_Trimmer_Studs";
                            case StudType.TopTrimmerStud:
                                return prefix + "WindowFraming_Top_Trimmer_Studs";
                            case StudType.BottomCripleStud:
                                return prefix + "WindowFraming_Bottom_Cripple_Studs";
                            case StudType.TopCrippleStud:
                                return prefix + "WindowFraming_Top_Cripple_Studs";
                            case StudType.BottomTrimmerStud:
                                return prefix + "WindowFraming_Bottom_Trimmer_Studs";
                            case StudType.TopSupportHeaderStud:
                                return prefix + "WindowFraming_Header";
                        }
                        return WindowFraming.PreviewResourceImage;
                    // Header and top-support header share one name, and SillStud reuses the window
                    // sill name. For example, prefix Log with KingStud gives
                    // LogDoorFraming_King_Studs. Unmatched stud types return DoorFraming's stored
                    // preview.
                    case "DoorFraming":
                        switch (studType)
                        {
                            case StudType.HeaderStud:
                            case StudType.TopSupportHeaderStud:
                                return prefix + "DoorFraming_Header";
                            case StudType.KingStud:
                                return prefix + "DoorFraming_King_Studs";
                            case StudType.SillStud:
                                return prefix + "WindowFraming_Sill";
                            case StudType.TrimmerStud:
                                return prefix + "DoorFraming_Trimmer_Studs";
                            case StudType.TopTrimmerStud:
                                return prefix + "DoorFraming_Top_Trimmer_Studs";
                            case StudType.TopCrippleStud:
                                return prefix + "DoorFraming_Top_Cripple_Studs";
                        }
                        return DoorFraming.PreviewResourceImage;
                    // Every other tag is resolved by stud type alone, except BottomStud, which
                    // reads the tag for the plate variant, and NoggingStud, which appends the tag
                    // itself. For example, prefix Floor with NoggingStud and tag Nogging gives
                    // FloorNogging.
                    default:
                        switch (studType)
                        {
                            case StudType.TopStud:
                                return prefix + "WallFraming_Top_Plate";
                            // For example, prefix VerticalSiding with tag Bottom_Plate_Cut gives
                            // VerticalSidingWallFraming_Bottom_Plate_Cut. Any tag other than the
                            // two named variants gives the plain bottom-plate name.
                            case StudType.BottomStud:
                                switch (tag)
                                {
                                    case "Bottom_Plate_Cut":
                                        return prefix + "WallFraming_Bottom_Plate_Cut";
                                    case "Bottom_Plate__Not_Cut":
                                        return prefix + "WallFraming_Bottom_Plate__Not_Cut";
                                    default:
                                        return prefix + "WallFraming_Bottom_Plate";
                                }
                            case StudType.NoggingStud:
                                return prefix + tag;
                            case StudType.VerticalStud:
                                return prefix + "WallFraming_Vertical_Stud";
                            // Any stud type without a case, in a tag that is not a window, opening
                            // or door tag, maps to the prefixed OpeningFrame name.
                            default:
                                return prefix + "OpeningFrame";
                        }
                }
            }
            catch
            { }
            // Reached only when the switch above throws, for example when WindowFraming or
            // DoorFraming is null at the moment their preview is read.
            return OpeningFraming.PreviewResourceImage;
        }

        #region Set Tabs Name
        /// <summary>
        /// Renames the rule parameters in each tab from stud-type names, using Ct and the given
        /// material. A null collection is ignored. Each tab runs in its own try, so one failing tab
        /// leaves the others renamed. Tabs whose RuleParamProvider is null are skipped, as are tabs
        /// tagged HorAdditionalElements, DetailsOnHorElements, VerHoleElements, DetailsOnStud or
        /// AdditionalDetails.
        /// </summary>
        public void SetTabNames(ObservableCollectionEx<NameIRuleParameterProviderExtended> treeTabs, StructuralMaterialType mt)
        {
            try
            {
                if (treeTabs != null)
                {
                    foreach (NameIRuleParameterProviderExtended item in treeTabs)
                    {
                        try
                        {
                            if(item?.RuleParamProvider != null)
                            { 
                                if (item.TAG != "HorAdditionalElements" && item.TAG != "DetailsOnHorElements"
                                    && item.TAG != "VerHoleElements" && item.TAG != "DetailsOnStud"
                                    && item.TAG != "AdditionalDetails")
                                {

                                    foreach (IRuleParameterExtendedProvider param in item.RuleParamProvider)
                                    {
                                        // Parameters tagged CustomDisplayName are skipped
                                        // entirely, including the nested opening walk below.
                                        // CustomHeaderSill, JoinedOpeningBottomTrimmer and
                                        // JoinedTrimmerCustomType keep their own names, but their
                                        // nested opening parameters are still renamed.
                                        if (param.TAG != "CustomDisplayName")
                                        {
                                            if(param.TAG != "CustomHeaderSill" && param.TAG != "JoinedOpeningBottomTrimmer"
                                                && param.TAG != "JoinedTrimmerCustomType")
                                            {
                                                // GetTabName falls back to the parameter's GroupName
                                                // when it finds no stud-type name.
                                                string newName = GetTabName(Ct, param.TAG, param.GroupName, param.StudsType, mt);
                                                // Repeated entries keep a suffix: NoggingInfoVM gets
                                                // the string from GetRomanNumberFromIndexSkipFirst
                                                // for its Index, and NoggingBlockVm gets its
                                                // GetIndexString text. Because the base name is
                                                // recomputed on every call, running SetTabNames
                                                // again does not stack suffixes.
                                                if (param is NoggingInfoVM eni)
                                                {
                                                    param.DisplayName = newName + NoggingInfoVM.GetRomanNumberFromIndexSkipFirst(eni.Index);
                                                }
                                                else if (param is NoggingBlockVm nbi)
                                                {
                                                    param.DisplayName = newName + nbi.GetIndexString();
                                                }
                                                else
                                                {
                                                    param.DisplayName = newName;
                                                }
                                            }
                                            //===Opening
                                            if (param is DoubleTabOpeningRuleParameterProviderBase dtop)
                                            {
                                                // Opening providers keep further providers inside
                                                // rule parameters whose ValueObject is a provider
                                                // collection, and those nested providers are renamed
                                                // the same way. A failure here aborts only the rest
                                                // of this provider's nested walk. Nested items
                                                // tagged JoinedOpeningBottomTrimmer or
                                                // JoinedTrimmerCustomType are renamed, unlike at the
                                                // outer level.
                                                try
                                                {
                                                    foreach (RuleParameterExtended tabInfo in dtop.RuleParameters)
                                                    {
                                                        // Rule parameters whose ValueObject is anything
                                                        // other than a provider collection are passed over.
                                                        if (tabInfo.ValueObject is ObservableCollectionEx<IRuleParameterExtendedProvider> rt)
                                                        {
                                                            foreach (IRuleParameterExtendedProvider item2 in rt)
                                                            {
                                                                // Null nested entries are skipped, as are nested
                                                                // CustomHeaderSill and CustomDisplayName entries.
                                                                if (item2 != null && item2.TAG != "CustomHeaderSill"
                                                                    && item2.TAG != "CustomDisplayName")
                                                                {
                                                                    string newName = GetTabName(Ct, item2.TAG, item2.GroupName, item2.StudsType, mt);
                                                                    if (item2 is NoggingInfoVM eni)
                                                                    {
                                                                        item2.DisplayName = newName
                                                                            + NoggingInfoVM.GetRomanNumberFromIndexSkipFirst(eni.Index);
                                                                    }
                                                                    else if(item2 is NoggingBlockVm nbi)
                                                                    {
                                                                        item2.DisplayName = newName 
                                                                            + nbi.GetIndexString();
                                                                    }
                                                                    else
                                                                    {
                                                                        item2.DisplayName = newName;
                                                                    }
                                                                }
                                                            }

                                                        }
                                                    }
                                                }
                                                catch
                                                {
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        catch
                        { }
                    }
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Get a custom name for each tab
        /// </summary>
        /// <param name="tabTag"></param>
        /// <param name="defaultValue"></param>
        /// <returns></returns>
        private string GetTabName(ConfigurationType ct, string tabTag, string defaultValue, StudType st, StructuralMaterialType mt)
        {
            // Only a stud type other than INVALID is looked up. INVALID, a blank or whitespace
            // result, or an exception all return defaultValue. For example, a parameter with
            // StudsType INVALID and GroupName G is captioned G.
            try
            {
                if(st != StudType.INVALID)
                {
                    // The lookup receives the stud type, construction type, material and tab tag,
                    // so the same stud type can resolve to different names in different trees.
                    string fName = Classes.Mark.StudTypeUtilities.GetEnumName(st, ct, mt, tabTag);
                    if (!string.IsNullOrWhiteSpace(fName))
                        return fName;
                }
            }
            catch
            { }
            return defaultValue;
        }
        #endregion
    }

}
