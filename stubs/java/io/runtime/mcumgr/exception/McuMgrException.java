// Stand-in for the McuMgr library's McuMgrException (the library cannot be had here).
package io.runtime.mcumgr.exception;

public class McuMgrException extends Exception {
    public McuMgrException(String message) {
        super(message);
    }
}
