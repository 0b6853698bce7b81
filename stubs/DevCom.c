/* Plain stand-in for DevCom.dll, the motion board's link library: no board is reached.
   It keeps the registered devices and eight axis positions per device in memory;
   a move reaches its target at once. */
#include <stdint.h>

#define MAX_DEV 16
#define AXIS_COUNT 8

enum { Dev_NOErr = 0, Dev_RemoteRunErr = 5, Dev_RemoteDisconnect = 6, Dev_IDNotExist = 17 };

/* motion status bits */
#define STATUS_EMC_STOP 1u

static struct
{
    int connected;
    int32_t pos[AXIS_COUNT];
    uint32_t status;
} devs[MAX_DEV];
static int32_t devCount = 0;

static int known(int32_t devID)
{
    return devID >= 0 && devID < devCount;
}

int32_t dev_regDev_udp(const uint8_t *devAddr, uint16_t devPort, const uint8_t *localAddr, uint16_t localPort)
{
    (void)devAddr;
    (void)devPort;
    (void)localAddr;
    (void)localPort;
    if (devCount == MAX_DEV)
        return -1;
    return devCount++;
}

int32_t Link_F01_Connect(int32_t devID, uint32_t timeOut_ms)
{
    (void)timeOut_ms;
    if (!known(devID))
        return Dev_IDNotExist;
    devs[devID].connected = 1;
    return Dev_NOErr;
}

int32_t Link_F02_EMCStop(int32_t devID)
{
    if (!known(devID))
        return Dev_IDNotExist;
    devs[devID].status |= STATUS_EMC_STOP;
    return Dev_NOErr;
}

int32_t Link_F02_GetMotionStatus(int32_t devID, uint32_t *status)
{
    if (!known(devID))
        return Dev_IDNotExist;
    *status = devs[devID].status;
    return Dev_NOErr;
}

int32_t Link_F02_GetPos(int32_t devID, int32_t *A0, int32_t *A1, int32_t *A2, int32_t *A3, int32_t *A4, int32_t *A5, int32_t *A6, int32_t *A7)
{
    int32_t *p;
    if (!known(devID))
        return Dev_IDNotExist;
    p = devs[devID].pos;
    *A0 = p[0]; *A1 = p[1]; *A2 = p[2]; *A3 = p[3];
    *A4 = p[4]; *A5 = p[5]; *A6 = p[6]; *A7 = p[7];
    return Dev_NOErr;
}

int32_t Link_F02_AxisAbsMove(int32_t devID, uint8_t axis, int32_t pos, uint32_t initSpeed, uint32_t acc, uint32_t speed, int *result)
{
    (void)initSpeed;
    (void)acc;
    (void)speed;
    if (!known(devID))
        return Dev_IDNotExist;
    if (!devs[devID].connected)
        return Dev_RemoteDisconnect;
    if (axis >= AXIS_COUNT)
    {
        *result = 1;
        return Dev_RemoteRunErr;
    }
    devs[devID].pos[axis] = pos;
    *result = 0;
    return Dev_NOErr;
}
