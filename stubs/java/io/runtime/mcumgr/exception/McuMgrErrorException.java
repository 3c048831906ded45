// Stand-in for the McuMgr library's McuMgrErrorException (the library cannot be had here): an
// error the device answered with.
package io.runtime.mcumgr.exception;

import io.runtime.mcumgr.McuMgrErrorCode;

public class McuMgrErrorException extends McuMgrException {
    public McuMgrErrorException(McuMgrErrorCode code, String message) {
        super("Device answered " + code + ": " + message);
    }
}
