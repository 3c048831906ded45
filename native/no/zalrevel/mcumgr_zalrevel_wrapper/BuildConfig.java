package no.zalrevel.mcumgr_zalrevel_wrapper;

public final class BuildConfig {
    public static final boolean DEBUG = false;
    public static final String LIBRARY_PACKAGE_NAME = "no.zalrevel.mcumgr_zalrevel_wrapper";
    public static final String BUILD_TYPE = "release";
}
