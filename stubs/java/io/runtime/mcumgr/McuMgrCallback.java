// Stand-in for the McuMgr library's McuMgrCallback (the library cannot be had here).
package io.runtime.mcumgr;

import io.runtime.mcumgr.exception.McuMgrException;
import io.runtime.mcumgr.response.McuMgrResponse;

public interface McuMgrCallback<T extends McuMgrResponse> {
    void onResponse(T response);

    void onError(McuMgrException error);
}
