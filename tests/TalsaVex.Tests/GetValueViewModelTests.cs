using TalsaVex.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.MessageViewModels;

namespace TalsaVex.Tests;

public class GetValueViewModelTests
{
    [Fact]
    public void Ok_NeedsAChangedUnreservedValidFileName_RecheckedOnEveryEdit()
    {
        var viewModel = new GetValueViewModel("Default");
        viewModel.SetReservedValues(new[] { "Taken" });
        int changes = 0;
        viewModel.OkCommand.CanExecuteChanged += (s, e) => changes++;

        Assert.False(viewModel.OkCommand.CanExecute(null));
        viewModel.Value = "Taken";
        Assert.False(viewModel.OkCommand.CanExecute(null));
        viewModel.Value = "Bad:Name";
        Assert.False(viewModel.OkCommand.CanExecute(null));
        viewModel.Value = "New configuration";
        Assert.True(viewModel.OkCommand.CanExecute(null));
        Assert.Equal(3, changes);
    }

    [Fact]
    public void Ok_ClosesTheViewWithTrue()
    {
        var viewModel = new GetValueViewModel();
        bool? result = null;
        viewModel.Close += x => result = x;

        viewModel.OkCommand.Execute(null);

        Assert.True(result);
    }
}
