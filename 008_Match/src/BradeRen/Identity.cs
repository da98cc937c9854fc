/*
 * Exposes version, user, device, language and platform as static read-only properties, each
 * recomputed from its source on every access. User returns the same platform device identifier as
 * Device, Platform is the constant "android", and version and language come from the application
 * and the engine's localization.
 */
using System;
using System.Net.NetworkInformation;
using Com.Dalrivel.Belvadex.Bfgutils;

namespace Match.BradeRen
{
    public static class Identity
    {
        public static string Version => GetVersion();
        public static string User => GetUser();
        public static string Device => GetDevice();
        public static string Language => GetLanguage();
        public static string Platform => GetPlatform();

        private static string GetLanguage()
        {
            return Lime.Localization.GetCurrentLanguage();
        }

        private static string GetVersion()
        {
            return Application.GetBuiltInVersion();
        }

        private static string GetUser()
        {
            return GetDevice();
        }

        private static string GetDevice()
        {
            return BfgUtils.BfgUDID();
        }

        private static string GetPlatform()
        {
            return "android";
        }

        /// <summary>
        /// Returns the hardware address of the first interface that is up, as unseparated hex
        /// digits. The break stops at that first match, and the result is empty if no interface is
        /// up.
        /// </summary>
        private static string GetMacAddress()
        {
            string macAddresses = string.Empty;

            foreach (NetworkInterface nic in NetworkInterface.GetAllNetworkInterfaces()) 
            {
                if (nic.OperationalStatus == OperationalStatus.Up) 
                {
                    macAddresses += nic.GetPhysicalAddress ().ToString();
                    break;
                }
            }
            return macAddresses;
        }
    }
}
