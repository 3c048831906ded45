/*
 * Builds firmware packages in memory as zip archives and checks ZipPackage against them. Each
 * package holds a manifest.json that names every file with its image index, plus the files
 * themselves. Binaries gives one Pair per image, in manifest order, with the index as First and
 * the bytes as Second. Bytes that are not a zip throw with manifest.json in the message, and a
 * package missing a file its manifest names throws with that file's name.
 */
using System.IO.Compression;
using System.Text;
using Zalrevel.McuMgr.Bindings.Android;

namespace Zalrevel.McuMgr.Bindings.Android.Tests;

public class ZipPackageTests
{
	/// <summary>A firmware package: manifest.json listing each (file, image index), and the files.</summary>
	internal static byte[] Package (params (string File, int ImageIndex, byte[] Bytes)[] images)
	{
		using var stream = new MemoryStream ();
		using (var zip = new ZipArchive (stream, ZipArchiveMode.Create)) {
			// image_index is written as a JSON string: ("app.bin", 0) gives {"file": "app.bin",
			// "image_index": "0"}.
			var files = string.Join (",", images.Select (i => $"{{\"file\": \"{i.File}\", \"image_index\": \"{i.ImageIndex}\"}}"));
			using (var manifest = zip.CreateEntry ("manifest.json").Open ())
				manifest.Write (Encoding.UTF8.GetBytes ($"{{\"format-version\": 1, \"files\": [{files}]}}"));
			foreach (var image in images) {
				using var entry = zip.CreateEntry (image.File).Open ();
				entry.Write (image.Bytes);
			}
		}
		// The stream is read only after the archive is disposed, since disposing writes the zip's
		// central directory into the stream.
		return stream.ToArray ();
	}

	[Fact]
	public void EachImageOfAPackageComesWithItsIndex ()
	{
		var package = new ZipPackage (Package (("app.bin", 0, new byte [] { 1, 2, 3 }), ("net.bin", 1, new byte [] { 9, 8 })));

		var binaries = package.Binaries;

		Assert.Equal (new [] { 0, 1 }, binaries.Select (p => (int) p.First!));
		Assert.Equal (new byte [] { 1, 2, 3 }, (byte[]) binaries [0].Second!);
		Assert.Equal (new byte [] { 9, 8 }, (byte[]) binaries [1].Second!);
	}

	[Fact]
	public void BytesThatAreNotAPackageAreRefused ()
	{
		var error = Assert.ThrowsAny<Exception> (() => new ZipPackage (new byte [] { 1, 2, 3, 4 }));

		Assert.Contains ("manifest.json", error.Message);
	}

	[Fact]
	public void APackageLackingAFileItsManifestNamesIsRefused ()
	{
		var bytes = Package (("app.bin", 0, new byte [] { 1 }));
		using (var stream = new MemoryStream ()) {
			stream.Write (bytes);
			// Disposing the Update archive rewrites the stream without app.bin, while
			// manifest.json still names it.
			using (var zip = new ZipArchive (stream, ZipArchiveMode.Update))
				zip.GetEntry ("app.bin")!.Delete ();
			bytes = stream.ToArray ();
		}

		var error = Assert.ThrowsAny<Exception> (() => new ZipPackage (bytes));

		Assert.Contains ("app.bin", error.Message);
	}
}
