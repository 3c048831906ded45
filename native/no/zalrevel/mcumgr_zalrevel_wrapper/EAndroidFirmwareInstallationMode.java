package no.zalrevel.mcumgr_zalrevel_wrapper;

public enum EAndroidFirmwareInstallationMode {
    TEST_ONLY,
    CONFIRM_ONLY,
    TEST_AND_CONFIRM
}
