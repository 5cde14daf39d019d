/*
 * Void handler taking no arguments, kept out of COM exports by ComVisible(false).
 */
using System.Runtime.InteropServices;

namespace DVRServerTools {
    [ComVisible(false)]
    public delegate void _RecorderLeapEvents_DeactivatedEventHandler();
}
