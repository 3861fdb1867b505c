/*
 * Stand-in helper for running on a pseudo-terminal instead of a real serial port: loaded into Mono
 * with LD_PRELOAD, it lets the modem-line ioctls (TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC), which a
 * pseudo-terminal refuses with ENOTTY, succeed, so that SerialPort.Open works on the device stand-in.
 * Build: gcc -shared -fPIC -o stubs/device/ptyshim.so stubs/device/ptyshim.c -ldl
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list ap;
    void *arg;
    int result;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    result = real_ioctl(fd, request, arg);
    if (result == -1 && errno == ENOTTY &&
        (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)) {
        if (request == TIOCMGET)
            *(int *)arg = TIOCM_DSR | TIOCM_CTS | TIOCM_CD;
        errno = 0;
        return 0;
    }
    return result;
}
