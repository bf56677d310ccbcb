using System.Windows;

namespace TalsaVex.Common.UI.ViewInitialization
{
    /// <summary>
    /// Prepares a view before it is shown.
    /// </summary>
    public interface IViewInitializer
    {
        void InitializeView(Window view);
    }
}

namespace TalsaVex.Common.UI.ViewInitialization.ViewInitiliazers
{
    /// <summary>
    /// Leaves the view as it is.
    /// </summary>
    public class EmptyViewInitializer : IViewInitializer
    {
        public void InitializeView(Window view)
        {
        }
    }
}
