/*
 * Base for measurement catalogs: subclass constructors register MeasurementInfo entries into one
 * list, attach views by reflection on a non-public AddViewInfo method, and may mark one
 * measurement as active. A view that carries a license code is attached only when that feature is
 * licensed. The two MeasurementInfo subclasses instead gate a whole measurement through an Enabled
 * override that is evaluated on every read. GetMetadata and ActiveMeasurement expose the result
 * once construction has finished.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using Agilent.SA.Application.ResourceCatalog;
using Agilent.SA.InstInterfaces;
using Agilent.SA.Utils;
using Agilent.SA.LogicalLicenseInterfaces;

namespace Agilent.SA.Metadata
{
    public class LicensedMeasurementInfo : MeasurementInfo
    {
        public LicensedMeasurementInfo(string name, string lbl, string licenseCode)
            :base(name, lbl, licenseCode)
        {
        }

        public override bool Enabled
        {
            // This parses as (base.Enabled && LicenseCode != null) ? licensed : base.Enabled. A
            // disabled base yields false, and a null code falls back to base.Enabled. Only an
            // enabled entry with a code consults the license; for example, an enabled AudioInput
            // entry on an unlicensed unit reads false.
            get { return base.Enabled && base.LicenseCode != null ? LicenseUtil.IsFeatureLicensed(base.LicenseCode) : base.Enabled; }
        }
    }

    public class LicensedMeasurementInfoEx<T> : MeasurementInfo
    {
        private readonly string _appsName;
        private readonly T _license;
            
        public LicensedMeasurementInfoEx(string name, string lbl, string appsName, T license)
            : base(name, lbl, null)
        {
            _appsName = appsName;
            _license = license;
        }

        public override bool Enabled
        {
            get
            {
                if (base.Enabled && _appsName != null)
                {
                    ILicenseState<T> licenseIf;
                    // If the ILicenseState<T> property for _appsName cannot be found, this yields
                    // false before IsLicensed is reached.
                    return LicenseUtil.TryGetLicenseProperty<ILicenseState<T>>(_appsName, out licenseIf, true) && licenseIf.IsLicensed(_license);
                }

                return base.Enabled;
            }
        }
    }

    public abstract class AbstractMetadata 
    {
        protected List<IMeasurementInfo> _metadata = new List<IMeasurementInfo>();
        private IMeasurementInfo _activeMeasurement;

        protected AbstractMetadata()
        {
        }

        public abstract string GetTitle(object conditions = null);

        private void AddViews(MeasurementInfo measInfo, int activeViewIndex, params IViewInfo[] viewInfoList)
        {
            if (viewInfoList == null || viewInfoList.Length < 1)
                return;

            // A negative index passes this check and skips setting the active view below.
            AssertUtil.DebugAssert("activeViewIndex out of range!", activeViewIndex < viewInfoList.Length);

            var infoType = measInfo.GetType();
            // The method is looked up on measInfo's runtime type, which must provide a non-public
            // instance AddViewInfo accepting one view argument.
            var methodInfo = infoType.GetMethod("AddViewInfo", BindingFlags.Instance | BindingFlags.NonPublic);

            Array.ForEach(viewInfoList, vi =>
            {
                if (vi.LicenseCode == null || LicenseUtil.IsFeatureLicensed(vi.LicenseCode))
                {
                    methodInfo.Invoke(measInfo, new object[] { vi });
                }
            });

            // The index refers to the list as passed, not to the licensed subset, so the active
            // view is whatever sits at that position.
            if(activeViewIndex >= 0)
                measInfo.ActiveViewInfo =  viewInfoList[activeViewIndex];     
        }

        private void AddMeasurementAndViews(MeasurementInfo measInfo, bool isMeasActive, int activeViewIndex, params IViewInfo[] viewInfoList)
        {
            // The measurement is added before its views, so an entry with an empty view list is
            // still registered and can still become active.
            _metadata.Add(measInfo);
            AddViews(measInfo, activeViewIndex, viewInfoList);
            if (isMeasActive) ActiveMeasurement = measInfo;
        }

        protected void AddMeasurementAndViews(MeasurementInfo measInfo, params IViewInfo[] viewInfoList)
        {
            AddMeasurementAndViews(measInfo, false, 0, viewInfoList);
        }

        protected void AddMeasurementAndViews(MeasurementInfo measInfo, int activeViewIndex, params IViewInfo[] viewInfoList)
        {
            AddMeasurementAndViews(measInfo, false, activeViewIndex, viewInfoList);
        }

        protected void AddActiveMeasurementAndViews(MeasurementInfo measInfo, params IViewInfo[] viewInfoList)
        {
            AddMeasurementAndViews(measInfo, true, 0, viewInfoList);
        }

        protected void AddActiveMeasurementAndViews(MeasurementInfo measInfo, int activeViewIndex, params IViewInfo[] viewInfoList)
        {
            AddMeasurementAndViews(measInfo, true, activeViewIndex, viewInfoList);
        }

        protected void AddResult(ViewInfo vi, params IResultInfo[] riList)
        {
            if (riList == null || riList.Length < 1)
                return;

            var infoType = vi.GetType();
            // This uses the same reflection pattern as AddViews, but results are not
            // license-filtered and no active result is chosen.
            var methodInfo = infoType.GetMethod("AddResultInfo", BindingFlags.Instance | BindingFlags.NonPublic);

            Array.ForEach(riList, ri =>
            {
                methodInfo.Invoke(vi, new object[] { ri });
            });
        }

        public List<IMeasurementInfo> GetMetadata()
        {
            // Returns the live list itself, so changes a caller makes appear in this catalog.
            return _metadata;
        }

        public IMeasurementInfo ActiveMeasurement
        {
            get { return _activeMeasurement; }
            set { _activeMeasurement = value; }
        }

    }
}
