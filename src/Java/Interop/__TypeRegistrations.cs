/*
 * Lets the Android runtime turn Java class names from one Java package into managed types.
 * RegisterPackages hands TypeManager that package's slash-separated prefix together with a
 * converter. When a Java class from the package needs a managed type, the converter builds the
 * shared mapping table if it does not exist yet. It then resolves the class through Lookup. Each
 * table entry is a JNI class name and a managed type name joined by a colon.
 */
using System;
using Android.Runtime;

namespace Java.Interop {
internal class __TypeRegistrations {

	/// <summary>
	/// Null until the first lookup for this package, then reused by every later call.
	/// </summary>
	static string[] package_no_zalrevel_mcumgr_zalrevel_wrapper_mappings;

	public static void RegisterPackages ()
	{
		// The two arrays are matched by position: the package at index 0 goes with the converter
		// at index 0. Adding a package means adding an entry to both arrays in the same order.
		TypeManager.RegisterPackages(
			new [] {
				"no/zalrevel/mcumgr_zalrevel_wrapper",
			},
			new[]{
			new Converter<string, System.Type> (lookup_no_zalrevel_mcumgr_zalrevel_wrapper_package)
			}
		);
	}

	static Type Lookup (string[] mappings, string javaType)
	{
		// If no mapping string comes back, null is returned straight away without calling
		// Type.GetType.
		string t = TypeManager.LookupTypeMapping (mappings, javaType);
		return t != null ? Type.GetType (t) : null;
	}

	static Type lookup_no_zalrevel_mcumgr_zalrevel_wrapper_package (string klass)
	{
		// Built only on the first call, so a package whose classes are never looked up never
		// allocates the table.
		if (package_no_zalrevel_mcumgr_zalrevel_wrapper_mappings == null) {
			// For example, the ZipPackage entry maps the slash-separated Java name to the dotted
			// managed name in the Bindings.Android namespace. A Java class missing from this list
			// gets no managed type.
			package_no_zalrevel_mcumgr_zalrevel_wrapper_mappings = new string[] {
				"no/zalrevel/mcumgr_zalrevel_wrapper/AndroidDeviceResetter:Zalrevel.McuMgr.Bindings.Android.AndroidDeviceResetter",
				"no/zalrevel/mcumgr_zalrevel_wrapper/AndroidFileDownloader:Zalrevel.McuMgr.Bindings.Android.AndroidFileDownloader",
				"no/zalrevel/mcumgr_zalrevel_wrapper/AndroidFileUploader:Zalrevel.McuMgr.Bindings.Android.AndroidFileUploader",
				"no/zalrevel/mcumgr_zalrevel_wrapper/AndroidFirmwareEraser:Zalrevel.McuMgr.Bindings.Android.AndroidFirmwareEraser",
				"no/zalrevel/mcumgr_zalrevel_wrapper/AndroidFirmwareInstaller:Zalrevel.McuMgr.Bindings.Android.AndroidFirmwareInstaller",
				"no/zalrevel/mcumgr_zalrevel_wrapper/BuildConfig:Zalrevel.McuMgr.Bindings.Android.BuildConfig",
				"no/zalrevel/mcumgr_zalrevel_wrapper/EAndroidDeviceResetterState:Zalrevel.McuMgr.Bindings.Android.EAndroidDeviceResetterState",
				"no/zalrevel/mcumgr_zalrevel_wrapper/EAndroidFileDownloaderState:Zalrevel.McuMgr.Bindings.Android.EAndroidFileDownloaderState",
				"no/zalrevel/mcumgr_zalrevel_wrapper/EAndroidFileDownloaderVerdict:Zalrevel.McuMgr.Bindings.Android.EAndroidFileDownloaderVerdict",
				"no/zalrevel/mcumgr_zalrevel_wrapper/EAndroidFileUploaderState:Zalrevel.McuMgr.Bindings.Android.EAndroidFileUploaderState",
				"no/zalrevel/mcumgr_zalrevel_wrapper/EAndroidFileUploaderVerdict:Zalrevel.McuMgr.Bindings.Android.EAndroidFileUploaderVerdict",
				"no/zalrevel/mcumgr_zalrevel_wrapper/EAndroidFirmwareEraserState:Zalrevel.McuMgr.Bindings.Android.EAndroidFirmwareEraserState",
				"no/zalrevel/mcumgr_zalrevel_wrapper/EAndroidFirmwareInstallationMode:Zalrevel.McuMgr.Bindings.Android.EAndroidFirmwareInstallationMode",
				"no/zalrevel/mcumgr_zalrevel_wrapper/EAndroidFirmwareInstallationState:Zalrevel.McuMgr.Bindings.Android.EAndroidFirmwareInstallationState",
				"no/zalrevel/mcumgr_zalrevel_wrapper/EAndroidFirmwareInstallationVerdict:Zalrevel.McuMgr.Bindings.Android.EAndroidFirmwareInstallationVerdict",
				"no/zalrevel/mcumgr_zalrevel_wrapper/EAndroidFirmwareInstallerFatalErrorType:Zalrevel.McuMgr.Bindings.Android.EAndroidFirmwareInstallerFatalErrorType",
				"no/zalrevel/mcumgr_zalrevel_wrapper/ZipPackage:Zalrevel.McuMgr.Bindings.Android.ZipPackage"
			};
		}
		// Every lookup for this package goes through the shared Lookup helper with the table
		// filled above.
		return Lookup (package_no_zalrevel_mcumgr_zalrevel_wrapper_mappings, klass);
	}
}
}
