// Stand-in for the McuMgr library's FirmwareUpgradeManager (the library cannot be had here): the
// upgrade runs on a worker thread as the library's state machine, against the simulated device.
package io.runtime.mcumgr.dfu;

import android.util.Pair;

import java.nio.ByteBuffer;
import java.nio.ByteOrder;
import java.util.ArrayList;
import java.util.Arrays;
import java.util.List;

import io.runtime.mcumgr.McuMgrManager;
import io.runtime.mcumgr.McuMgrTransport;
import io.runtime.mcumgr.ble.McuMgrBleTransport;
import io.runtime.mcumgr.ble.SimulatedDevice;
import io.runtime.mcumgr.exception.McuMgrException;
import io.runtime.mcumgr.transfer.Transfer;

public class FirmwareUpgradeManager {
    public enum Mode {
        TEST_ONLY,
        CONFIRM_ONLY,
        TEST_AND_CONFIRM
    }

    public enum State {
        NONE,
        VALIDATE,
        UPLOAD,
        TEST,
        RESET,
        CONFIRM,
        SUCCESS
    }

    private static final int IMAGE_MAGIC = 0x96f3b83d;
    private static final int IMAGE_HEADER_SIZE = 32;

    private final SimulatedDevice device;
    private final FirmwareUpgradeCallback callback;
    private final Transfer transfer = new Transfer();
    private Mode mode = Mode.TEST_AND_CONFIRM;
    private int estimatedSwapTime;
    private int windowUploadCapacity = 1;
    private int memoryAlignment = 1;
    private State state = State.NONE;

    public FirmwareUpgradeManager(McuMgrTransport transport, FirmwareUpgradeCallback callback) {
        this.device = ((McuMgrBleTransport) transport).getDevice();
        this.callback = callback;
    }

    public void setMode(Mode mode) {
        this.mode = mode;
    }

    public void setEstimatedSwapTime(int swapTime) {
        this.estimatedSwapTime = swapTime;
    }

    public void setWindowUploadCapacity(int windowCapacity) {
        this.windowUploadCapacity = windowCapacity;
    }

    public void setMemoryAlignment(int memoryAlignment) {
        this.memoryAlignment = memoryAlignment;
    }

    public void pause() {
        transfer.pause();
    }

    public void resume() {
        transfer.resume();
    }

    public void cancel() {
        transfer.cancel();
    }

    /** Starts the upgrade; an image that is not an MCUboot image is refused here. */
    public void start(List<Pair<Integer, byte[]>> images, boolean eraseAppSettings) throws McuMgrException {
        for (Pair<Integer, byte[]> image : images) {
            validate(image.first, image.second);
        }
        McuMgrManager.worker(() -> {
            try {
                run(images, eraseAppSettings);
            } catch (McuMgrException e) {
                callback.onUpgradeFailed(state, e);
            }
        });
    }

    /** An MCUboot image starts with the header magic, and its header and image sizes fit the data. */
    private static void validate(int index, byte[] data) throws McuMgrException {
        ByteBuffer header = ByteBuffer.wrap(data).order(ByteOrder.LITTLE_ENDIAN);
        if (data.length < IMAGE_HEADER_SIZE || header.getInt(0) != IMAGE_MAGIC) {
            throw new McuMgrException("Image " + index + " is not an MCUboot image: no header magic");
        }
        long size = (header.getShort(8) & 0xffffL) + (header.getInt(12) & 0xffffffffL);
        if (size > data.length) {
            throw new McuMgrException("Image " + index + " is truncated: its header and image take " + size + " bytes, the data has " + data.length);
        }
    }

    private void setState(State next) throws McuMgrException {
        if (next != State.SUCCESS && !transfer.proceed()) {
            throw new Canceled();
        }
        State prev = state;
        state = next;
        callback.onStateChanged(prev, next);
    }

    private static final class Canceled extends McuMgrException {
        Canceled() {
            super("canceled");
        }
    }

    private void run(List<Pair<Integer, byte[]>> images, boolean eraseAppSettings) throws McuMgrException {
        try {
            setState(State.VALIDATE);
            List<Pair<Integer, byte[]>> pending = new ArrayList<>();
            List<Pair<Integer, byte[]>> upload = new ArrayList<>();
            for (Pair<Integer, byte[]> image : images) {
                if (!device.isRunningConfirmed(image.first, image.second)) {
                    pending.add(image);
                    if (!device.holdsInSecondary(image.first, image.second)) {
                        upload.add(image);
                    }
                }
            }
            if (!pending.isEmpty()) {
                if (!upload.isEmpty() || eraseAppSettings) {
                    setState(State.UPLOAD);
                }
                if (eraseAppSettings) {
                    device.eraseSettings();
                }
                for (Pair<Integer, byte[]> image : upload) {
                    upload(image.first, image.second);
                }
                if (mode != Mode.CONFIRM_ONLY) {
                    setState(State.TEST);
                    for (Pair<Integer, byte[]> image : pending) {
                        device.test(image.first);
                    }
                } else {
                    confirm(pending);
                }
                setState(State.RESET);
                device.reset();
                Thread.sleep(estimatedSwapTime);
                if (mode == Mode.TEST_AND_CONFIRM) {
                    confirm(pending);
                }
            }
            setState(State.SUCCESS);
            callback.onUpgradeCompleted();
        } catch (Canceled | InterruptedException e) {
            callback.onUpgradeCanceled(state);
        }
    }

    private void confirm(List<Pair<Integer, byte[]>> images) throws McuMgrException {
        setState(State.CONFIRM);
        for (Pair<Integer, byte[]> image : images) {
            device.confirm(image.first, image.second);
        }
    }

    /** Writes the image to its secondary slot in chunks aligned to the memory alignment, a window of them per air time. */
    private void upload(int index, byte[] data) throws McuMgrException {
        int chunk = Math.max(memoryAlignment, Transfer.CHUNK_SIZE / memoryAlignment * memoryAlignment);
        for (int offset = 0, sent = 0; offset < data.length; offset += chunk, sent++) {
            if (sent % windowUploadCapacity == 0 && !transfer.proceed()) {
                throw new Canceled();
            }
            int end = Math.min(data.length, offset + chunk);
            device.writeImage(index, offset, Arrays.copyOfRange(data, offset, end), data.length);
            callback.onUploadProgressChanged(end, data.length, System.currentTimeMillis());
        }
    }
}
