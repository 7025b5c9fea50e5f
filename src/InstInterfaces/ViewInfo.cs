/*
 * Describes one view with a fixed name, label and licence code, and an Enabled answer that may be
 * computed. The second constructor adds a callback that is asked on each read and is handed this
 * view. Results are added through the internal AddResultInfo and exposed as an IReadOnlyList
 * through ResultInfos.
 */
using System;
using System.Collections.Generic;

namespace Agilent.SA.InstInterfaces
{
    public class ViewInfo : IViewInfo
    {
        private readonly bool _enabled;
        private readonly Func<IViewInfo, bool?> _isEnabled;
        private readonly List<IResultInfo> _resultInfos = new List<IResultInfo>();

        public ViewInfo(string name, string label, bool enabled = true, string licenseCode = null)
        {
            Name = name;
            Label = label;
            LicenseCode = licenseCode;
            _enabled = enabled;
        }

        /// <param name="isEnabled">decides Enabled for this view; where it answers null, enabled decides</param>
        public ViewInfo(string name, string label, Func<IViewInfo, bool?> isEnabled, bool enabled)
            : this(name, label, enabled)
        {
            _isEnabled = isEnabled;
        }

        public string Name { get; }

        public string Label { get; }

        public string LicenseCode { get; }

        public bool Enabled
        {
            // A callback answer of true or false wins; null, or no callback at all, falls back on
            // _enabled, so a callback returning null with enabled false reads as false.
            get { return _isEnabled?.Invoke(this) ?? _enabled; }
        }

        public IReadOnlyList<IResultInfo> ResultInfos
        {
            get { return _resultInfos; }
        }

        // Found by reflection in AbstractMetadata.AddResult.
        internal void AddResultInfo(IResultInfo resultInfo)
        {
            _resultInfos.Add(resultInfo);
        }
    }
}
