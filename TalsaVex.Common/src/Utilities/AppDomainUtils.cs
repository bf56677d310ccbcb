using System.IO;

namespace TalsaVex.Utilities;

public static class AppDomainUtils
{
    /// <summary>
    /// The configuration of the running add-in.
    /// </summary>
    public static AppDomainConfig ConfigAppDomain { get; } = new AppDomainConfig();
}

public class AppDomainConfig
{
    /// <summary>
    /// The folder of the component library, which holds a Metric and an Imperial library.
    /// </summary>
    public string ComponentLibraryPath { get; set; } =
        Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "TalsaVex", "Component Library");

    /// <summary>
    /// Whether the current project uses metric units.
    /// </summary>
    public bool IsMetric { get; set; } = true;

    /// <summary>
    /// The library folder for the current unit system.
    /// </summary>
    public string GetComponentLibaryPathToMetricOrImperial()
    {
        return Path.Combine(ComponentLibraryPath, IsMetric ? "Metric" : "Imperial");
    }
}
