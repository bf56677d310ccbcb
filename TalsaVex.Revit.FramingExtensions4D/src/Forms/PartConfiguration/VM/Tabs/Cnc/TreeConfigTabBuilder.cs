/*
 * A generic fluent builder that creates a MouseMoveChangeImageTabBase subclass and overwrites its
 * tag, captions and image settings, plus Data when one is set, with the stored values. Build uses
 * Activator.CreateInstance<T>, so T's constructor runs first and whatever it assigned is then
 * replaced by the builder's values.
 */
using System;
using TalsaVex.CommonControls.UI.TreeConfiguration.Classes;

namespace TalsaVex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class TreeConfigTabBuilder<T> where T : MouseMoveChangeImageTabBase
    {
        private string _tagName;
        private string _displayName;
        private bool _tabOutterImageVisible;
        private string _groupBoxDisplayName;
        private string _baseImagePath = @"pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\CNC\";
        /// <summary>
        /// These defaults apply when SetBaseImagePath or SetBaseImageName is not called. For
        /// example, building a SidingTrimmingConfigTab without SetBaseImageName ends with
        /// BaseImageName CNC_Mark_Tab rather than SidingTrimming_Tab.
        /// </summary>
        private string _baseImageName = "CNC_Mark_Tab";
        private object _dataContext;

        public TreeConfigTabBuilder()
        {
        }

        public TreeConfigTabBuilder<T> SetTagName(string tagName)
        {
            _tagName = tagName;
            return this;
        }

        public TreeConfigTabBuilder<T> SetDisplayName(string displayName)
        {
            _displayName = displayName;
            return this;
        }

        public TreeConfigTabBuilder<T> SetBaseImagePath(string baseImagePath)
        {
            _baseImagePath = baseImagePath;
            return this;
        }

        public TreeConfigTabBuilder<T> SetBaseImageName(string baseImageName)
        {
            _baseImageName = baseImageName;
            return this;
        }

        public TreeConfigTabBuilder<T> SetTabOutterImageVisible(bool tabOutterImageVisible)
        {
            _tabOutterImageVisible = tabOutterImageVisible;
            return this;
        }

        public TreeConfigTabBuilder<T> SetGroupBoxDisplayName(string groupBoxDisplayName)
        {
            _groupBoxDisplayName = groupBoxDisplayName;
            return this;
        }

        public TreeConfigTabBuilder<T> SetDataContext(object dataContext)
        {
            _dataContext = dataContext;
            return this;
        }

        public T Build()
        {
            // If T has no public parameterless constructor, this throws MissingMethodException at
            // run time, because the where clause does not demand one.
            var tab = Activator.CreateInstance<T>();
            // String fields that were never set are copied as null, replacing the TAG and captions
            // the constructor assigned.
            tab.TAG = _tagName;
            tab.DisplayName = _displayName;
            tab.BaseImagePath = _baseImagePath;
            tab.BaseImageName = _baseImageName;
            tab.TabOutterImageVisible = _tabOutterImageVisible;
            tab.GroupBoxDisplayName = _groupBoxDisplayName;

            // SetDefaultImages is called again after the image fields are overwritten, because the
            // constructor's own call ran with the constructor's values.
            tab.SetDefaultImages();

            // A null data context leaves Data as the constructor left it.
            if (_dataContext != null)
            {
                tab.Data = _dataContext;
            }

            return tab;
        }
    }
}
