package no.zalrevel.mcumgr_zalrevel_wrapper;

public enum EAndroidFirmwareInstallerFatalErrorType {
    GENERIC,
    INVALID_SETTINGS,
    INVALID_FIRMWARE,
    DEPLOYMENT_FAILED,
    FIRMWARE_UPLOADING_ERRORED_OUT,
    FIRMWARE_IMAGE_SWAP_TIMEOUT
}
