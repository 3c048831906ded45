package no.zalrevel.mcumgr_zalrevel_wrapper;

public enum EAndroidFileUploaderState {
    NONE,
    IDLE,
    UPLOADING,
    PAUSED,
    CANCELLING,
    CANCELLED,
    COMPLETE,
    ERROR
}
