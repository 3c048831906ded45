package no.zalrevel.mcumgr_zalrevel_wrapper;

import android.util.Pair;

import org.json.JSONArray;
import org.json.JSONException;
import org.json.JSONObject;

import java.io.ByteArrayInputStream;
import java.io.IOException;
import java.nio.charset.StandardCharsets;
import java.util.ArrayList;
import java.util.HashMap;
import java.util.List;
import java.util.Map;
import java.util.zip.ZipEntry;
import java.util.zip.ZipInputStream;

/**
 * A firmware package: a zip whose manifest.json lists its images
 * ({"files": [{"file": "app.bin", "image_index": "0"}, ...]}).
 */
public final class ZipPackage {
    private final List<Pair<Integer, byte[]>> binaries = new ArrayList<>();

    public ZipPackage(byte[] data) throws IOException, JSONException {
        Map<String, byte[]> entries = new HashMap<>();
        try (ZipInputStream zip = new ZipInputStream(new ByteArrayInputStream(data))) {
            for (ZipEntry entry; (entry = zip.getNextEntry()) != null; ) {
                entries.put(entry.getName(), zip.readAllBytes());
            }
        }
        byte[] manifest = entries.get("manifest.json");
        if (manifest == null) {
            throw new IllegalArgumentException("Not a firmware package: the data is not a zip holding a manifest.json");
        }
        JSONArray files = new JSONObject(new String(manifest, StandardCharsets.UTF_8)).getJSONArray("files");
        for (int i = 0; i < files.length(); i++) {
            JSONObject file = files.getJSONObject(i);
            String name = file.getString("file");
            byte[] image = entries.get(name);
            if (image == null) {
                throw new IllegalArgumentException("The firmware package lacks the file its manifest names: " + name);
            }
            binaries.add(new Pair<>(file.getInt("image_index"), image));
        }
    }

    public List<Pair<Integer, byte[]>> getBinaries() {
        return binaries;
    }
}
