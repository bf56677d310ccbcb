/*
 * A WPF window exposing an end-type value, default _0Y2X, that raises PropertyChanged whenever it
 * is set so bindings can follow it.
 */
using TalsaVex.Revit.FramingExtensions4D.FramingJoins;
using System.Windows;
using System.Windows.Controls;

namespace TalsaVex.Revit.FramingExtensions4D.Forms
{
    /// <summary>
    /// Логика взаимодействия для UserControl1.xaml
    /// </summary>
    public partial class UserControl1 : Window, System.ComponentModel.INotifyPropertyChanged
    {
        FrameEndType _endType = FrameEndType._0Y2X;
        /// <summary>
        /// The event is raised on every assignment, even when the new value equals the old one.
        /// </summary>
        public FrameEndType EndType { get { return _endType; } set { _endType = value; RaisePropertyChanged("EndType"); } }
        public UserControl1()
        {
            InitializeComponent();
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName)
        {
            // The null check skips raising the event when nothing has subscribed.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
