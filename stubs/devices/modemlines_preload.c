/*
 * Stand-in for the modem lines (DTR/RTS out, CTS/DSR/CD in) of a serial port, for a device
 * stand-in on a pseudo-terminal. Loaded into mono with LD_PRELOAD (libmodemlines.so).
 *
 * A pseudo-terminal has no modem lines, so the modem-line ioctls fail with ENOTTY and Mono's
 * SerialPort.Open and CtsHolding fail with them. Here those calls succeed on such a port: setting
 * lines is accepted, and reading them reports CTS, DSR and CD on. Every other call, and every call
 * on a real serial port, goes to the C library unchanged.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <stddef.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list args;
    void *arg;
    int result;

    va_start(args, request);
    arg = va_arg(args, void *);
    va_end(args);

    if (real_ioctl == NULL)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");

    result = real_ioctl(fd, request, arg);
    if (result == -1 && errno == ENOTTY &&
        (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)) {
        if (request == TIOCMGET)
            *(int *)arg = TIOCM_CTS | TIOCM_DSR | TIOCM_CD | TIOCM_DTR | TIOCM_RTS;
        return 0;
    }
    return result;
}
