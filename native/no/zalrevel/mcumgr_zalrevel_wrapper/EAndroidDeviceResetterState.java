package no.zalrevel.mcumgr_zalrevel_wrapper;

public enum EAndroidDeviceResetterState {
    NONE,
    IDLE,
    RESETTING,
    COMPLETE,
    FAILED
}
