package no.zalrevel.mcumgr_zalrevel_wrapper;

public enum EAndroidFirmwareInstallationState {
    NONE,
    IDLE,
    VALIDATING,
    UPLOADING,
    PAUSED,
    TESTING,
    RESETTING,
    CONFIRMING,
    COMPLETE,
    CANCELLING,
    CANCELLED,
    ERROR
}
