/*
 * Builds the tree of configuration nodes and tabs for the smart-assemblies settings window and
 * keeps the tab pictures in step with the settings. The constructor stores the settings, hands
 * them the event aggregator, and hooks SettingsChanged to change events on the settings and
 * several of their sub-objects. It then builds the tree. SettingsChanged walks every tab of every
 * node and calls any RefreshTabImages method by reflection, passing the current settings. Tree
 * building ends with one manual refresh, so the pictures match the loaded settings from the start.
 */
using TalsaVex.CommonControls.UI.TreeConfiguration.Classes;
using TalsaVex.CommonControls.UI.TreeConfiguration.Classes.Interfaces;
using TalsaVex.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig;
using TalsaVex.Wpf.Extensions.ObservableCollections;
using Autodesk.Revit.DB;
using Prism.Events;
namespace TalsaVex.Revit.FramingExtensions4D.Forms
{
    public class SmartAssembliesTreeWindowVM: TreeWindowVM
    {
        public Document ProjectDocument { get; set; }
        private SmartAssembliesSettingsVM _sas = new SmartAssembliesSettingsVM();
        /// <summary>
        /// Replacing SAS does not move the event subscriptions: they stay on the object given to
        /// the constructor, while later refreshes pass whatever SAS currently holds.
        /// </summary>
        public SmartAssembliesSettingsVM SAS 
        {
            get { return _sas; }
            set
            {
                _sas = value;
            }
        }       
        /// <summary>
        /// The base class receives the same settings object. The aggregator may be null and is
        /// stored as given.
        /// </summary>
        public SmartAssembliesTreeWindowVM(SmartAssembliesSettingsVM sas, IEventAggregator eventAggregator = null) : base(sas)
        {
            sas._eventAggregator = eventAggregator;
            _sas = sas;
            _sas.PropertyChanged += SettingsChanged;           
            try
            {
                // This is wrapped in try so that a missing priorities collection does not stop the
                // subscriptions that follow.
                _sas.MainElementPriorities.Priorities.ItemPropertyChanged += SettingsChanged;
            }
            catch { }
            // The settings object's own handler is added before SettingsChanged. Handlers run in
            // subscription order, so it runs first on each change.
            _sas.VisibilityMainElement.PropertyChanged += _sas.VisibilityMainElement.SettingsChanged;
            _sas.VisibilityMainElement.PropertyChanged += SettingsChanged;
            _sas.MainElementSplitOnEquality.PropertyChanged += SettingsChanged;
            // Only the priority entries present now are hooked, so entries added later do not
            // trigger refreshes. Selecting an entry here is what updates the priority tab's side
            // picture.
            _sas.DimesnionPrioritys.Priority.ForEach(x => { x.PropertyChanged += SettingsChanged; });
            _sas.DimesnionPrioritys.NotePositioningSettings.PropertyChanged += SettingsChanged;
            // Events raised before this call find TreeNodes empty and refresh nothing.
            InitSmartDims();
        }
        /// <summary>
        /// Initializebasic Set of TreeTabs
        /// </summary>
        private void InitSmartDims()
        {
            // Main geometry
            {
                // Example: OpeningsTabProvider sits in this node and has a RefreshTabImages
                // method, so the reflective refresh reaches it.
                var node = new TreeViewNodeProvider("Main Element Geometry", new ObservableCollectionEx<ITreeViewTabProvider>
                    {
                        new CommonDimensioningInViewTabProvider(),
                        new DimensioningRulesTabProvider(),
                        new NonStandartCutsTabProvider(),
                        new StandartCutsTabProvider(),
                        new OpeningsTabProvider(),
                        new MeSlitOnEqualityTabProvider()
                    }, "MainElementGeometry")
                {
                    ImageResourceName = @"pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\Forms\Resources\Images\SM\Tree\MainGeometry.png"
                };
                var node2 = new TreeViewNodeProvider("Smart Dimensions", new ObservableCollectionEx<ITreeViewTabProvider>() { new SmartDimensioningTabProvider() }, "SmartDimensions")
                {
                    ImageResourceName = @"pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\Forms\Resources\Images\SM\Tree\SmartDimensions.png"
                };

                TreeNodes.Add(node);
                TreeNodes.Add(node2);
            }
            // Dimensioning Priority And Notes
            {
                {
                    var node = new TreeViewNodeProvider("Dimensioning Priority & Notes", new ObservableCollectionEx<ITreeViewTabProvider> { new DimensionPriorityTabProvider() }, "DimPriority")
                    {
                        ImageResourceName = @"pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\Forms\Resources\Images\SM\Tree\DimensioningPriority.png"
                    };
                    TreeNodes.Add(node);
                }
                {
                    // This node reuses the "DimPriority" tag of the node before it, so both nodes
                    // carry the same tag.
                    var node = new TreeViewNodeProvider("Note Positioning", new ObservableCollectionEx<ITreeViewTabProvider> { new NotePositioningTabProvider() }, "DimPriority")
                    {
                        ImageResourceName = @"pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\Forms\Resources\Images\SM\Tree\NotePositioning.png"
                    };
                    TreeNodes.Add(node);
                }
               
            }
            // Passing null sender and args runs one refresh, so tab pictures reflect the loaded
            // settings before the user changes anything.
            SettingsChanged(null, null);
        }

        /// <summary>
        /// Method refreshes Tab Provider Graphics if used
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void SettingsChanged(object? sender, System.ComponentModel.PropertyChangedEventArgs? e)
        {
            try
            {
                foreach (var node in TreeNodes)
                {
                    foreach (var tab in node.TabsProvider)
                    {
                        try
                        {
                            // GetMethod by name alone finds a public method. Tabs without one get
                            // null and are skipped by ?.; an ambiguous overload or a throwing
                            // method is swallowed by the catch, so the remaining tabs still
                            // refresh.
                            tab.GetType().GetMethod("RefreshTabImages")?.Invoke(tab, new object?[] { this.SAS });
                        }
                        catch { }
                    }
                }
            }
            catch { }
        }
    }
    
}
