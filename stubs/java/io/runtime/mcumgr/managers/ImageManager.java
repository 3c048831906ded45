// Stand-in for the McuMgr library's ImageManager (the library cannot be had here).
package io.runtime.mcumgr.managers;

import io.runtime.mcumgr.McuMgrCallback;
import io.runtime.mcumgr.McuMgrManager;
import io.runtime.mcumgr.McuMgrTransport;
import io.runtime.mcumgr.response.McuMgrResponse;

public class ImageManager extends McuMgrManager {
    public ImageManager(McuMgrTransport transport) {
        super(transport);
    }

    /** Erases the secondary slot of the image. */
    public void erase(int image, McuMgrCallback<McuMgrResponse> callback) {
        send(() -> device.eraseImage(image), callback);
    }
}
