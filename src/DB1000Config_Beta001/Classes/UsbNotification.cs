using System;
using System.Runtime.InteropServices;

namespace DB1000Config_Beta001.Classes
{
    /// <summary>
    /// Meldet das Fenster bei Windows für das An- und Abstecken von USB-Geräten an (WM_DEVICECHANGE)
    /// </summary>
    internal static class UsbNotification
    {
        public const int DbtDevicearrival = 0x8000;             // Gerät angesteckt
        public const int DbtDeviceremovecomplete = 0x8004;      // Gerät abgezogen
        public const int WmDevicechange = 0x0219;               // Windows-Message bei Geräteänderung
        private const int DbtDevtypDeviceinterface = 5;
        private static readonly Guid GuidDevinterfaceUSBDevice = new Guid("A5DCBF10-6530-11D2-901F-00C04FB951ED");
        private static IntPtr notificationHandle;

        /// <summary>
        /// Registriert das Fenster für Meldungen über USB-Geräteschnittstellen
        /// </summary>
        /// <param name="windowHandle">Handle des Fensters, das die Meldungen erhält</param>
        public static void RegisterUsbDeviceNotification(IntPtr windowHandle)
        {
            DevBroadcastDeviceinterface dbi = new DevBroadcastDeviceinterface
            {
                DeviceType = DbtDevtypDeviceinterface,
                ClassGuid = GuidDevinterfaceUSBDevice
            };
            dbi.Size = Marshal.SizeOf(dbi);
            IntPtr buffer = Marshal.AllocHGlobal(dbi.Size);
            Marshal.StructureToPtr(dbi, buffer, false);
            notificationHandle = RegisterDeviceNotification(windowHandle, buffer, 0);
            Marshal.FreeHGlobal(buffer);
        }

        [DllImport("user32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern IntPtr RegisterDeviceNotification(IntPtr recipient, IntPtr notificationFilter, int flags);

        [StructLayout(LayoutKind.Sequential)]
        private struct DevBroadcastDeviceinterface
        {
            internal int Size;
            internal int DeviceType;
            internal int Reserved;
            internal Guid ClassGuid;
            internal short Name;
        }
    }
}
