/*
 * Parses a format name into ElevationDataDrawingFormat without regard to case and rejects anything
 * other than the three known names.
 */
using System;

namespace Telmelia.Lk.Api.Shared.DC.Utils
{
    public static class ElevationsDataDrawingHelper
    {
        public static ElevationDataDrawingFormat GetElevationDataDrawingFormat(string key)
        {
            // Upper-casing lets "png" or "Png" match the "PNG" case; a null key throws
            // NullReferenceException here, before the switch.
            string output = key.ToUpper();

            switch (output)
            {
                case "PNG": return ElevationDataDrawingFormat.PNG;
                case "JPG": return ElevationDataDrawingFormat.JPG;
                case "EMF": return ElevationDataDrawingFormat.EMF;

                // Unknown names such as "gif" throw ArgumentException, with the message showing
                // both the raw key and its upper-cased form.
                default:
                    throw new ArgumentException("Invalid format: " + key + ", " + output);
            }
        }
    }
}
