package no.zalrevel.mcumgr_zalrevel_wrapper;

public enum EAndroidFileUploaderVerdict {
    SUCCESS,
    FAILED__INVALID_SETTINGS,
    FAILED__INVALID_DATA,
    FAILED__OTHER_UPLOAD_ALREADY_IN_PROGRESS
}
