package no.zalrevel.mcumgr_zalrevel_wrapper;

public enum EAndroidFileDownloaderState {
    NONE,
    IDLE,
    DOWNLOADING,
    PAUSED,
    CANCELLING,
    CANCELLED,
    COMPLETE,
    ERROR
}
