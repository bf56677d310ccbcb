/*
 * Holds a tree node's display name, picture, preview picture, tag and visibility. The constructor
 * sets every value except visibility. The setters raise no change notification, so bindings do not
 * see values changed after creation.
 */
using TalsaVex.Wpf.Extensions.ObservableCollections;
namespace TalsaVex.Revit.FramingExtensions4D.Forms
{
    public class TreeNodeInfoVM
    {
        private string _displayName;

        private string _resourceImage;
        private string _previewResourceImage;
        public string PreviewResourceImage
        {
            get { return _previewResourceImage; }
            set
            {
                _previewResourceImage = value;
            }
        }
        /// <summary>
        /// Nodes start visible unless IsVisible is set to false.
        /// </summary>
        private bool _isVisible = true;
        public bool IsVisible
        {
            get { return _isVisible; }
            set
            {
                _isVisible = value;
            }
        }

        public string DisplayName { get => _displayName; set => _displayName = value; }
        public string ResourceImage { get => _resourceImage; set => _resourceImage = value; }
        public string TAG = "";
        public TreeNodeInfoVM(string name, string imageResource, string tag,  string previewImageResource)
        {
            this._displayName = name;
            this._resourceImage = imageResource;
            this._previewResourceImage = previewImageResource;
            this.TAG = tag;
        }
    }
}
