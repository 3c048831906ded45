// Stand-in for the McuMgr library's McuMgrTransport (the library cannot be had here).
package io.runtime.mcumgr;

public interface McuMgrTransport {
    void release();
}
