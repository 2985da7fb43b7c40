/*
 * Tells whether a recognizer list holds a TapGestureRecognizer that needs exactly one tap; null or
 * empty lists give false, and double-tap recognizers do not count.
 */
using System.Collections.Generic;
using System.Linq;
using Microsoft.Maui.Controls;

namespace Sdk.Alsato.IO;

static class AlsatoGestureAnalyzer
{
    internal static bool HasTapGestureRecognizerOneTap(IList<IGestureRecognizer> gestures)
    {
        if (gestures == null || (gestures.Count == 0) )
        {
            return false;
        }

        return gestures.OfType<TapGestureRecognizer>().Any((tapRecognizer) => tapRecognizer.NumberOfTapsRequired == 1);
    }
}
