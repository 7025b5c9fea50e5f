using System.Collections.Generic;

namespace Agilent.SA.InstInterfaces
{
    /// <summary>
    /// One measurement of a mode: its names, whether it can be used, and its views.
    /// </summary>
    public interface IMeasurementInfo
    {
        string Name { get; }

        string Label { get; }

        string ScpiName { get; }

        bool Enabled { get; }

        IReadOnlyList<IViewInfo> ViewInfos { get; }

        IViewInfo ActiveViewInfo { get; }
    }

    /// <summary>
    /// One view of a measurement.
    /// </summary>
    public interface IViewInfo
    {
        string Name { get; }

        string Label { get; }

        string LicenseCode { get; }

        bool Enabled { get; }
    }

    /// <summary>
    /// One result that a view shows; the mode that adds it defines it.
    /// </summary>
    public interface IResultInfo
    {
    }
}
