package no.zalrevel.mcumgr_zalrevel_wrapper;

/** What the file transfers share: the remote path rule and the progress figures. */
final class Paths {
    private Paths() {
    }

    /** A remote file path is absolute and names a file, not a folder. */
    static boolean isValidRemoteFilePath(String remoteFilePath) {
        return remoteFilePath != null && remoteFilePath.startsWith("/") && !remoteFilePath.endsWith("/");
    }

    static int percentage(int current, int total) {
        return total == 0 ? 100 : (int) (current * 100L / total);
    }

    /** The average throughput since the start, in kB/s. */
    static float throughput(int bytes, long startMillis, long nowMillis) {
        long elapsed = nowMillis - startMillis;
        return elapsed <= 0 ? 0f : bytes / 1024f / (elapsed / 1000f);
    }
}
