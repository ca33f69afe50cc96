/*
 * Maps a format name to a drawing format value, ignoring letter case.
 */
using System;
using Telmelia.Lk.Api.Shared.Contracts.Requests;

namespace Telmelia.Lk.Api.Shared.Utils
{
    public static class ElevationsDataDrawingHelper
    {
        public static ElevationDataDrawingFormat GetElevationDataDrawingFormat(string key)
        {
            // Uppercasing makes the match case-insensitive: for example, "png" becomes "PNG" and
            // returns PNG. A null key throws NullReferenceException here.
            string keyStr = key.ToUpper();

            switch (keyStr)
            {
                case "PNG":
                    return ElevationDataDrawingFormat.PNG;
                case "JPG":
                    return ElevationDataDrawingFormat.JPG;
                case "EMF":
                    return ElevationDataDrawingFormat.EMF;
                default:
                    // Unknown names such as "gif" throw, and the message shows both the original
                    // and the uppercased key.
                    throw new ArgumentException("Invalid format: " + key + ", " + keyStr);
            }
        }
    }
}
