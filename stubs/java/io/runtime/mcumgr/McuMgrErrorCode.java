// Stand-in for the McuMgr library's McuMgrErrorCode (the library cannot be had here): the codes
// the simulated device answers with.
package io.runtime.mcumgr;

public enum McuMgrErrorCode {
    IN_VALUE,
    NO_ENTRY,
    BAD_STATE
}
