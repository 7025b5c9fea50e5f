using System;
using System.Collections.Generic;

namespace Agilent.SA.InstInterfaces
{
    public class MeasurementInfo : IMeasurementInfo
    {
        private readonly Func<bool> _condition;
        private readonly List<IViewInfo> _viewInfos = new List<IViewInfo>();

        /// <param name="condition">when given, the measurement is enabled only while it answers true</param>
        public MeasurementInfo(string name, string label, string licenseCode = null, Func<bool> condition = null)
        {
            Name = name;
            Label = label;
            LicenseCode = licenseCode;
            _condition = condition;
        }

        public string Name { get; }

        public string Label { get; }

        public string ScpiName { get; set; }

        public string LicenseCode { get; }

        public virtual bool Enabled
        {
            get { return _condition == null || _condition(); }
        }

        public IReadOnlyList<IViewInfo> ViewInfos
        {
            get { return _viewInfos; }
        }

        public IViewInfo ActiveViewInfo { get; set; }

        // Found by reflection in AbstractMetadata; internal so that it is seen on subclasses too.
        internal void AddViewInfo(IViewInfo viewInfo)
        {
            _viewInfos.Add(viewInfo);
        }
    }
}
