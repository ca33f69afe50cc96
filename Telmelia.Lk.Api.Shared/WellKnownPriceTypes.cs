/*
 * Price type codes 0, 1 and 2 exposed as static properties, so unlike const fields they can't
 * serve as case labels or attribute arguments.
 */
using System;

namespace Telmelia.Lk.Api.Shared
{
    public static class WellKnownPriceTypes
    {
        public static Int32 Unknown
        {
            get { return 0; }
        }

        public static Int32 Item
        {
            get { return 1; }
        }

        public static Int32 Total
        {
            get { return 2; }
        }
    }
}
