/*
 * Builds the sheathing trimming node of a TreeConfigMainWindow and keeps its tabs in step with a
 * SheathingTrimmingConfiguration. ForTreeConfigMainWindow creates the builder, and the fluent
 * setters supply the configuration, visibility settings, image path and an
 * AddRemoveConfigurationTabBuilder. Provide must come after ForConfiguration and UsingTabBuilder,
 * because it walks _config.ConfigItems and calls CreateTab for each item. Each tab that CreateTab
 * makes carries weak actions bound to AddTab and RemoveTab. These change _config.ConfigItems and
 * the node's TabsProvider together, then reassign the window's tc ItemsSource and selection.
 */
using System;
using TalsaVex.CommonControls.UI.TreeConfiguration;
using TalsaVex.CommonControls.UI.TreeConfiguration.Classes;
using TalsaVex.CommonControls.UI.TreeConfiguration.Classes.Interfaces;
using TalsaVex.Wpf.Extensions.ObservableCollections;
using TalsaVex.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using TalsaVex.Revit.FramingExtensions4D.Classes.Utils;

namespace TalsaVex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class SheathingTrimmingTreeNodeBuilder
    {
        private readonly TreeConfigMainWindow _mainView;
        private SheathingTrimmingConfiguration _config;
        private AddRemoveConfigurationTabBuilder _tabBuilder;
        private static AdvancedExportSettingsVisibility _visibilitySettings;
        private string _treeImagesBasePath;

        private SheathingTrimmingTreeNodeBuilder(TreeConfigMainWindow mainView)
        {
            _mainView = mainView;
        }
        public static SheathingTrimmingTreeNodeBuilder ForTreeConfigMainWindow(TreeConfigMainWindow mainView)
        {
            return new SheathingTrimmingTreeNodeBuilder(mainView);
        }

        public SheathingTrimmingTreeNodeBuilder UsingVisibilitySettings(AdvancedExportSettingsVisibility settings)
        {
            _visibilitySettings = settings;
            return this;
        }
        public SheathingTrimmingTreeNodeBuilder SetTabImageBasePath(string treeImagesBasePath)
        {
            _treeImagesBasePath = treeImagesBasePath;
            return this;
        }

        public SheathingTrimmingTreeNodeBuilder ForConfiguration(SheathingTrimmingConfiguration configuration)
        {
            _config = configuration;
            return this;
        }

        public SheathingTrimmingTreeNodeBuilder UsingTabBuilder(AddRemoveConfigurationTabBuilder tabBuilder)
        {
            _tabBuilder = tabBuilder;
            return this;
        }

        /// <summary>
        /// The loop reads _config.ConfigItems without a null check, so Provide throws if
        /// ForConfiguration was never called. With an empty ConfigItems, the node is returned with
        /// no tabs.
        /// </summary>
        public TreeViewNodeProvider Provide()
        {
            var nodeData = new TreeViewNodeProvider(
                Ac.Mui.Localization.GetString("globalCaptionSheetingTrimmingConfig", "Sheathing Trimming"), new ObservableCollectionEx<ITreeViewTabProvider>(), "SheetingTrimmingConfig" )
            {
                VisibilitySettings = _visibilitySettings,
                ImageResourceName = _treeImagesBasePath + "OpeningTrimmingTree.png"
            };

            nodeData.Data = nodeData;
            foreach (var trimming in _config.ConfigItems)
            {
                nodeData.TabsProvider.Add(CreateTab(trimming));
            }

            return nodeData;
        }

        /// <summary>
        /// The shared _tabBuilder is reused for every tab. The tag, caption, inner image, both
        /// actions and Data are all set again here before Build, so one item's Data or actions are
        /// not carried into the next tab.
        /// </summary>
        private ITreeViewTabProvider CreateTab(SheetingTrimmingConfig configItem)
        {
            return _tabBuilder
                .SetAddTabAction(new TalsaVex.Wpf.Extensions.EventsHandlers.WeakAction.WeakAction<TreeViewTabProviderWithAddRemove>(AddTab, true))
                .SetRemoveTabAction(new TalsaVex.Wpf.Extensions.EventsHandlers.WeakAction.WeakAction<TreeViewTabProviderWithAddRemove>(RemoveTab, true))
                .SetTagName("SheetingTrimmingConfigTab")
                .SetDisplayName(FramingLocalizationUtils.GetString("globalCaptionSheetingTrimming", "Sheathing Trimming"))
                .SetTabInnerImage(@"pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\CNC\SheathingTrimming_Tab_2D.png")
                .SetDataContext(configItem)
                .Build();
        }
        
        public void AddTab(TreeViewTabProviderWithAddRemove tabsProvider)
        {
            try
            {
                // Caps the list at 10 items. For example, with 3 items an add yields 4, but with
                // 10 items a click on add does nothing.
                if (_config.ConfigItems.Count == 10)
                {
                    return;
                }

                if (!(_mainView.NodeData is TreeViewNodeProvider nodeData))
                {
                    return;
                }

                // The new item starts from the clicked tab's item, cloned through
                // ObjectCopier.CloneXML. When the result is not a SheetingTrimmingConfig, the add
                // stops before anything has changed.
                if (!(ObjectCopier.CloneXML(tabsProvider.Data as SheetingTrimmingConfig) is
                    SheetingTrimmingConfig config))
                {
                    return;
                }

                config.Uid = Guid.NewGuid().ToString();
                config.ValidForLayers.InverseUtilizedLayers();
                // The item goes into the configuration before its tab is created, so the tab's
                // Data is the same object held in ConfigItems. RemoveTab relies on this when it
                // removes an item by that reference.
                _config.ConfigItems.Add(config);

                var tabProvider = CreateTab(config);
                nodeData.TabsProvider.Add(tabProvider);

                _mainView.tc.ItemsSource = nodeData.TabsProvider;
                _mainView.tc.SelectedItem = tabProvider;
            }
            catch
            {
                // ignore
            }
        }

        public void RemoveTab(TreeViewTabProviderWithAddRemove tabsProvider)
        {
            try
            {
                // At least one item always remains: with a single item, the remove does nothing.
                if (_config.ConfigItems.Count == 1)
                {
                    return;
                }

                if (!(_mainView.NodeData is TreeViewNodeProvider nodeData))
                {
                    return;
                }
                _config.ConfigItems.Remove(tabsProvider.Data as SheetingTrimmingConfig);

                var index = nodeData.TabsProvider.IndexOf(tabsProvider);
                nodeData.TabsProvider.Remove(tabsProvider);

                _mainView.tc.ItemsSource = nodeData.TabsProvider;
                // Selects the tab before the removed one, using the position read before removal.
                // For example, removing index 2 selects 1, and removing index 0 selects 0, which
                // is now the former second tab. A provider that is not in the list gives IndexOf
                // -1, so SelectedIndex becomes -1.
                _mainView.tc.SelectedIndex = index > 0 ? index - 1 : index;
            }
            catch
            {
                // ignore
            }
        }
    }
}
