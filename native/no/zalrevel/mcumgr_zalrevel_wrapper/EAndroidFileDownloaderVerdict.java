package no.zalrevel.mcumgr_zalrevel_wrapper;

public enum EAndroidFileDownloaderVerdict {
    SUCCESS,
    FAILED__INVALID_SETTINGS,
    FAILED__DOWNLOAD_ALREADY_IN_PROGRESS
}
