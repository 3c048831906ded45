// The app's part: reads a firmware package (the zip named on the command line, else a small one
// made here) and prints each image index and size.
using System.IO.Compression;
using System.Text;
using Zalrevel.McuMgr.Bindings.Android;

var package = args.Length > 0 ? File.ReadAllBytes (args [0]) : MakePackage ();
foreach (var binary in new ZipPackage (package).Binaries!)
	Console.WriteLine ($"image {(int) binary.First!}: {((byte[]) binary.Second!).Length} bytes");

static byte[] MakePackage ()
{
	using var stream = new MemoryStream ();
	using (var zip = new ZipArchive (stream, ZipArchiveMode.Create)) {
		using (var manifest = zip.CreateEntry ("manifest.json").Open ())
			manifest.Write (Encoding.UTF8.GetBytes ("{\"files\": [{\"file\": \"app.bin\", \"image_index\": \"0\"}, {\"file\": \"net.bin\", \"image_index\": \"1\"}]}"));
		using (var app = zip.CreateEntry ("app.bin").Open ())
			app.Write (new byte [300]);
		using (var net = zip.CreateEntry ("net.bin").Open ())
			net.Write (new byte [200]);
	}
	return stream.ToArray ();
}
