package no.zalrevel.mcumgr_zalrevel_wrapper;

public enum EAndroidFirmwareInstallationVerdict {
    SUCCESS,
    FAILED__INVALID_SETTINGS,
    FAILED__INVALID_DATA_FILE,
    FAILED__DEPLOYMENT_ERROR,
    FAILED__INSTALLATION_ALREADY_IN_PROGRESS
}
