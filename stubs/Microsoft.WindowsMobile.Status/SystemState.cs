// Stand-in for the Windows Mobile device-state API, which reads the device itself. Here each
// property reads the environment variable "SystemState_" + its name: a string as it is, a bool
// from True/False, an int as a number; unset gives null, false or 0.
using System;
using System.Runtime.CompilerServices;

namespace Microsoft.WindowsMobile.Status
{
    /// <summary>
    /// The device state, as given by the environment.
    /// </summary>
    public static class SystemState
    {
        public static string OwnerName { get { return Read(); } }
        public static string OwnerEmail { get { return Read(); } }
        public static string OwnerPhoneNumber { get { return Read(); } }
        public static string OwnerNotes { get { return Read(); } }
        public static string PhoneOperatorName { get { return Read(); } }
        public static int DisplayRotation { get { int value; int.TryParse(Read(), out value); return value; } }
        public static bool CameraPresent { get { return Flag(); } }
        public static bool CarKitPresent { get { return Flag(); } }
        public static bool CradlePresent { get { return Flag(); } }
        public static bool HeadsetPresent { get { return Flag(); } }
        public static bool KeyboardPresent { get { return Flag(); } }
        public static bool SpeakerPhoneActive { get { return Flag(); } }

        /// <summary>
        /// Reads the variable of the property that calls it.
        /// </summary>
        private static string Read([CallerMemberName] string name = null) {
            return Environment.GetEnvironmentVariable("SystemState_" + name);
        }

        private static bool Flag([CallerMemberName] string name = null) {
            bool value;
            return bool.TryParse(Read(name), out value) && value;
        }
    }
}
