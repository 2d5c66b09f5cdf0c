// Stand-in for Xamarin.Essentials (DeviceInfo, Clipboard, Platform): the served package has no build
// for this target, so these answer for this machine instead of a device.
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
	public static class DeviceInfo
	{
		// The machine's maker and model where the firmware tells them (Linux DMI), else its
		// architecture and operating system.
		private static string Dmi(string name, string otherwise)
		{
			string path = "/sys/class/dmi/id/" + name;
			return File.Exists(path) ? File.ReadAllText(path).Trim() : otherwise;
		}

		public static string Model => Dmi("product_name", RuntimeInformation.OSArchitecture.ToString());

		public static string Manufacturer => Dmi("sys_vendor", Environment.OSVersion.Platform.ToString());

		public static string Name => Environment.MachineName;

		public static string VersionString => Environment.OSVersion.Version.ToString();
	}

	public static class Clipboard
	{
		private static string Text { get; set; }

		public static Task SetTextAsync(string text)
		{
			Text = text;
			return Task.CompletedTask;
		}
	}

	public static class Platform
	{
		public static void OnRequestPermissionsResult(int requestCode, string[] permissions, Android.Content.PM.Permission[] grantResults) { }
	}
}
