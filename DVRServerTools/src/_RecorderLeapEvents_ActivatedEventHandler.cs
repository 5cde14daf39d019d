/*
 * Parameterless, void-returning handler signature that ComVisible(false) hides from COM type
 * exports.
 */
using System.Runtime.InteropServices;

namespace DVRServerTools {
    [ComVisible(false)]
    public delegate void _RecorderLeapEvents_ActivatedEventHandler();
}
