// Stand-in for the instrument, a device that is not here: its configuration comes from the
// settings SA_PRODUCT_FAMILY (a ProductFamilyEnum member name, MXA when unset) and SA_MODEL_NUMBER.
using System;
using Keysight.SA.InstConfInterfaces;

namespace Agilent.SA.Instrument.Shared
{
    public static class InstrumentServiceProvider
    {
        /// <summary>
        /// The instrument's service of type T; the stand-in serves only IxSAConfiguration.
        /// </summary>
        public static T GetService<T>() where T : class
        {
            return new InstrumentConfiguration() as T;
        }

        private class InstrumentConfiguration : IxSAConfiguration
        {
            public ProductFamilyEnum CurrentFamilyConfigName
            {
                get
                {
                    ProductFamilyEnum family;
                    return Enum.TryParse(Environment.GetEnvironmentVariable("SA_PRODUCT_FAMILY"), out family) ? family : ProductFamilyEnum.MXA;
                }
            }

            public string ModelNumber
            {
                get { return Environment.GetEnvironmentVariable("SA_MODEL_NUMBER"); }
            }
        }
    }
}
