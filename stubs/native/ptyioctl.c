/* Stand-in for a serial port driver's modem lines, used through LD_PRELOAD: the board's line here is a
 * pseudo-terminal, which has no DTR/RTS/CTS lines, so the modem-line ioctls Mono's SerialPort.Open makes
 * (TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC) fail with ENOTTY and the port cannot open. When the real call
 * fails that way, these four succeed (TIOCMGET reports the lines up); every other call is untouched. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long req, ...)
{
    static int (*real)(int, unsigned long, ...);
    va_list ap;
    void *arg;
    int r;
    va_start(ap, req);
    arg = va_arg(ap, void *);
    va_end(ap);
    if (!real) real = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    r = real(fd, req, arg);
    if (r == -1 && errno == ENOTTY && (req == TIOCMGET || req == TIOCMSET || req == TIOCMBIS || req == TIOCMBIC)) {
        if (req == TIOCMGET && arg) *(int *)arg = TIOCM_DTR | TIOCM_RTS | TIOCM_CTS | TIOCM_DSR | TIOCM_CAR;
        return 0;
    }
    return r;
}
