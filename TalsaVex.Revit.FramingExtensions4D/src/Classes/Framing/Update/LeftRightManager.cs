namespace TalsaVex.Revit.FramingExtensions4D.Classes.Framing.Update;

/// <summary>
/// Менеджер обработки сегментов, дублированных с левой или правой части проёма
/// </summary>
public class LeftRightManager
{
    private int _leftSegmentsCount;
    private int _rightSegmentsCount;

    public LeftRightManager(int leftSegmentsCount, int rightSegmentsCount)
    {
        _leftSegmentsCount = leftSegmentsCount;
        _rightSegmentsCount = rightSegmentsCount;
    }

    /// <summary>
    /// Если проверяемый сегмент является сегментом, размеченным над проёмом или под проёмом
    /// и он является одним, то нет необходимости обрезать левую и правую дублированные с правой и левой части профиля сегменты
    /// </summary>
    public bool IsTopOrBottomSegmentSingleOne()
    {
        try
        {
            // Exactly one segment on one side and none on the other counts as single, so the
            // duplicated side segments need no trimming.
            if (_leftSegmentsCount == 1 && _rightSegmentsCount == 0)
            {
                return true;
            }
            if (_leftSegmentsCount == 0 && _rightSegmentsCount == 1)
            {
                return true;
            }
        }
        catch
        {
        }
        // Zero on both sides, one on both, or more than one on either side returns false.
        return false;
    }
}
