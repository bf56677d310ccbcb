namespace TalsaVex.Common.Model
{
    /// <summary>
    /// An item shown by its name.
    /// </summary>
    public class DisplayModel
    {
        public string Name { get; set; }
    }
}

namespace ExportHandlersPlus.DataClasses
{
    /// <summary>
    /// What identifies a family type: its name, its family's name and its UID, with its size.
    /// </summary>
    public class CommonTypeInfoBase
    {
        public string TypeName { get; set; }
        public string TypeFamilyName { get; set; }
        public string TypeUID { get; set; }
        public double Width { get; set; }
        public double Depth { get; set; }
    }
}
