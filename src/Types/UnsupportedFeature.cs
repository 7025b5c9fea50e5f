using System;
using System.Linq;

namespace Agilent.SA.Types
{
    public static class UnsupportedFeature
    {
        /// <summary>
        /// True when the feature is listed in the comma-separated setting SA_UNSUPPORTED_FEATURES.
        /// </summary>
        public static bool Enabled(string name)
        {
            var features = Environment.GetEnvironmentVariable("SA_UNSUPPORTED_FEATURES") ?? "";
            return features.Split(',').Select(f => f.Trim()).Contains(name);
        }
    }
}
