package no.zalrevel.mcumgr_zalrevel_wrapper;

public enum EAndroidFirmwareEraserState {
    NONE,
    IDLE,
    ERASING,
    COMPLETE,
    FAILED
}
