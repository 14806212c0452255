// Stand-in for the channel login/pay SDK: a sign-in and billing service that answers not signed in, unpaid, balance 0.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;

namespace ChannelSDK
{
    /// <summary>
    /// The service as the bridges see it. Every request is recorded in Calls ("Name arg, arg").
    /// Nobody signs in and nothing is paid here: accounts are empty, balances 0, purchases unpaid,
    /// share and notification requests false. Device facts come from this machine where it has them.
    /// </summary>
    public static class ChannelService
    {
        public static readonly List<string> Calls = new List<string>();

        public const string Channel = "local";
        public const string Unpaid = "{\"paid\":false,\"balance\":0}";

        static string clipboard = string.Empty;
        static int brightness = 255;
        static bool autoBrightness;

        static void Record(string name, params object[] args)
        {
            Calls.Add(args.Length == 0 ? name : name + " " + string.Join(", ", args));
        }

        public static void Init(string platform) { Record("Init", platform); }

        // Sign-in: requests are taken, nobody is signed in.
        public static void Login(string json) { Record("Login", json); }
        public static void Logout() { Record("Logout"); }
        public static void ChangeAccount() { Record("ChangeAccount"); }
        public static bool HasLogout() { Record("HasLogout"); return true; }
        public static bool HasChangeAccount() { Record("HasChangeAccount"); return true; }
        public static string Account() { Record("Account"); return string.Empty; }

        // Billing: nothing is ever paid.
        public static void Purchase(string orderInfoJson, string roleInfoJson) { Record("Purchase", orderInfoJson, roleInfoJson); }
        public static void PurchaseVerify() { Record("PurchaseVerify"); }
        public static string Balance() { Record("Balance"); return Unpaid; }
        public static string TopUp() { Record("TopUp"); return Unpaid; }
        public static void ActivateAccount(string code) { Record("ActivateAccount", code); }

        public static void AdvanceFeatures(string json) { Record("AdvanceFeatures", json); }
        public static void SubmitUserInfo(string roleInfoJson, bool bcreate) { Record("SubmitUserInfo", roleInfoJson, bcreate); }
        public static void OpenWebPage(string json) { Record("OpenWebPage", json); }
        public static void ShowExitView() { Record("ShowExitView"); }
        public static void Exit() { Record("Exit"); }
        public static int CpsChannel() { Record("CpsChannel"); return 0; }
        public static string StatChannel() { Record("StatChannel"); return string.Empty; }
        public static void StatLogin(string uid) { Record("StatLogin", uid); }
        public static void StatRegister(string uid) { Record("StatRegister", uid); }
        public static int IsRoot() { Record("IsRoot"); return 0; }
        public static int IsInstalledPackage(string packageName) { Record("IsInstalledPackage", packageName); return 0; }

        // Share and notifications: refused.
        public static bool Share(string kind, string json) { Record("Share", kind, json); return false; }
        public static void ShowAlert(string title, string msg) { Record("ShowAlert", title, msg); }
        public static bool RegisterNotification(string json) { Record("RegisterNotification", json); return false; }
        public static bool IsNotificationOpen() { Record("IsNotificationOpen"); return false; }

        // The device.
        public static void CopyToClipboard(string text) { Record("CopyToClipboard", text); clipboard = text ?? string.Empty; }
        public static string ClipboardText() { Record("ClipboardText"); return clipboard; }
        public static int ScreenBrightness() { Record("ScreenBrightness"); return brightness; }
        public static void SetScreenBrightness(int value) { Record("SetScreenBrightness", value); brightness = value; }
        public static bool IsAutoBrightness() { Record("IsAutoBrightness"); return autoBrightness; }
        public static void SetAutoBrightness(bool on) { Record("SetAutoBrightness", on); autoBrightness = on; }

        /// <summary>Battery percent from the machine's first battery; 100 on mains power.</summary>
        public static int Battery()
        {
            Record("Battery");
            string capacity = ReadFirst("/sys/class/power_supply", "capacity");
            int percent;
            return int.TryParse(capacity, out percent) ? percent : 100;
        }

        /// <summary>MB the machine still has available (MemAvailable), 0 where unknown.</summary>
        public static double AvailableMemory()
        {
            Record("AvailableMemory");
            try
            {
                string line = File.ReadLines("/proc/meminfo").FirstOrDefault(l => l.StartsWith("MemAvailable:"));
                if (line != null)
                {
                    return long.Parse(line.Split(' ', StringSplitOptions.RemoveEmptyEntries)[1]) / 1024.0;
                }
            }
            catch (Exception) { }
            return 0;
        }

        /// <summary>MB this process uses.</summary>
        public static double UsedMemory()
        {
            Record("UsedMemory");
            return System.Diagnostics.Process.GetCurrentProcess().WorkingSet64 / (1024.0 * 1024.0);
        }

        /// <summary>
        /// name, model, os, net, mac, did from this machine, screen from the engine's Screen;
        /// op (carrier), imei and loc (location) a desktop does not have: empty.
        /// </summary>
        public static string DeviceInfo(string key)
        {
            Record("DeviceInfo", key);
            switch (key)
            {
                case "name": return Environment.MachineName;
                case "model": return ReadText("/sys/devices/virtual/dmi/id/product_name") ?? RuntimeInformation.OSArchitecture.ToString();
                case "screen": return UnityEngine.Screen.width + "*" + UnityEngine.Screen.height;
                case "os": return Environment.OSVersion.VersionString;
                case "net": return NetworkInterface.GetIsNetworkAvailable() ? "wifi" : "none";
                case "mac": return FirstMac();
                case "did": return ReadText("/etc/machine-id") ?? Environment.MachineName;
                default: return string.Empty;
            }
        }

        static string FirstMac()
        {
            try
            {
                foreach (NetworkInterface ni in NetworkInterface.GetAllNetworkInterfaces())
                {
                    if (ni.NetworkInterfaceType == NetworkInterfaceType.Loopback) continue;
                    string mac = ni.GetPhysicalAddress().ToString();
                    if (mac.Length > 0) return mac;
                }
            }
            catch (Exception) { }
            return string.Empty;
        }

        static string ReadText(string path)
        {
            try { return File.Exists(path) ? File.ReadAllText(path).Trim() : null; }
            catch (Exception) { return null; }
        }

        static string ReadFirst(string dir, string file)
        {
            if (!Directory.Exists(dir)) return null;
            foreach (string d in Directory.GetDirectories(dir))
            {
                string text = ReadText(Path.Combine(d, file));
                if (text != null) return text;
            }
            return null;
        }
    }
}
