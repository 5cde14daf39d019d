/*
 * Parameterless void handler signature, hidden from COM clients by ComVisible(false).
 */
using System.Runtime.InteropServices;

namespace DVRServerTools {
    [ComVisible(false)]
    public delegate void _RecorderLeapEvents_SampleSourceChangedEventHandler();
}
