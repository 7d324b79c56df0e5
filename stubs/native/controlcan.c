/* Stand-in for Controlcan.dll, the driver of ZLG-type USB-CAN adapters, which these machines lack.
 * Built as libControlcan.so beside SyneTia.exe (Mono loads it for DllImport("Controlcan.dll")).
 * It carries the frames of src/Comm/CanDrvInterface.cs to and from the simulated board
 * (stubs/SimBoard) over UDP at SIMBOARD_CAN ("host:port", default 127.0.0.1:15760): one datagram a
 * frame, id (4 bytes, big-endian), length, 8 data bytes. One socket per device index; channels share it. */
#include <arpa/inet.h>
#include <poll.h>
#include <stdint.h>
#include <stdlib.h>
#include <string.h>
#include <sys/socket.h>
#include <unistd.h>

typedef struct {
    uint32_t ID, TimeStamp;
    uint8_t TimeFlag, SendType, RemoteFlag, ExternFlag, DataLen, Data[8], Reserved[3];
} VCI_CAN_OBJ;

static int sock[8] = {-1, -1, -1, -1, -1, -1, -1, -1};
#define S(ind) sock[(ind) & 7]

uint32_t VCI_OpenDevice(uint32_t type, uint32_t ind, uint32_t reserved)
{
    char addr[64] = "127.0.0.1:15760", *port;
    struct sockaddr_in sa = {.sin_family = AF_INET};
    if (S(ind) >= 0) return 1;
    if (getenv("SIMBOARD_CAN")) strncpy(addr, getenv("SIMBOARD_CAN"), sizeof addr - 1);
    port = strchr(addr, ':');
    if (!port) return 0;
    *port++ = 0;
    sa.sin_port = htons(atoi(port));
    if (inet_pton(AF_INET, addr, &sa.sin_addr) != 1) return 0;
    S(ind) = socket(AF_INET, SOCK_DGRAM, 0);
    if (S(ind) >= 0 && connect(S(ind), (struct sockaddr *)&sa, sizeof sa) < 0) { close(S(ind)); S(ind) = -1; }
    return S(ind) >= 0;
}

uint32_t VCI_CloseDevice(uint32_t type, uint32_t ind)
{
    if (S(ind) >= 0) close(S(ind));
    S(ind) = -1;
    return 1;
}

uint32_t VCI_InitCAN(uint32_t type, uint32_t ind, uint32_t can, void *config) { return S(ind) >= 0; }
uint32_t VCI_StartCAN(uint32_t type, uint32_t ind, uint32_t can) { return S(ind) >= 0; }
uint32_t VCI_ResetCAN(uint32_t type, uint32_t ind, uint32_t can) { return S(ind) >= 0; }
uint32_t VCI_SetReference(uint32_t type, uint32_t ind, uint32_t can, uint32_t ref, void *data) { return S(ind) >= 0; }

uint32_t VCI_Transmit(uint32_t type, uint32_t ind, uint32_t can, VCI_CAN_OBJ *obj, uint32_t len)
{
    uint32_t n;
    for (n = 0; n < len && S(ind) >= 0; n++) {
        uint8_t d[13] = {obj[n].ID >> 24, obj[n].ID >> 16, obj[n].ID >> 8, obj[n].ID, obj[n].DataLen > 8 ? 8 : obj[n].DataLen};
        memcpy(d + 5, obj[n].Data, d[4]);
        if (send(S(ind), d, sizeof d, 0) != sizeof d) break;
    }
    return n;
}

/* Waits up to ms for a frame, so a caller polling in a loop sleeps instead of spinning. */
static int ready(uint32_t ind, int ms)
{
    struct pollfd p = {.fd = S(ind), .events = POLLIN};
    return S(ind) >= 0 && poll(&p, 1, ms) > 0 && (p.revents & POLLIN);
}

uint32_t VCI_Receive(uint32_t type, uint32_t ind, uint32_t can, VCI_CAN_OBJ *obj, uint32_t len, int32_t wait)
{
    uint32_t n = 0;
    uint8_t d[13];
    while (n < len && ready(ind, n ? 0 : wait > 0 && wait < 100 ? wait : 10)) {
        if (recv(S(ind), d, sizeof d, 0) != sizeof d) continue;
        memset(&obj[n], 0, sizeof obj[n]);
        obj[n].ID = (uint32_t)d[0] << 24 | d[1] << 16 | d[2] << 8 | d[3];
        obj[n].ExternFlag = 1;
        obj[n].DataLen = d[4] > 8 ? 8 : d[4];
        memcpy(obj[n].Data, d + 5, 8);
        n++;
    }
    return n;
}
