// Stand-in for the McuMgr library's McuMgrResponse (the library cannot be had here).
package io.runtime.mcumgr.response;

public class McuMgrResponse {
}
