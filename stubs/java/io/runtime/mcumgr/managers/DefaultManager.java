// Stand-in for the McuMgr library's DefaultManager (the library cannot be had here).
package io.runtime.mcumgr.managers;

import io.runtime.mcumgr.McuMgrCallback;
import io.runtime.mcumgr.McuMgrManager;
import io.runtime.mcumgr.McuMgrTransport;
import io.runtime.mcumgr.response.McuMgrResponse;

public class DefaultManager extends McuMgrManager {
    public DefaultManager(McuMgrTransport transport) {
        super(transport);
    }

    public void reset(McuMgrCallback<McuMgrResponse> callback) {
        send(device::reset, callback);
    }
}
