// Stand-in for a BLE device running McuMgr (the device cannot be had here): one per Bluetooth
// address, kept for the process, with image slots for image indexes 0 and 1, a file system and
// settings, all in memory.
package io.runtime.mcumgr.ble;

import java.util.Arrays;
import java.util.HashMap;
import java.util.Map;

import io.runtime.mcumgr.McuMgrErrorCode;
import io.runtime.mcumgr.exception.McuMgrErrorException;

public final class SimulatedDevice {
    private static final Map<String, SimulatedDevice> DEVICES = new HashMap<>();

    /** The primary slot runs; the secondary slot takes uploads and, once pending, is swapped in at reset. */
    private static final class Slots {
        byte[] primary;
        boolean primaryConfirmed = true;
        byte[] secondary;
        boolean pending;
        boolean permanent;
    }

    private final Slots[] images = {new Slots(), new Slots()};
    private final Map<String, byte[]> files = new HashMap<>();
    private final Map<String, byte[]> settings = new HashMap<>();

    public static synchronized SimulatedDevice of(String address) {
        return DEVICES.computeIfAbsent(address, a -> new SimulatedDevice());
    }

    private Slots image(int index) throws McuMgrErrorException {
        if (index < 0 || index >= images.length) {
            throw new McuMgrErrorException(McuMgrErrorCode.IN_VALUE, "there is no image " + index);
        }
        return images[index];
    }

    /** Boots again: a pending image is swapped in, and an unconfirmed test image is reverted. */
    public synchronized void reset() {
        for (Slots slots : images) {
            if (slots.secondary != null && (slots.pending || !slots.primaryConfirmed)) {
                byte[] running = slots.primary;
                slots.primary = slots.secondary;
                slots.secondary = running;
                slots.primaryConfirmed = !slots.pending || slots.permanent;
                slots.pending = false;
                slots.permanent = false;
            }
        }
    }

    public synchronized void eraseImage(int index) throws McuMgrErrorException {
        Slots slots = image(index);
        slots.secondary = null;
        slots.pending = false;
        slots.permanent = false;
    }

    public synchronized void writeImage(int index, int offset, byte[] chunk, int total) throws McuMgrErrorException {
        Slots slots = image(index);
        if (offset == 0) {
            slots.secondary = new byte[total];
            slots.pending = false;
            slots.permanent = false;
        }
        System.arraycopy(chunk, 0, slots.secondary, offset, chunk.length);
    }

    public synchronized boolean isRunningConfirmed(int index, byte[] data) throws McuMgrErrorException {
        Slots slots = image(index);
        return slots.primaryConfirmed && Arrays.equals(slots.primary, data);
    }

    public synchronized boolean holdsInSecondary(int index, byte[] data) throws McuMgrErrorException {
        return Arrays.equals(image(index).secondary, data);
    }

    /** Marks the image in the secondary slot to be tried once at the next reset. */
    public synchronized void test(int index) throws McuMgrErrorException {
        Slots slots = image(index);
        if (slots.secondary == null) {
            throw new McuMgrErrorException(McuMgrErrorCode.BAD_STATE, "no image in the secondary slot of image " + index);
        }
        slots.pending = true;
    }

    /** Confirms the running image, or makes the one in the secondary slot permanent from the next reset. */
    public synchronized void confirm(int index, byte[] data) throws McuMgrErrorException {
        Slots slots = image(index);
        if (Arrays.equals(slots.primary, data)) {
            slots.primaryConfirmed = true;
        } else if (Arrays.equals(slots.secondary, data)) {
            slots.pending = true;
            slots.permanent = true;
        } else {
            throw new McuMgrErrorException(McuMgrErrorCode.BAD_STATE, "image " + index + " is in no slot");
        }
    }

    public synchronized void eraseSettings() {
        settings.clear();
    }

    public synchronized void writeFile(String name, int offset, byte[] chunk, int total) {
        byte[] file = offset == 0 ? new byte[total] : files.get(name);
        System.arraycopy(chunk, 0, file, offset, chunk.length);
        files.put(name, file);
    }

    public synchronized byte[] readFile(String name) throws McuMgrErrorException {
        byte[] file = files.get(name);
        if (file == null) {
            throw new McuMgrErrorException(McuMgrErrorCode.NO_ENTRY, "no file " + name);
        }
        return file.clone();
    }
}
