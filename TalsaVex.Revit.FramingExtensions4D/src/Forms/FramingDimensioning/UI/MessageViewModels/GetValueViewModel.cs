namespace TalsaVex.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.MessageViewModels;

using System;
using System.Diagnostics.CodeAnalysis;
using TalsaVex.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;
using TalsaVex.Revit.Extentions.Utilities;
using TalsaVex.Wpf.Extensions.Base;
using System.Linq;

/// <summary>
/// View model for get value dialog message.
/// </summary>
public class GetValueViewModel : ViewModelBaseForDetails
{
    /// <summary>
    /// Used to reject the unchanged value, so OK needs an actual edit.
    /// </summary>
    private readonly string _initialValue;

    private string _value;
    /// <summary>
    /// Null until SetReservedValues is called, and then no names are reserved.
    /// </summary>
    private string[] _reservedValues;

    /// <summary>Initializes a new instance of the <see cref="GetValueViewModel"/> class. </summary>
    [SuppressMessage(Suppression.Category, Suppression.CheckId, Justification = Suppression.Description)]
    public GetValueViewModel()
        : this(string.Empty) { }

    /// <summary>
    /// Call this before user input; the command state is only refreshed when Value changes.
    /// </summary>
    public void SetReservedValues(string[] reservedValues)
    {
        _reservedValues = reservedValues;
    }

    /// <summary>Initializes a new instance of the <see cref="GetValueViewModel"/> class. </summary>
    /// <param name="initialValue"> Initial view model value. </param>
    public GetValueViewModel(string initialValue)
    {
        _initialValue = initialValue;
        // Set before the handlers exist, so no CanExecuteChanged is raised during construction.
        Value = _initialValue;
        InitializeCommands();
        InitializeHandlers();
    }

    /// <summary>
    /// Return input string.
    /// </summary>
    public string Value
    {
        get
        {
            return _value;
        }

        set
        {
            _value = value;
            OnPropertyChanged(nameof(Value));
        }
    }

    /// <summary>
    /// Close with OK command.
    /// </summary>
    public RelayCommand OkCommand { get; private set; }

    private void ExecuteOkCommand(object parameter)
    {
        CloseView(true);
    }

    private bool CanExecuteOkCommand(object parameter)
    {
        // Matching is exact and case-sensitive, as Contains uses default string equality.
        if (_reservedValues != null)
        {
            if (_reservedValues.Contains(_value))
            {
                return false;
            }
        }
        // OK requires a value that is changed, not reserved and a valid file name; for example,
        // initial "A" with input "A" is rejected.
        return _initialValue != Value && FileNameUtils.IsFileNameValid(_value, false);
    }

    private void InitializeCommands()
    {
        OkCommand = new(ExecuteOkCommand, CanExecuteOkCommand);
     }

    private void InitializeHandlers()
    {
        PropertyChanged += (s, e) =>
        {
            if (e.PropertyName == nameof(Value))
            {
                // Re-evaluates OK on every edit so the button reflects validity live.
                OkCommand.OnCanExecuteChanged();
            }
        };
    }
}
